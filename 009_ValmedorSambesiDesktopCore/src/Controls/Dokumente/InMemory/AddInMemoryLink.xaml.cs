/*
 * Code-behind of the in-memory link form. It builds the XAML view, hands the region manager and
 * view model to the base view, and binds Escape to cancel and Ctrl+Enter to select-and-close.
 */
using Microsoft.UI.Xaml.Controls;

using Prism.Regions;

using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Services.Interfaces;

using Windows.System;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente.InMemory;

public sealed partial class AddInMemoryLink : AddInMemoryLinkBase
{
    public AddInMemoryLink(IRegionManager regionManager, AddInMemoryLinkVm viewModel)
        : base(regionManager, viewModel)
    {
        InitializeComponent();
        _ = KeyboardAccelerators
            .AddKeyboardShortcut(viewModel.CancelCommand, VirtualKey.Escape)
            .AddKeyboardShortcut(viewModel.SelectAndCloseCommand, VirtualKey.Enter, VirtualKeyModifiers.Control);
    }
}
