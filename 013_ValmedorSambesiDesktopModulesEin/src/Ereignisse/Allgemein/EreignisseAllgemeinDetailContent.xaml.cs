/*
 * A WinUI view and its view model for the general event settings detail, joined only through the
 * control's DataContext.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Einstellungen.Ereignisse;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Allgemein;

/// <summary>
/// Detailcontent für die allgemeinen Ereigniseinstellungen.
/// </summary>
public sealed partial class EreignisseAllgemeinDetailContent : UserControl
{
    public EreignisseAllgemeinDetailContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// A direct cast: it yields null while DataContext is null, and throws InvalidCastException if
    /// DataContext holds any other type.
    /// </summary>
    public EreignisseAllgemeinDetailContentVm ViewModel => (EreignisseAllgemeinDetailContentVm)DataContext;
}

/// <summary>
/// Das ViewModel für die allgemeinen Ereigniseinstellungen.
/// </summary>
public class EreignisseAllgemeinDetailContentVm : DetailContentViewModel<EinstellungenEreignisseDto>
{
    /// <summary>
    /// Does no setup, so all behaviour comes from the generic base bound to
    /// EinstellungenEreignisseDto.
    /// </summary>
    public EreignisseAllgemeinDetailContentVm()
    {
    }
}
