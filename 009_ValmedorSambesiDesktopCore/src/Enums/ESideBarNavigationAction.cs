namespace Valmedor.SambesiDesktop.Core.Enums;

/// <summary>
/// Sections of the sidebar a screen configures (key of its sidebar configuration), under the names the screens use.
/// </summary>
public enum ESideBarNavigationAction
{
	Default,
	Main,
	Filter,
	FILTER,
	Filtern,
	FilterTab,
	FilterRisiken,
	NavigateToFilter,
	OpenFilterSection,
	BetriebsbuchListeFilter,
	PerformSecondarySearch,
	SideBarMenu1,
	SideBarMenu2,
	Index,
	Historie,
	Dokumente,
	Documents,
	DokumentList,
	DocumentList,
	Dokumentliste,
	Reports,
	ReportList,
	ShowReports,
	Widget
}
