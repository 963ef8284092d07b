namespace Valmedor.SambesiDesktop.Core.Enums;

/// <summary>
/// How a busy view shows its loading state.
/// </summary>
public enum EBusyMode
{
	None,
	HideContent,
	BlurContent,
	ShowProgressRingAndHideBlockingContent,
	NoBusyControl
}
