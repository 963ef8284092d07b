/*
 * Backs a status list that loads rows from the backend, filtered by the currently selected area
 * and tree node, and registers SelectedAnlageKnotenChangedEvent through SubscribeForReload. Three
 * commands open a multi-edit detail view for the selected rows, and each pre-sets a different
 * target status. Selection changes reported by the base class re-evaluate the commands, which can
 * execute only while at least one row is selected.
 */
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.PistenRettungsdienst;
using Valmedor.SambesiBackend.Dto.PistenRettungsdienst;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Prism.Events;
using System.Threading.Tasks;
using System.Linq;
using Flurl;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.strings;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status
{
    public class PistenAnlagenStatusListeVm : ContainerIncrementalListViewModel<PistenStatusListDto>
    {
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private readonly IAnlageBaumInfoService _anlageBaumInfoService;
        private readonly INavigator _navigator;

        public PistenAnlagenStatusListeVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, IValmedorStringLocalizer<LocCore> coreLocalizer, INavigator navigator, ISambesiBackendClient sambesiBackendClient, IAnlageBaumInfoService anlageBaumInfoService, IEventAggregator eventAggregator, IUiStateManager uiStateManager)
            : base(commandCreator, commandCreatorAsync, coreLocalizer, navigator, anlageBaumInfoService, uiStateManager)
        {
            _sambesiBackendClient = sambesiBackendClient;
            _anlageBaumInfoService = anlageBaumInfoService;
            _navigator = navigator;

            // All three commands share one can-execute check and differ only in the status handed
            // to the detail view.
            OeffnenCommand = commandCreator.CreateCommand(() => OpenPistenStatusDetail(EPistenStatus.Offen), CanOpenPistenStatusDetail);
            VorbereitenCommand = commandCreator.CreateCommand(() => OpenPistenStatusDetail(EPistenStatus.InVorbereitung), CanOpenPistenStatusDetail);
            SchliessenCommand = commandCreator.CreateCommand(() => OpenPistenStatusDetail(EPistenStatus.Geschlossen), CanOpenPistenStatusDetail);

            // Runs the grid update once during construction, independently of the event
            // subscription that follows.
            UpdateGridCommand.Execute();
            SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
        }

        public DelegateCommand OeffnenCommand { get; }
        public DelegateCommand VorbereitenCommand { get; }
        public DelegateCommand SchliessenCommand { get; }

        /// <summary>
        /// Collects the ids of all selected rows and navigates to the detail view in MainRegion in
        /// multi-edit mode. The requested status is passed under the key Status.
        /// </summary>
        private void OpenPistenStatusDetail(EPistenStatus status)
        {
            var selectedIds = SelectedDtos.Select(x => x.Id).ToList();

            // Guards against an empty selection, which can still reach this method if the command
            // is executed without consulting CanExecute.
            if (selectedIds.Count == 0)
                return;

            var navigationOptions = NavigationOptions.ForMultiEdit<PistenAnlagenStatusDetail>(selectedIds, "MainRegion")
                .WithNavigationParameter("Status", status);
            _navigator.Navigate(navigationOptions);
        }

        private bool CanOpenPistenStatusDetail()
        {
            return SelectedDtos.Any();
        }

        /// <summary>
        /// Without these calls, the buttons would keep the enabled state computed before the
        /// selection changed.
        /// </summary>
        protected override void OnSelectedItemsChanged()
        {
            OeffnenCommand.RaiseCanExecuteChanged();
            VorbereitenCommand.RaiseCanExecuteChanged();
            SchliessenCommand.RaiseCanExecuteChanged();
        }

        protected override async Task LoadDataFromBackend(bool alwaysLoadAll = false)
        {
            // Ids of zero or below become null, and Flurl omits a query parameter whose value is
            // null. For example, a selected id of 0 sends no node filter, while 17 sends
            // anlageKnotenId=17.
            int? anlageKnotenId = _anlageBaumInfoService.SelectedAnlageOrUnterknotenId > 0
                ? _anlageBaumInfoService.SelectedAnlageOrUnterknotenId
                : null;

            // Builds a relative url such as
            // pistenrettungsdienst/pistenstatus?bereichId=3&anlageKnotenId=17.
            var url = "pistenrettungsdienst/pistenstatus"
                .SetQueryParam("bereichId", _anlageBaumInfoService.SelectedBereichAuswahlId)
                .SetQueryParam("anlageKnotenId", anlageKnotenId);

            url = LoadAllHelper.AppendLoadAllParameter(url, alwaysLoadAll);

            // Uses the base class CancellationToken, and the result replaces Items as a whole
            // instead of being appended.
            Items = await _sambesiBackendClient.GetAsync<PistenStatusListDto>(url, CancellationToken);
        }
    }
}
