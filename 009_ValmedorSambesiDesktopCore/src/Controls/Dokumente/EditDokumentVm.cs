/*
 * Edits the metadata of one stored document inside the detail-view workflow supplied by
 * EditDetailViewModel. LoadAsync reads the document id and purpose from the navigation parameters
 * and puts the fetched DokumentMetadataDto into the content view model. Saving sends the DTO to
 * IDokumenteService. On leaving the view it adds flags to the navigation parameters. After
 * save-and-close it may publish an event through the event aggregator.
 */
using System.ComponentModel.DataAnnotations;

using Prism.Regions;

using Valmedor.Common.Prism.Core;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiBackend.Shared;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Prism.Events;
using Valmedor.SambesiDesktop.Core.Events;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente
{
    public class EditDokumentVm :
        EditDetailViewModel<DokumentMetadataDto>
    {
        private readonly IDokumenteService _dokumenteService;
        private readonly IEventAggregator _eventAggregator;

        public EditDokumentVm(
           CommandCreatorAsync commandCreatorAsync,
           CommandCreator commandCreator,
           INavigator navigator,
           EditDokumentContentVm contentViewmodel,
           IMessageBoxController messageBoxController,
           IDokumenteService dokumenteService,
           IEventAggregator eventAggregator)
           : base(
               commandCreatorAsync,
               commandCreator,
               contentViewmodel,
               messageBoxController,
               navigator)
        {
            _dokumenteService = dokumenteService;
            _eventAggregator = eventAggregator;
        }

        protected override async Task LoadAsync(NavigationParameters navigationParameters)
        {
            // Both casts unbox directly, so the caller must pass "IdForEdit" as an int and
            // "Verwendungszweck" as EDokumentVerwendungszweck; a missing or differently typed
            // value throws here.
            var id = (int)navigationParameters["IdForEdit"];
            var verwendungszweck = (EDokumentVerwendungszweck)navigationParameters["Verwendungszweck"];

            // The fetched DTO replaces the content view model's Model, and the base class's
            // CancellationToken lets the fetch be cancelled.
            ContentViewModel.Model = await _dokumenteService.GetDokumentMetadataAsync(verwendungszweck, id, CancellationToken);
        }

        /// <summary>
        /// The dto passed in is returned unchanged, so the caller keeps the edited values rather
        /// than data re-read from the backend.
        /// </summary>
        public override async Task<DokumentMetadataDto> SaveOnBackgroundThreadAsync(DokumentMetadataDto dto)
        {
            await _dokumenteService.UpdateDokumentMetadataAsync(dto, CancellationToken);

            return dto;
        }

        public override void OnNavigatedFrom(NavigationContext navigationContext)
        {
            // The base handling runs first, and then the two flags are added for the page being
            // navigated back to.
            base.OnNavigatedFrom(navigationContext);

            // Mit diesem Schlüssel wird gesteuert, ob ein Nestd Detail geschlossen wurde und die zurücknavigierte Detailseite
            // auch von einem Nested Detail kommt (mit dem Schlüssel "IsFromNestedDetail" wird geprüft, ob die aktuelle Detailseite von einem Nested Detail kommt)
            navigationContext.Parameters.Add("FromNestedDetail", true);
            // Damit die Sidebar neu geladen wird:
            navigationContext.Parameters.Add("ReloadSidebar", true);
        }

        public override Task OnAfterSaveAndClose(DokumentMetadataDto dto)
        {
            // The event is published only for documents flagged as the display image; the base
            // close logic runs in either case.
            if (dto.IsAnzeigeBild)
            {
                _eventAggregator.GetEvent<DokumentAnzeigeBildChangedEvent>().Publish();
            }

            return base.OnAfterSaveAndClose(dto);
        }
    }
}
