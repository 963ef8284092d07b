/*
 * Code-behind that hands the region manager and view model to its base class and builds the XAML
 * content. It then maps Enter to the view model's select-and-close command and Escape to its
 * cancel command.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

public sealed partial class BetriebsbuchMesswertNestedDetail
{
    public BetriebsbuchMesswertNestedDetail(IRegionManager regionManager, BetriebsbuchMesswertNestedDetailVm viewModel)
        : base(regionManager, viewModel)
    {
        InitializeComponent();
        KeyboardAccelerators.AddKeyboardShortcut(viewModel.SelectAndCloseCommand, Windows.System.VirtualKey.Enter);
        KeyboardAccelerators.AddKeyboardShortcut(viewModel.CancelCommand, Windows.System.VirtualKey.Escape);
    }
}
