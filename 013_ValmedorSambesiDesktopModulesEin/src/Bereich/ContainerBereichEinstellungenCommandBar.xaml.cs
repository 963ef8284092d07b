/*
 * Provides the command bar view for the Bereich settings list and exposes its DataContext as the
 * list's view model for bindings.
 */
using System.CodeDom.Compiler;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich;
using WinRT;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich
{
    public sealed partial class ContainerBereichEinstellungenCommandBar : CommandBarView
    {
        public ContainerBereichEinstellungenCommandBar()
        {
            // Loads the markup that belongs to this view, so it must run before any named element
            // is used.
            InitializeComponent();
        }

        /// <summary>
        /// A null DataContext gives null, but a DataContext of another type makes this cast throw.
        /// </summary>
        public ContainerBereichEinstellungenVm? ViewModel => (ContainerBereichEinstellungenVm?)DataContext;
    }
}
