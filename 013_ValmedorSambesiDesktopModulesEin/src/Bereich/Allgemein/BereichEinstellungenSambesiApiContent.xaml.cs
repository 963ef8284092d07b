/*
 * Code-behind for a user control that shows an area's Sambesi API settings; it loads its XAML and
 * gives typed access to the data context.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using WinRT;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Text;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich.Allgemein
{
    public sealed partial class BereichEinstellungenSambesiApiContent : UserControl
    {
        public BereichEinstellungenSambesiApiContent()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Casts DataContext on every read, giving null while it is unset and throwing if it holds
        /// another type.
        /// </summary>
        public BereichEinstellungenDetailContentVm ViewModel =>
            (BereichEinstellungenDetailContentVm)DataContext;

    }
}
