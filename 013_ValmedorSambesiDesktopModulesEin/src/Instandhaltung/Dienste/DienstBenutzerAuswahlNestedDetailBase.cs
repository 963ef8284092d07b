/*
 * Abstract view base that pairs a SelectionCommandBar with DienstBenutzerAuswahlNestedDetailVm and
 * passes the region manager and view model on to ContentWithCommandBarView.
 */
using Microsoft.UI.Xaml;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Windows.System;


namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;

public abstract class DienstBenutzerAuswahlNestedDetailBase : ContentWithCommandBarView<SelectionCommandBar, DienstBenutzerAuswahlNestedDetailVm>
{
    protected DienstBenutzerAuswahlNestedDetailBase(IRegionManager regionManager, DienstBenutzerAuswahlNestedDetailVm viewModel)
        : base(regionManager, viewModel)
    {
        // The base constructor runs for every derived view, so each of them runs the view model's
        // CancelCommand when Escape is pressed without modifier keys.
        KeyboardAccelerators.AddKeyboardShortcut(viewModel.CancelCommand, VirtualKey.Escape, VirtualKeyModifiers.None);
    }
}
