/*
 * Hosts a Prism region whose content is picked from a side menu. The view model fills the menu
 * with four entries, each tagged with the view type to show in that region. Assigning a selection
 * navigates the region to the tagged type. If the navigation callback reports failure, the
 * previous item is selected again without navigating. CanNavigateAway lets the active general
 * settings detail veto leaving.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement
{
    public sealed partial class ContainerVertragsmanagementEinstellungen : ContentWithoutCommandBarView
    {
        public ContainerVertragsmanagementEinstellungen(IRegionManager regionManager)
            : base(regionManager)
        {
            InitializeComponent();

            // The region name and manager are attached in code, so the hosted control becomes the
            // region that NavigateToCurrentContainerView targets by the same name.
            RegionManager.SetRegionName(ContentEinstellungenVertragsmanagementRegionControl, RegionNames.ContentEinstellungenVertragsmanagementRegion);
            RegionManager.SetRegionManager(ContentEinstellungenVertragsmanagementRegionControl, regionManager);
        }

        public ContainerVertragsmanagementEinstellungenVm ViewModel
            => (ContainerVertragsmanagementEinstellungenVm)DataContext;
    }

    public class ContainerVertragsmanagementEinstellungenVm : ContentViewModel
    {
        #region Fields

        private readonly CommandCreator _commandCreator;

        private NavigationViewItem _selectedNavigationViewItem;
        /// <summary>
        /// Records the item that was selected before the most recent assignment, so
        /// NavigationCompleted can restore it.
        /// </summary>
        private NavigationViewItem _previousSelectedNavigationViewItem;

        // Dependencies
        private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
        private readonly INavigationService _navigationService;
        private readonly IRegionManager _regionManager;
        #endregion

        #region Properties

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// This flag is cleared only while NavigationCompleted restores the old selection, so the
        /// restoring assignment does not start a new navigation.
        /// </summary>
        private bool _isNavigationActive = true;

        #endregion

        public ContainerVertragsmanagementEinstellungenVm(
            CommandCreator commandCreator,
            IValmedorStringLocalizer<LocEinstellungen> stringLocalizer,
            INavigationService navigationService,
            IRegionManager regionManager)
            : base(commandCreator)
        {
            _commandCreator = commandCreator;

            _stringLocalizer = stringLocalizer;
            _navigationService = navigationService;
            _regionManager = regionManager;

            NavigationItems = new ObservableCollection<NavigationViewItem>();
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            Reload();
        }

        public override void Reload()
        {
            if (IsInitialized)
            {
                // Assigning the current item to itself runs the setter, which navigates the region
                // again. It also makes the previous item equal to the current one.
                SelectedNavigationViewItem = SelectedNavigationViewItem;
            }
            else
            {
                // Try returns a delegate that is invoked at once, so building the menu runs
                // through the shared try-catch wrapper. While IsInitialized stays false, each
                // Reload tries to build the menu again.
                _commandCreator.DefaultTryCatchWrapper.Try(AddNavigationMenuItems)();
            }
        }

        #region NavigationItemMenu

        public ObservableCollection<NavigationViewItem> NavigationItems { get; }

        public NavigationViewItem SelectedNavigationViewItem
        {
            get { return _selectedNavigationViewItem; }
            set
            {
                // The previous item is stored before SetProperty, and the setter navigates whether
                // or not the value changed.
                _previousSelectedNavigationViewItem = _selectedNavigationViewItem;

                SetProperty(ref _selectedNavigationViewItem, value);

                if (_isNavigationActive)
                {
                    _commandCreator.DefaultTryCatchWrapper.Try(NavigateToCurrentContainerView)();
                }
            }
        }

        public override bool CanNavigateAway()
        {
            var region = _regionManager.Regions[RegionNames.ContentEinstellungenVertragsmanagementRegion];

            var viewOrDefault = region.ActiveViews.FirstOrDefault();

            // Only an active EditVertraegeAllgemeinDetail whose DataContext is this
            // DetailViewModel type can block leaving. With any other view, or no view, vm is null
            // and leaving is allowed.
            var vm = ((viewOrDefault as EditVertraegeAllgemeinDetail)?.DataContext) as DetailViewModel<EinstellungenVertragsmanagementDto>;

            return vm == null || vm.CanNavigateAway();
        }

        private void NavigateToCurrentContainerView()
        {
            var tag = ((NavigationViewItem)SelectedNavigationViewItem)?.Tag;

            // With no selection or a non-Type tag, nothing navigates. This is why the null
            // assignment in AddNavigationMenuItems is harmless.
            if (!(tag is Type containerViewVmType))
            {
                return;
            }

            _navigationService.NavigateTo(RegionNames.ContentEinstellungenVertragsmanagementRegion, containerViewVmType, NavigationCompleted);
        }

        private void NavigationCompleted(NavigationResult result)
        {
            // Only an explicit false reverts. Example: the selection moves from Allgemein to
            // Gemeinden and the navigation fails. The setter then re-enters with Allgemein while
            // navigation is off, so only the menu selection is reset.
            if (result.Result == false) {
                _isNavigationActive = false;
                SelectedNavigationViewItem = _previousSelectedNavigationViewItem;
                _isNavigationActive = true;
            }
        }

        private void AddNavigationMenuItems()
        {
            // Clearing the selection before the items are cleared keeps it from pointing at a
            // removed item.
            SelectedNavigationViewItem = null;
            NavigationItems.Clear();

            // The Tag holds the view type that NavigateToCurrentContainerView passes to the
            // navigation service.
            var allgemeinItem = new NavigationViewItem { Content = _stringLocalizer["Allgemein"],  Tag = typeof(EditVertraegeAllgemeinDetail) };
            NavigationItems.Add(allgemeinItem);

            var entschaedigungsvorlagenItem = new NavigationViewItem { Content = _stringLocalizer["Entschaedigungsvorlagen"], Tag = typeof(EntschaedigungsvorlageListe) };
            NavigationItems.Add(entschaedigungsvorlagenItem);

            var indexverwaltungItem = new NavigationViewItem { Content = _stringLocalizer["Indexverwaltung"], Tag = typeof(IndexListe) };
            NavigationItems.Add(indexverwaltungItem);

            var gemeindenItem = new NavigationViewItem { Content = _stringLocalizer["Gemeinden"], Tag = typeof(GemeindeListe) };
            NavigationItems.Add(gemeindenItem);

            // Selecting the first entry navigates the region to the general settings view straight
            // away.
            SelectedNavigationViewItem = NavigationItems.FirstOrDefault();

            // This is set last, so an exception above leaves it false.
            IsInitialized = true;
        }

        #endregion
    }
}
