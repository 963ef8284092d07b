namespace Valmedor.SambesiDesktop.Core.Enums;

/// <summary>
/// Which element of the paged list loading bar is shown.
/// </summary>
public enum EIncrementalLoadingVisibility
{
	Collapsed,
	ButtonAlleDatensatzeLadenVisible,
	ButtonAbbrechenVisible,
	TextZuVieleDatensaetzeVisible
}
