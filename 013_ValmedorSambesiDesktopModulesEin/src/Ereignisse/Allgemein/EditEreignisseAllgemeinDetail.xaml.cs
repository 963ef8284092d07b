/*
 * Editor view for the general event settings. The abstract base closes the generic detail content
 * view over the save/cancel command bar, the settings DTO and its view model. After building its
 * XAML, the concrete view rebinds Escape to the view model's ResetCommand.
 */
using System.Linq;
using Prism.Ioc;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.Ereignisse;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Windows.System;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Allgemein;

public abstract class EditEreignisseAllgemeinDetailBase : DetailContentView<SaveCancelCommandBarWithoutClosing, EinstellungenEreignisseDto, EditEreignisseAllgemeinDetailVm>
{
    protected EditEreignisseAllgemeinDetailBase(IRegionManager regionManager, EditEreignisseAllgemeinDetailVm editEreignisseAllgemeinDetailVm)
        : base(regionManager, editEreignisseAllgemeinDetailVm)
    {
    }
}

[RegisterForNavigation]
public sealed partial class EditEreignisseAllgemeinDetail : EditEreignisseAllgemeinDetailBase
{
    public EditEreignisseAllgemeinDetail(IRegionManager regionManager, EditEreignisseAllgemeinDetailVm editEreignisseAllgemeinDetailVm) :
        base(regionManager, editEreignisseAllgemeinDetailVm)
    {
        InitializeComponent();

        // First throws if no unmodified Escape accelerator exists after InitializeComponent.
        // Removing it before adding the new one keeps Escape from having two bindings.
        var shortcut = KeyboardAccelerators.First(i =>
            i.Key == VirtualKey.Escape && i.Modifiers == VirtualKeyModifiers.None);
        KeyboardAccelerators.Remove(shortcut);
        KeyboardAccelerators.AddKeyboardShortcut(ViewModel.ResetCommand, VirtualKey.Escape, VirtualKeyModifiers.None);
    }
}
