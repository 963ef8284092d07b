using Valmedor.SambesiDesktop.Core.Enums;

namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    /// <summary>
    /// Shows and resets the wait cursor.
    /// </summary>
    public interface ICursorController
    {
        void ShowWaitCursor(EWaitCursor waitCursor);

        void ResetWaitCursor();
    }
}
