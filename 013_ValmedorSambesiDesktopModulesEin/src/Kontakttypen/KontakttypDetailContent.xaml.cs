/*
 * Code-behind for the contact-type detail form, which exposes its DataContext as a typed view
 * model so the XAML can bind to it.
 */
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen;

public sealed partial class KontakttypDetailContent : UserControl
{
    public KontakttypDetailContent( )
    {
        this.InitializeComponent( );
    }

    /// <summary>
    /// This is a hard cast. A null DataContext gives null, and a DataContext of any other type
    /// throws InvalidCastException.
    /// </summary>
    public DetailContentViewModel<KontaktArtDto> ViewModel => (DetailContentViewModel<KontaktArtDto>)this.DataContext;
}
