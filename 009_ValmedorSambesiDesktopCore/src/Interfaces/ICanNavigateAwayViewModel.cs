/*
 * Lets a view model report, as a bool, whether navigating away may proceed.
 */
namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    public interface ICanNavigateAwayViewModel
    {
        bool CanNavigateAway();
    }
}
