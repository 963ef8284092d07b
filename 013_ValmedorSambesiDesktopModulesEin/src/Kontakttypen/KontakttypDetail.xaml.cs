/*
 * Code-behind for the contact-type detail page: the constructor hands the region manager and the
 * detail view model to KontakttypDetailBase, then loads the XAML-defined content.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen;

public sealed partial class KontakttypDetail : KontakttypDetailBase
{
    public KontakttypDetail( IRegionManager regionManager, KontakttypDetailVm viewModel ) : base( regionManager, viewModel )
    {
        this.InitializeComponent( );
    }
}
