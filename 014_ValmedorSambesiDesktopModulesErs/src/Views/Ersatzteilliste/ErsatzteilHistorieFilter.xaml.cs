/*
 * Sidebar view that loads its XAML layout and reads its DataContext as the filter view model.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste
{
    public sealed partial class ErsatzteilHistorieFilter : ContentSidebarView
    {
        public ErsatzteilHistorieFilter()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The cast throws if DataContext holds any other type.
        /// </summary>
        private ErsatzteilHistorieFilterVm ViewModel => (ErsatzteilHistorieFilterVm)DataContext;
    }
}
