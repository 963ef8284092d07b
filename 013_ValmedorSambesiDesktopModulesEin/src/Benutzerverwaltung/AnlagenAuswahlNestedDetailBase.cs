/*
 * Base view for a nested selection detail that pairs a selection command bar with
 * AnlagenAuswahlNestedDetailVm and binds the Escape key to that view model's cancel command.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using WinRT;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Windows.System;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung
{
    public abstract class AnlagenAuswahlNestedDetailBase : ContentWithCommandBarView<SelectionCommandBar, AnlagenAuswahlNestedDetailVm>
    {
        protected AnlagenAuswahlNestedDetailBase(IRegionManager regionManager, AnlagenAuswahlNestedDetailVm viewModel) : base(regionManager, viewModel)
        {
            // Escape without modifiers triggers CancelCommand, and the binding is registered as
            // soon as the view is constructed.
            KeyboardAccelerators.AddKeyboardShortcut(viewModel.CancelCommand,
                VirtualKey.Escape, VirtualKeyModifiers.None);
        }
    }
}
