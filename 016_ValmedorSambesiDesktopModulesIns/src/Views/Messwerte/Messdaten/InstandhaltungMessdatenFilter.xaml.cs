/*
 * Code-behind for a sidebar view: it builds the markup-defined content and exposes the DataContext
 * cast to InstandhaltungMessdatenFilterVm, returning null when no context is set.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten
{
    public sealed partial class InstandhaltungMessdatenFilter : ContentSidebarView
    {
        public InstandhaltungMessdatenFilter()
        {
            InitializeComponent();
        }

        public InstandhaltungMessdatenFilterVm ViewModel => (InstandhaltungMessdatenFilterVm)DataContext;
    }
}
