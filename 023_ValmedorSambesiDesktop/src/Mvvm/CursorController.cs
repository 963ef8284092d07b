/*
 * Counts outstanding wait-cursor requests: each show adds one and each reset removes one, but
 * never below zero, so two shows followed by three resets end at zero.
 */
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Mvvm
{
    public class CursorController : ICursorController
    {
        private int _waitCursorCounter;

        public void ShowWaitCursor(EWaitCursor waitCursor)
        {
            _waitCursorCounter++;
        }

        public void ResetWaitCursor()
        {
            if (_waitCursorCounter > 0)
            {
                _waitCursorCounter--;
            }
        }
    }
}
