using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.User
{
    /// <summary>
    /// Die Group legt fest, welche Desktop Einstellungen für einen Benutzer und einen Key gespeichert werden sollen.
    /// Mögliche Einstellungen sind z.B. die Position eines Gridsplitters oder andere Einstellungen.
    /// </summary>
    public enum EDesktopEinstellungGroup
    {
        /// <summary>
        /// GridSplitter is 0, so an unset group value reads as GridSplitter.
        /// </summary>
        GridSplitter = 0,
        NavigationView = 1,
        GridLayout = 2
    }
}
