/*
 * Code-behind for the status detail view: it builds its XAML components and exposes its data
 * context as the typed content view model.
 */
namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status
{
    public sealed partial class PistenAnlagenStatusDetailContent
    {
        public PistenAnlagenStatusDetailContent()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The cast runs on each read, so a data context of any other type throws here.
        /// </summary>
        public PistenAnlagenStatusDetailContentVm ViewModel => (PistenAnlagenStatusDetailContentVm)DataContext;
    }
}
