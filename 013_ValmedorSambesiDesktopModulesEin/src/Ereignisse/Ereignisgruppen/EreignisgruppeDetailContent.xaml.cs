/*
 * Code-behind for the detail-content view of an event group, whose view model casts its data
 * context to the generic detail-content view model; the empty subclass below gives that generic
 * type a concrete class of its own.
 */
using Microsoft.UI.Xaml.Controls;

using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Ereignisse.Ereignisliste;


namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Ereignisgruppen;

public sealed partial class EreignisgruppeDetailContent : UserControl
{
    public EreignisgruppeDetailContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// A null DataContext yields null here, and a DataContext of any other type throws
    /// InvalidCastException on access.
    /// </summary>
    public DetailContentViewModel<EreignisgruppeDto> ViewModel => (DetailContentViewModel<EreignisgruppeDto>)DataContext;
}

public class EreignisgruppeDetailContentVm : DetailContentViewModel<EreignisgruppeDto>
{
}
