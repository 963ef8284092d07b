/*
 * Add/edit detail view model for a compensation template that wraps
 * EntschaedigungsvorlageDetailContentVm. It sets the add and edit titles and the backend URL. It
 * also gives the content view model a save delegate that saves only when HasChanges reports
 * changes. In add mode the model comes from the backend's default endpoint. Switching to edit mode
 * reloads the content's amount grid.
 */
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen;

public class EntschaedigungsvorlageDetailVm : AddEditDetailViewModel<EntschaedigungsvorlageDto>
{
    private readonly IValmedorStringLocalizer<LocEinstellungen> _localizer;
    private readonly ISambesiBackendClient _backendClient;

    public EntschaedigungsvorlageDetailVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
        EntschaedigungsvorlageDetailContentVm contentViewModel, IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer, ISambesiBackendClient backendClient,
        INavigationService navigationService,
        IValmedorStringLocalizer<LocEinstellungen> localizer)
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController,
            coreLocalizer, navigationService, backendClient)
    {
        _backendClient = backendClient;
        _localizer = localizer;

        //Titelvariablen setzen
        AddTitle = _localizer[LocEinstellungen.TitelNeueEntschaedigungsvorlage];
        EditTitle = _localizer[LocEinstellungen.TitelEntschaedigungsvorlageBearbeiten];

        // This delegate lets AddBetragAsync save a new or changed template before an amount is
        // added, so the template has an id for the nested detail.
        contentViewModel.SaveChangesAsync = async () =>
        {
            if (HasChanges())
            {
                await Save();
            }
        };
    }

    #region Properties

    public override string BackendUrl => "einstellungen/entschaedigungsvorlage";

    #endregion

    #region Load Methods

    public override async Task LoadForAddAsync()
    {

        //für Add bekommt DetailContentVm ein dto vom backend
        ContentViewModel.Model =
            await _backendClient.GetSingleAsync<EntschaedigungsvorlageDto>(
            $"einstellungen/entschaedigungsvorlage/default",
            CancellationToken);

    }

    //wird beim switchen von Edit und EditMode aufgerufen
    public override async Task OnModeChangedAsync(EDetailViewMode viewMode)
    {
        // If the content view model has a different type, there is no grid to reload, so the
        // method returns.
        if (ContentViewModel is not EntschaedigungsvorlageDetailContentVm contentViewModel)
        {
            return;
        }

        // Only EditMode triggers a reload; other modes leave the grid unchanged.
        if (viewMode == EDetailViewMode.EditMode)
        {
           await contentViewModel.UpdateGridAsync();
        }
    }
    #endregion

}
