// Belongs to Core (009, Valmedor.SambesiDesktop.Core.Navigation), which does not hold it yet: kept here only until
// Core has it, then this file goes. The Instandhaltung module (016) sets AufgabeDetail to its AufgabeDetail view.
namespace Valmedor.SambesiDesktop.Core.Navigation;

/// <summary>
/// Detail views of one module that other modules open without referencing it.
/// </summary>
public static class GlobalDetailViews
{
    public static Type AufgabeDetail { get; set; }
}
