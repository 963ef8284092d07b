namespace Valmedor.SambesiDesktop.Core.Navigation;

/// <summary>
/// Detail views of one module that other modules open without referencing it; the owning module sets them
/// (AufgabeDetail: Instandhaltung).
/// </summary>
public static class GlobalDetailViews
{
    public static Type AufgabeDetail { get; set; }
}
