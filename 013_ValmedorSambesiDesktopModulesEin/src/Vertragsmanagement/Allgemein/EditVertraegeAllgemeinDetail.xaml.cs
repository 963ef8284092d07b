/*
 * Code-behind for the view that edits the general contract settings, built on a detail content
 * view typed with a save/cancel command bar, the settings DTO and its view model. After the XAML
 * is initialized, the constructor takes out the Escape accelerator that has no modifiers, and a
 * separate accelerator handler asks the view model to reset when its reset command allows it.
 */
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using System.Linq;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein
{
    public sealed partial class EditVertraegeAllgemeinDetail : EditVertraegeAllgemeinDetailBase
    {
        public EditVertraegeAllgemeinDetail(IRegionManager regionManager, EditVertraegeAllgemeinDetailVm editVertraegeAllgemeinDetailVm) : base(regionManager, editVertraegeAllgemeinDetailVm)
        {
            this.InitializeComponent();

            // Akzellerator für ESC ausschalten
            var accelerator = KeyboardAccelerators.First(i => i.Key == Windows.System.VirtualKey.Escape && i.Modifiers == Windows.System.VirtualKeyModifiers.None);
            KeyboardAccelerators.Remove(accelerator);
        }

        /// <summary>
        /// Does nothing unless DataContext is this view's view model type, and runs the reset only
        /// when CanExecute returns true.
        /// </summary>
        private void KeyboardAccelerator_OnInvoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
        {
            if (DataContext is not EditVertraegeAllgemeinDetailVm vm) return;
            if (vm.ResetCommand.CanExecute()) vm.ResetCommand.Execute();
        }
    }

    /// <summary>
    /// Fixes the three type arguments of DetailContentView in one non-generic base class that the
    /// partial view derives from.
    /// </summary>
    public abstract class EditVertraegeAllgemeinDetailBase : DetailContentView<SaveCancelCommandBarWithoutClosing, EinstellungenVertragsmanagementDto, EditVertraegeAllgemeinDetailVm>
    {
        protected EditVertraegeAllgemeinDetailBase(IRegionManager regionManager, EditVertraegeAllgemeinDetailVm editVertraegeAllgemeinDetailVm) : base(regionManager, editVertraegeAllgemeinDetailVm)
        {
        }
    }
}
