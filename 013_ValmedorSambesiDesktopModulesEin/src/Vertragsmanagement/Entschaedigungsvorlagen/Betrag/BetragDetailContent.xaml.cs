using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag;

public sealed partial class BetragDetailContent : UserControl
{
    public BetragDetailContent()
    {
        InitializeComponent();
    }

    public BetragDetailContentVm ViewModel => (BetragDetailContentVm)DataContext;
}

/// <summary>
/// Content of the amount detail; the valid-from date can be changed only while it is enabled.
/// </summary>
public class BetragDetailContentVm : DetailContentViewModel<EntschaedigungsvorlageZeitreiheDto>
{
    private bool _isGueltigAbEnabled;

    public bool IsGueltigAbEnabled
    {
        get => _isGueltigAbEnabled;
        set => SetProperty(ref _isGueltigAbEnabled, value);
    }
}
