/*
 * Hosts the editor for a document's metadata. The generic base pairs a save/cancel command bar
 * with EditDokumentVm, and the constructor binds keyboard shortcuts to that view model's commands.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Windows.System;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente
{
    /// <summary>
    /// Non-generic base so the XAML root element names a concrete type (as EditLinkBase).
    /// </summary>
    public abstract class EditDokumentBase : ContentWithCommandBarView<SaveCancelCommandBar, EditDokumentVm>
    {
        protected EditDokumentBase(IRegionManager regionManager, EditDokumentVm viewModel)
            : base(regionManager, viewModel)
        {
        }
    }

    /// <summary>
    /// Edits a document's metadata (opened with NavigationOptions.ForEdit&lt;EditDokument&gt;).
    /// </summary>
    public partial class EditDokument : EditDokumentBase
    {
        /// <summary>
        /// The region manager and the view model are passed on to the base, and this same view
        /// model instance supplies the commands the shortcuts below run.
        /// </summary>
        public EditDokument(IRegionManager regionManager, EditDokumentVm editDokumentVm)
            : base(regionManager, editDokumentVm)
        {
            this.InitializeComponent();

            // Escape runs CancelCommand, Ctrl+S runs SaveCommand and Ctrl+Enter runs
            // SaveAndCloseCommand; each AddKeyboardShortcut call chains on what the previous one
            // returns.
            this.KeyboardAccelerators
                .AddKeyboardShortcut(editDokumentVm.CancelCommand, VirtualKey.Escape)
                .AddKeyboardShortcut(editDokumentVm.SaveCommand, VirtualKey.S, VirtualKeyModifiers.Control)
                .AddKeyboardShortcut(editDokumentVm.SaveAndCloseCommand, VirtualKey.Enter, VirtualKeyModifiers.Control);
        }
    }
}
