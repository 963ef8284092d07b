using Microsoft.UI.Xaml;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material;

/// <summary>
///     WinUI-Ansicht für den BetriebsbuchMaterialDetailContent.
///     Anzeige von Details (Detailinhalt) zur gewählten Entität.
/// </summary>
public sealed partial class BetriebsbuchMaterialDetailContent
{
    /// <summary>
    ///     UI-Initialisierung
    /// </summary>
    public BetriebsbuchMaterialDetailContent()
    {
        // x:Bind reads ViewModel, which casts DataContext. DataContext must therefore be a
        // BetriebsbuchMaterialDetailContentVm whenever the bindings are evaluated. Any other type
        // makes the cast throw, and a null DataContext yields a null ViewModel.
        InitializeComponent();
    }

    /// <summary>
    ///     Initialisierung dieser Ansicht: Definition des ViewModels in einer Detailansicht.
    /// </summary>
    public BetriebsbuchMaterialDetailContentVm ViewModel => (BetriebsbuchMaterialDetailContentVm)DataContext;
}

/// <summary>
///     VM für den BetriebsbuchMaterialDetailContent.
///     Anzeige von Details (Detailinhalt) zur gewählten Entität.
/// </summary>
public class BetriebsbuchMaterialDetailContentVm() : DetailContentViewModel<BetriebsbuchMaterialDto>
{
}
