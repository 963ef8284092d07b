/*
 * Handles adding and editing index values against the backend, taking the shared add/edit flow
 * from AddEditDetailViewModel. The constructor passes its services to the base and sets localized
 * titles for both modes. When adding, LoadForAddAsync fetches a prefilled default IndexWertDto for
 * the index named in the navigation parameters and makes it the form's model.
 */
using System.Threading.Tasks;
using Flurl;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using LocCore = Valmedor.SambesiDesktop.Core.strings.LocCore;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert
{
    public class IndexWertDetailVm : AddEditDetailViewModel<IndexWertDto>
    {
        /// <summary>
        /// The base also receives this same client, but LoadForAddAsync calls it directly to fetch
        /// defaults.
        /// </summary>
        private readonly ISambesiBackendClient _backendClient;
 
        public IndexWertDetailVm(CommandCreatorAsync commandCreatorAsync,
            CommandCreator commandCreator,
            IndexWertDetailContentVm contentViewModel,
            IMessageBoxController messageBoxController,
            IValmedorStringLocalizer<LocCore> coreLocalizer,
            ISambesiBackendClient backendClient,
            INavigationService navigationService,
            IValmedorStringLocalizer<LocEinstellungen> localizer)
            : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigationService, backendClient)
        {
            _backendClient = backendClient;
            AddTitle = localizer["TitelNeuerIndexWert"];
            EditTitle = localizer["TitelIndexWertBearbeiten"];
        }

        /// <summary>
        /// A relative route; the defaults request is built by appending /default to it.
        /// </summary>
        public override string BackendUrl => "einstellungen/indexwert";
        
        public override async Task LoadForAddAsync(NavigationParameters navigationParameters)
        {
            // The key passed is "IndexId", so the defaults requested belong to the index chosen
            // before navigating.
            var getDefaultsUrl = new Url($"{BackendUrl}/default").SetQueryParamFromNavigationParameter(
                navigationParameters, nameof(IndexWertDto.IndexId));
            // Replaces the content model with the backend's defaults, using the inherited
            // CancellationToken.
            ContentViewModel.Model = await _backendClient.GetSingleAsync<IndexWertDto>(getDefaultsUrl, CancellationToken);
        }
    }
}
