/*
 * Provides the planning view for purely time-oriented tasks. Its view model wraps a single
 * interval child view model, built from the command creator and the backend client.
 * InitializeAsync prepares that child for the Zeitorientiert strategy and then passes the task DTO
 * to it.
 */
using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System.Threading.Tasks;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung;

public sealed partial class PlanungZeitorientiertContent : UserControl
{
    public PlanungZeitorientiertContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException if DataContext holds another type, and it yields null
    /// while DataContext is null.
    /// </summary>
    public PlanungZeitorientiertContentVm ViewModel => (PlanungZeitorientiertContentVm)DataContext;
}

public class PlanungZeitorientiertContentVm : SambesiViewModel ,IPlanungViewModel
{
    public PlanungZeitorientiertContentVm(Common.Prism.Core.Commands.CommandCreator commandCreator, Services.Interfaces.SambesiBackendClient.ISambesiBackendClient sambesiBackendClient)
    {
        this.PlanungIntervallContentVm = new Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall.PlanungIntervallContentVm(commandCreator, sambesiBackendClient);
    }

    public PlanungIntervallContentVm PlanungIntervallContentVm { get; }

    public async Task InitializeAsync(AufgabeDto aufgabeModel)
    {
        await this.PlanungIntervallContentVm.InitializeAsync(EAufgabeStrategieTyp.Zeitorientiert);
        // The model is set only after the strategy-specific initialization has been awaited.
        this.PlanungIntervallContentVm.AufgabeModel = aufgabeModel;
    }
}
