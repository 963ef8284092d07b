/*
 * Runs the Anlagezustand dashboard container. On the first navigation to it, it resolves five
 * widget view models from the container. It keeps only those whose required policies the current
 * user holds, and later navigations reuse that list. Reload reads the selected Anlage from the
 * tree service and runs UpdateWidgetsCommand. That command cancels pending async work, fetches the
 * backend's current time, reloads every widget when an Anlage or Unterknoten is selected, and
 * publishes UpdateWhatsUpSidebarEvent. Leaving the view cancels running tasks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Dashboard.Controls;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand
{
    public class ContainerAnlagezustandVm : Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel
    {
        private readonly IBenutzerInfoService _benutzerInfoService;
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private readonly IContainerProvider _containerProvider;
        private readonly IAnlageBaumInfoService _anlageBaumInfoService;
        private readonly IEventAggregator _eventAggregator;
        private int? _selectedAnlageId;
        private DateTime _lastRefreshTime;

        public ContainerAnlagezustandVm(
            IBenutzerInfoService benutzerInfoService,
            ISambesiBackendClient sambesiBackendClient,
            IContainerProvider containerProvider,
            IAnlageBaumInfoService anlageBaumInfoService,
            IEventAggregator eventAggregator,
            CommandCreator commandCreator,
            IUiStateManager uiStateManager)
            : base(commandCreator, uiStateManager)
        {
            _benutzerInfoService = benutzerInfoService;
            _sambesiBackendClient = sambesiBackendClient;
            _containerProvider = containerProvider;
            _anlageBaumInfoService = anlageBaumInfoService;
            _eventAggregator = eventAggregator;
            // The async lambda means Execute returns as soon as UpdateWidgets first awaits, so
            // Reload does not wait for the refresh to finish.
            UpdateWidgetsCommand = new DelegateCommand(async () => await UpdateWidgets());
        }

        /// <summary>
        /// Set after the first InitializeWidgets run, so the widget list is built once per
        /// instance, not on every navigation.
        /// </summary>
        internal bool IsInitialized { get; private set; }

        public DelegateCommand UpdateWidgetsCommand { get; }

        public int? SelectedAnlageId
        {
            get => _selectedAnlageId;
            private set
            {
                SetProperty(ref _selectedAnlageId, value);
                // IsAnlageOrUnterknotenSelected is read from the tree service, not stored here, so
                // bindings are told to re-read it every time the setter runs, even when
                // SetProperty saw no change.
                RaisePropertyChanged(nameof(IsAnlageOrUnterknotenSelected));
            }
        }

        public bool IsAnlageOrUnterknotenSelected => _anlageBaumInfoService.IsAnlageOrUnterknotenSelected;

        public DateTime LastRefreshTime
        {
            get => _lastRefreshTime;
            private set => SetProperty(ref _lastRefreshTime, value);
        }

        /// <summary>
        /// Filled only by InitializeWidgets; UpdateWidgets reloads the items it holds.
        /// </summary>
        internal ObservableCollection<WidgetItemVm> WidgetItems { get; } = new();

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            if (IsInitialized)
            {
                return;
            }

            InitializeWidgets();
            IsInitialized = true;
        }

        public override void OnNavigatedFrom(NavigationContext navigationContext)
        {
            // Pending async work is cancelled before the base navigation handling runs.
            CancelAsyncTasks();
            base.OnNavigatedFrom(navigationContext);
        }

        private void InitializeWidgets()
        {
            // Clearing first means a repeated call leaves no duplicate widgets.
            WidgetItems.Clear();
            var widgetItems = new List<WidgetItemVm>
            {
                _containerProvider.Resolve<AnlagezustandAktuellWidgetVm>(),
                _containerProvider.Resolve<AnlagezustandUeberfaelligWidgetVm>(),
                _containerProvider.Resolve<AnlagezustandKontrollierenWidgetVm>(),
                _containerProvider.Resolve<AnlagezustandOffeneEreignisseWidgetVm>(),
                _containerProvider.Resolve<AnlagezustandMesswerteListeWidgetVm>(),
            };

            // A widget stays only if every one of its RequiredPolicies is allowed; one with an
            // empty list is always kept, since All is true on empty input.
            var filteredItems = widgetItems.Where(widget => widget.RequiredPolicies.All(policy => _benutzerInfoService.IsPolicyAllowed(policy)));
            foreach (var item in filteredItems)
            {
                WidgetItems.Add(item);
            }
        }

        public override void Reload()
        {
            SelectedAnlageId = _anlageBaumInfoService.SelectedAnlageId;

            // With neither an Anlage/Unterknoten nor a Bereich selected, the sidebar event is
            // published here and then again at the end of UpdateWidgets.
            if (!CanUpdateWidgets())
            {
                _eventAggregator.GetEvent<UpdateWhatsUpSidebarEvent>().Publish();
            }

            UpdateWidgetsCommand.Execute();
        }

        private async Task UpdateWidgets()
        {
            // Earlier work is cancelled first so an older refresh does not keep running beside
            // this one.
            CancelAsyncTasks();

            // The timestamp comes from the backend's now endpoint, not the local clock, and is set
            // before any widget reloads.
            LastRefreshTime = (await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/now", CancellationToken)).Date;

            // Asks the service directly, not the cached SelectedAnlageId; with only a Bereich
            // selected no widget reloads, but the sidebar event still fires.
            if (_anlageBaumInfoService.IsAnlageOrUnterknotenSelected)
            {
                foreach (var widget in WidgetItems)
                {
                    // Each widget receives the current CancellationToken and is not awaited here.
                    widget.Reload(CancellationToken);
                }
            }

            _eventAggregator.GetEvent<UpdateWhatsUpSidebarEvent>().Publish();
        }

        private bool CanUpdateWidgets()
        {
            // True when an Anlage/Unterknoten or a Bereich is selected; only Reload uses it.
            return IsAnlageOrUnterknotenSelected || _anlageBaumInfoService.IsBereichSelected;
        }
    }
}
