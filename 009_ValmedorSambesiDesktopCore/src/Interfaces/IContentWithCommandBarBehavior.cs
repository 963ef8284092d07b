using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    /// <summary>
    /// A content view whose command bar gets the content's view model (CommandBarRegionBehavior).
    /// </summary>
    public interface IContentWithCommandBarBehavior
    {
        ICommandBarView CommandBarView { get; }

        RegionMemberViewModel ViewModel { get; }
    }
}
