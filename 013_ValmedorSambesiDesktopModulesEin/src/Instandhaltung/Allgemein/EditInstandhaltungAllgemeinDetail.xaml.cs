/*
 * Shows the edit view for the general maintenance settings. The abstract base fixes the generic
 * detail view to a save/cancel command bar without a close action, the maintenance settings DTO
 * and its view model. The sealed view loads its XAML and then rebinds Escape so that it runs the
 * view model's reset command.
 */
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Einstellungen;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiBackend.Dto.Einstellungen.Instandhaltung;
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Allgemein;

public abstract class EditInstandhaltungAllgemeinDetailBase : DetailContentView<SaveCancelCommandBarWithoutClosing, EinstellungenInstandhaltungDto, EditInstandhaltungAllgemeinDetailVm>
{
    protected EditInstandhaltungAllgemeinDetailBase(IRegionManager regionManager, EditInstandhaltungAllgemeinDetailVm editInstandhaltungAllgemeinDetailVm) : base(regionManager, editInstandhaltungAllgemeinDetailVm)
    {
    }
}

public sealed partial class EditInstandhaltungAllgemeinDetail : EditInstandhaltungAllgemeinDetailBase
{
    public EditInstandhaltungAllgemeinDetail(IRegionManager regionManager, EditInstandhaltungAllgemeinDetailVm editInstandhaltungAllgemeinDetailVm) : base(regionManager, editInstandhaltungAllgemeinDetailVm)
    {
        this.InitializeComponent();

        // First throws if no Escape accelerator without modifiers is registered once
        // InitializeComponent has run, so the view depends on one being present at this point.
        var escapeAccelerator = this.KeyboardAccelerators.First(i => i.Key == Windows.System.VirtualKey.Escape && i.Modifiers == Windows.System.VirtualKeyModifiers.None);
        // The old accelerator is removed before the new one is added, so that only one Escape
        // binding without modifiers remains.
        this.KeyboardAccelerators.Remove(escapeAccelerator);
        // From here on, pressing Escape discards the edits through ResetCommand instead of running
        // the removed accelerator's action.
        this.KeyboardAccelerators.AddKeyboardShortcut(this.ViewModel.ResetCommand, Windows.System.VirtualKey.Escape);
    }
}
