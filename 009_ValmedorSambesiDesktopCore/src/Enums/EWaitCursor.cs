namespace Valmedor.SambesiDesktop.Core.Enums;

/// <summary>
/// The wait cursors the cursor controller shows.
/// </summary>
public enum EWaitCursor
{
	Busy,
	Location
}
