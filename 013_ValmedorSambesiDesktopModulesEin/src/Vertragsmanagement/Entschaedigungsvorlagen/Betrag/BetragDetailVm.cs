/*
 * View model for adding or editing one amount entry of a compensation template, stored as a time
 * series DTO. The constructor passes the backend client to the base class and sets the add and
 * edit titles from the Einstellungen localizer. When adding, the model starts from the backend's
 * default record and is then linked to the parent template whose id comes in through navigation.
 * When the mode changes, the content view model's valid-from field is enabled only in Add mode.
 */
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System;
using System.Threading.Tasks;
using CoreStrings = Valmedor.SambesiDesktop.Core.strings.LocCore;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag
{
    public class BetragDetailVm : AddEditDetailViewModel<EntschaedigungsvorlageZeitreiheDto>
    {
        private readonly ISambesiBackendClient _backendClient;
        private readonly IValmedorStringLocalizer<LocEinstellungen> _localizer;

        public BetragDetailVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator, BetragDetailContentVm contentViewModel, IMessageBoxController messageBoxController, IValmedorStringLocalizer<CoreStrings> coreLocalizer, ISambesiBackendClient backendClient, INavigationService navigationService, IValmedorStringLocalizer<LocEinstellungen> localizer) :
            base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigationService, backendClient)
        {
            _backendClient = backendClient;
            _localizer = localizer;
            // AddTitle and EditTitle are looked up once here from localized resources.
            AddTitle = _localizer["TitelNeuerBetrag"];
            EditTitle = _localizer["TitelBetragBearbeiten"];
        }

        /// <summary>
        /// Relative endpoint exposed to the base class. It shares its path with the default request
        /// in LoadForAddAsync.
        /// </summary>
        public override string BackendUrl =>
            "einstellungen/entschaedigungsvorlagezeitreihe";

        public override async Task LoadForAddAsync(NavigationParameters navigationParameters)
        {
            // The navigation must supply "EntschaedigungsVorlageId" as a boxed int. A missing key
            // unboxes null and throws NullReferenceException, and another numeric type such as
            // long throws InvalidCastException.
            var entschaedigungsVorlageId = (int)navigationParameters["EntschaedigungsVorlageId"];
            // The new entry's starting values come from the backend's default endpoint instead of
            // a locally built DTO.
            ContentViewModel.Model = await _backendClient.GetSingleAsync<EntschaedigungsvorlageZeitreiheDto>($"einstellungen/entschaedigungsvorlagezeitreihe/default", CancellationToken);
            // The parent id is set after the await because the assignment above replaces Model.
            // This makes the new entry belong to the template the navigation came from.
            ContentViewModel.Model.EntschaedigungsVorlageId = entschaedigungsVorlageId;
        }

        public override void OnModeChanged(EDetailViewMode viewMode)
        {
            // Leaves the flag unchanged when the content view model is not a
            // BetragDetailContentVm.
            if (ContentViewModel is not BetragDetailContentVm contentVm) return;
            // Add gives true and Edit gives false, so the valid-from date can be changed only
            // while an entry is being created.
            contentVm.IsGueltigAbEnabled = viewMode == EDetailViewMode.Add;
        }
    }
}
