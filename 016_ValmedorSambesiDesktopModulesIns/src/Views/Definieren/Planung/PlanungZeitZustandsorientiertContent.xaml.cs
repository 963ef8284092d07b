/*
 * Provides the planning view for tasks that are both time-oriented and condition-oriented. The
 * user control exposes its DataContext as a typed view model. That view model builds two child
 * view models from the injected services, one for the interval and one for the condition.
 * InitializeAsync awaits each step in turn: it first prepares the interval part for the
 * ZeitUndZustandsorientiert strategy, then hands the task DTO to it, and only then initializes the
 * condition part with the same DTO.
 */
using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Threading.Tasks;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung;

public sealed partial class PlanungZeitZustandsorientiertContent : UserControl
{
    public PlanungZeitZustandsorientiertContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException if DataContext holds another type, and it yields null
    /// while DataContext is null.
    /// </summary>
    public PlanungZeitZustandsorientiertContentVm ViewModel => (PlanungZeitZustandsorientiertContentVm)DataContext;
}


public class PlanungZeitZustandsorientiertContentVm : SambesiViewModel, IPlanungViewModel
{
    public PlanungZeitZustandsorientiertContentVm(Common.Prism.Core.Commands.CommandCreator commandCreator , Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync ,IDetailAnsichtService detailAnsichtService, IMessageBoxController messageBoxController, IValmedorStringLocalizer<LocInstandhaltung> localizer, Services.Interfaces.SambesiBackendClient.ISambesiBackendClient sambesiBackendClient)
    {
        // Each instance creates and owns its own pair of children. Only the command creator and
        // the backend client reach the interval part; the condition part gets the rest of the
        // services.
        this.PlanungIntervallContentVm = new Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall.PlanungIntervallContentVm(commandCreator ,  sambesiBackendClient);      
        this.PlanungZustandContentVm = new PlanungZustandContentVm(commandCreator, commandCreatorAsync, detailAnsichtService, messageBoxController, localizer);
     }

    public PlanungZustandContentVm PlanungZustandContentVm { get; }

    public PlanungIntervallContentVm PlanungIntervallContentVm { get; }
   public async Task InitializeAsync(AufgabeDto aufgabeModel)
    {
        await this.PlanungIntervallContentVm.InitializeAsync(EAufgabeStrategieTyp.ZeitUndZustandsorientiert);
        // The model is assigned only after the interval initialization completes, so AufgabeModel
        // keeps its previous value during that awaited call.
        this.PlanungIntervallContentVm.AufgabeModel = aufgabeModel;
        await this.PlanungZustandContentVm.InitializeAsync(aufgabeModel);
    }

}
