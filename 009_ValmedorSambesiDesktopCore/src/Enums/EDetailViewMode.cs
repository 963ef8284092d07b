namespace Valmedor.SambesiDesktop.Core.Enums;

/// <summary>
/// Whether a detail view adds a new record or edits an existing one.
/// </summary>
public enum EDetailViewMode
{
	Add,
	Edit,
	AddMode = Add,
	EditMode = Edit,
	AddNew = Add
}
