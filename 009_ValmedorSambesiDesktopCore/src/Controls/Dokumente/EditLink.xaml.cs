/*
 * Code-behind for the view that edits a link, with a save/cancel command bar bound to EditLinkVm.
 * EditLinkBase fixes the generic arguments of ContentWithCommandBarView, so the XAML partial class
 * can derive from a non-generic type.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Windows.System;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente
{
    public abstract class EditLinkBase : ContentWithCommandBarView<SaveCancelCommandBar, EditLinkVm>
    {
        protected EditLinkBase(IRegionManager regionManager, EditLinkVm viewModel)
            : base(regionManager, viewModel)
        {
        }
    }

    public partial class EditLink : EditLinkBase
    {
        public EditLink(IRegionManager regionManager, EditLinkVm editLinkVm)
            : base(regionManager, editLinkVm)
        {
            // The XAML content is built before the keyboard shortcuts are registered on the view.
            this.InitializeComponent();

            // Escape runs Cancel, Ctrl+S runs Save and Ctrl+Enter runs SaveAndClose. The calls are
            // chained, so each AddKeyboardShortcut returns the collection.
            this.KeyboardAccelerators
                .AddKeyboardShortcut(editLinkVm.CancelCommand, VirtualKey.Escape)
                .AddKeyboardShortcut(editLinkVm.SaveCommand, VirtualKey.S, VirtualKeyModifiers.Control)
                .AddKeyboardShortcut(editLinkVm.SaveAndCloseCommand, VirtualKey.Enter, VirtualKeyModifiers.Control);
        }
    }
}
