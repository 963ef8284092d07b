/*
 * WinUI code-behind for a CommandBarView subclass whose constructor only loads its paired XAML
 * markup.
 */
using Microsoft.UI.Xaml;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben
{
    public sealed partial class AufgabenHistorieListeCommandBar : CommandBarView
    {
        public AufgabenHistorieListeCommandBar()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
