/*
 * Hosts a detail view model inside a content view with a save/cancel command bar, and maps
 * keyboard shortcuts onto that view model's commands. The constructor passes the region manager
 * and view model to the generic base, builds the XAML content, then registers the shortcuts.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Windows.System;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard
{
    public abstract class ChecklistenDefinitionNestedDetailBase : ContentWithCommandBarView<SaveCancelCommandBar, ChecklistenDefinitionNestedDetailVm>
    {
        protected ChecklistenDefinitionNestedDetailBase(IRegionManager regionManager, ChecklistenDefinitionNestedDetailVm viewModel)
            : base(regionManager, viewModel)
        {
        }
    }

    public sealed partial class ChecklistenDefinitionNestedDetail : ChecklistenDefinitionNestedDetailBase, IContentWithoutNavigation
    {
        public ChecklistenDefinitionNestedDetail(IRegionManager regionManager, ChecklistenDefinitionNestedDetailVm viewModel)
            : base(regionManager, viewModel)
        {
            InitializeComponent();
            // Escape cancels, Ctrl+S saves and Ctrl+Enter saves and closes, each bound to the view
            // model's own command rather than a separate handler.
            InputBindingsHelper.AddCommandKeyInputBinding(KeyboardAccelerators, viewModel.CancelCommand, VirtualKey.Escape, VirtualKeyModifiers.None);
            InputBindingsHelper.AddCommandKeyInputBinding(KeyboardAccelerators, viewModel.SaveCommand, VirtualKey.S, VirtualKeyModifiers.Control);
            InputBindingsHelper.AddCommandKeyInputBinding(KeyboardAccelerators, viewModel.SaveAndCloseCommand, VirtualKey.Enter, VirtualKeyModifiers.Control);
        }
    }
}
