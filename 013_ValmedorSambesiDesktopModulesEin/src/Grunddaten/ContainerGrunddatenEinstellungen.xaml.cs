/*
 * Code-behind for a container view that passes the injected Prism region manager to its base class
 * and then builds its XAML-defined layout.
 */
using Prism.Regions;

using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Grunddaten
{
    public sealed partial class ContainerGrunddatenEinstellungen : ContentWithoutCommandBarView
    {
        public ContainerGrunddatenEinstellungen(IRegionManager regionManager) : base(regionManager)
        {
            InitializeComponent();
        }
    }
}
