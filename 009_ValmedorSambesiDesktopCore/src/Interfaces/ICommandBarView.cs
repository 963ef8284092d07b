using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    /// <summary>
    /// A command bar that works on the view model of the content it belongs to.
    /// </summary>
    public interface ICommandBarView
    {
        RegionMemberViewModel? ContentViewModel { get; set; }
    }
}
