/*
 * Detail content view model that holds a BereichEinstellungenDto and exposes its logo as an image.
 */
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Einstellungen.Bereich;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich.Allgemein
{
    public class BereichEinstellungenDetailContentVm : DetailContentViewModel<BereichEinstellungenDto>
    {
        /// <summary>
        /// Computed on each read by calling CreateBitmapImage on Model.Logo, so nothing is cached
        /// here.
        /// </summary>
        public Microsoft.UI.Xaml.Media.Imaging.BitmapImage LogoBitmapImage => Model.Logo.CreateBitmapImage();
    }
}
