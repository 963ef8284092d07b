/*
 * View model of the main navigation pane and the sidebar. It builds the module menu whenever the
 * user locale changes and turns a selected menu item into a main-region navigation. When that
 * navigation is refused it puts the selection back, whether the result arrives during the call or
 * later. It hides and restores the navigation and sidebar widths on events, remembering the last
 * non-zero width. It also fills the sidebar tabs a screen announces, caching their view models by
 * view type.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Prism;
using Prism.Events;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.Controls.Sidebar;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation;
using Valmedor.SambesiDesktop.Modules.Verwaltung.Views.Kontakte;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.strings;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Valmedor.SambesiDesktop.Navigation
{
    public class NavigationRootControlVm : BindableBase
    {
        /// <summary>
        /// Maps a module or submodule enum name, which is also its localization key, to the
        /// container view to navigate to and its icon. The DbModul entries have no container, so
        /// selecting them navigates nowhere. Names missing here get ContainerEmpty and a fallback
        /// icon.
        /// </summary>
        private readonly IReadOnlyDictionary<string, NavigationItem> _allNavigationItems =
            new Dictionary<string, NavigationItem>() {
                {"DbModulInstandhaltung", new NavigationItem(null, "\uF7D9", IconFont.FontAwesome)},
                {"InstandhaltungDefinieren", new NavigationItem(typeof(ContainerInstandhaltungDefinieren), "\uF303", IconFont.FontAwesome)},
                {"InstandhaltungPlanen", new NavigationItem(typeof(ContainerInstandhaltungPlanen), "\uF133", IconFont.FontAwesome)},
                {"InstandhaltungDurchfuehren", new NavigationItem(typeof(ContainerInstandhaltungDurchfuehren), "\uF058", IconFont.FontAwesome)},
                {"InstandhaltungKontrollieren", new NavigationItem(typeof(ContainerInstandhaltungKontrollieren), "\uF560", IconFont.FontAwesome)},
                {"InstandhaltungHistorie", new NavigationItem(typeof(ContainerInstandhaltungHistorie), "\uF1DA", IconFont.FontAwesome)},
                {"InstandhaltungMesswerte", new NavigationItem(typeof(ContainerInstandhaltungMesswerte), "\uE0E3", IconFont.FontAwesome)},
                {"DbModulVertragsmanagement", new NavigationItem(null, "\uF0E3", IconFont.FontAwesome)},
                {"VertraegeErfassung", new NavigationItem(typeof(ContainerVertragserfassung), "\uF040", IconFont.FontAwesome)},
                {"VertraegeAbwicklung", new NavigationItem(typeof(ContainerVertragsabwicklung), "\uF058", IconFont.FontAwesome)},
                {"DbModulRisikomanagement", new NavigationItem(null, "\uF132", IconFont.FontAwesome)},
                {"RisikoIdentifikation", new NavigationItem(typeof(ContainerRisikoIdentifikation), "\uF00E", IconFont.FontAwesome)},
                {"RisikoAnalyse", new NavigationItem(typeof(ContainerRisikoAnalyse), "\uF06E", IconFont.FontAwesome)},
                {"RisikoBewaeltigung", new NavigationItem(typeof(ContainerRisikoBewaeltigung), "\uF013", IconFont.FontAwesome)},
                {"DbModulVerwaltung", new NavigationItem(null, "\uF1C0", IconFont.FontAwesome)},
                {"VerwaltungKontakte", new NavigationItem(typeof(ContainerKontakte), "\uF0C0", IconFont.FontAwesome)},
            };

        private readonly IVerwaltungService _verwaltungService;
        private readonly CommandCreator _commandCreator;
        private readonly IIconProvider _iconProvider;
        private readonly IBenutzerInfoService _benutzerInfoService;
        private readonly IValmedorStringLocalizer<LocDesktop> _stringLocalizer;
        private readonly INavigationService _navigationService;
        private readonly IContainerProvider _containerProvider;
        /// <summary>
        /// The sidebar view models by view type. Like views in a Prism region they are reused while they keep
        /// themselves alive (IRegionMemberLifetime), so a filter keeps its state when its screen is shown again.
        /// </summary>
        private readonly Dictionary<System.Type, object> _sidebarViewModels = new();
        private IReadOnlyList<SidebarTab> _sidebarTabs = new List<SidebarTab>();
        private NavigationViewItem _selectedNavigationViewItem;
        /// <summary>
        /// False while the selection is being put back after a refused navigation, so the setter
        /// assigns without navigating again.
        /// </summary>
        private bool _isNavigationActive = true;
        /// <summary>
        /// The item selected before the latest change; it is the target when a late navigation
        /// result reports failure.
        /// </summary>
        private NavigationViewItem _previousSelectedNavigationViewItem;
        private double _sidebarControlWidth = SidebarStandardWidth;
        private double _navigationControlWith = NavigationStandardWidth;
        /// <summary>
        /// Set to false before the navigation call and to true right after it, so the callback can
        /// tell whether it runs inside that call or later.
        /// </summary>
        private bool _navigationCompleted;
        /// <summary>
        /// Result reported by a callback that ran inside the navigation call; null means no result
        /// arrived during it.
        /// </summary>
        private bool? _navigationCallbackResult;
        private const int SidebarStandardWidth = 300;
        private const int NavigationStandardWidth = 300;

        /// <summary>
        /// Last non-zero sidebar width, restored when the sidebar is shown again.
        /// </summary>
        public double UserSidebarControlWidth { get; set; } = SidebarStandardWidth;
        public double UserNavigationControlWidth { get; set; } = NavigationStandardWidth;

        public ObservableCollection<NavigationViewItem> NavigationItems { get; }
        public ObservableCollection<NavigationViewItem> NavigationItemsFooter { get; }
        public NavigationViewItem SelectedNavigationViewItem
        {
            get => _selectedNavigationViewItem;
            set
            {
                // Reselecting the same item does nothing, so it never triggers a second
                // navigation.
                if (_selectedNavigationViewItem == value)
                {
                    return;
                }
                // Recorded before navigating so that a result arriving later can return to it.
                _previousSelectedNavigationViewItem = _selectedNavigationViewItem;
                // With navigation active, the item is stored only when the wrapped navigation call
                // yields true. NavigateToNavigationItem returns true for a null item or one
                // without a container type.
                if (!_isNavigationActive
                    || _commandCreator.DefaultTryCatchWrapper.Try<NavigationViewItem>(NavigateToNavigationItem)(value))
                {
                    SetProperty(ref _selectedNavigationViewItem, value);
                }
                else
                {
                    // On refusal the field is kept and a change is still raised, so a control that
                    // already moved its selection reads the old item back.
                    RaisePropertyChanged(nameof(SelectedNavigationViewItem));
                }
            }
        }

        private DelegateCommand AddNavigationMenuItemsCommand { get; }
        public double SidebarControlWidth
        {
            get => _sidebarControlWidth;
            set
            {
                SetProperty(ref _sidebarControlWidth, value);
                // A width of 0 means hidden, so only non-zero values, such as a dragged width of
                // 250, become the width to restore; hiding and then showing brings 250 back.
                if (value != 0)
                {
                    UserSidebarControlWidth = SidebarControlWidth;
                }
                RaisePropertyChanged(nameof(SidebarGridSplitterVisible));
            }
        }
        public double NavigationControlWidth
        {
            get => _navigationControlWith;
            set
            {
                SetProperty(ref _navigationControlWith, value);
                if (value != 0)
                {
                    UserNavigationControlWidth = NavigationControlWidth;
                }
                RaisePropertyChanged(nameof(NavigationGridSplitterVisible));
            }
        }
        /// <summary>
        /// Splitters show only while their pane has a non-zero width; the width setters raise these
        /// changes.
        /// </summary>
        public bool NavigationGridSplitterVisible => !(NavigationControlWidth == 0);
        public bool SidebarGridSplitterVisible => !(SidebarControlWidth == 0);
        /// <summary>
        /// The sidebar of the shown screen: one tab per entry of its sidebar configuration.
        /// </summary>
        public IReadOnlyList<SidebarTab> SidebarTabs
        {
            get => _sidebarTabs;
            private set => SetProperty(ref _sidebarTabs, value);
        }
        /// <summary>
        /// The tab the configuration names active (its first entry), else the first.
        /// </summary>
        public SidebarTab SelectedSidebarTab { get; private set; }
        public NavigationRootControlVm(
            IVerwaltungService verwaltungService,
            CommandCreator commandCreator,
            IEventAggregator eventAggregator,
            IIconProvider iconProvider,
            IBenutzerInfoService benutzerInfoService,
            IValmedorStringLocalizer<LocDesktop> stringLocalizer,
            INavigationService navigationService,
            IContainerProvider containerProvider)
        {
            _verwaltungService = verwaltungService;
            _commandCreator = commandCreator;
            _iconProvider = iconProvider;
            _benutzerInfoService = benutzerInfoService;
            _stringLocalizer = stringLocalizer;
            _navigationService = navigationService;
            _containerProvider = containerProvider;
            NavigationItems = new ObservableCollection<NavigationViewItem>();
            NavigationItemsFooter = new ObservableCollection<NavigationViewItem>();

            // The menu is not built here. It is built, and rebuilt with fresh localized texts,
            // each time the user locale change event arrives.
            AddNavigationMenuItemsCommand = commandCreator.CreateCommand(AddNavigationMenuItems);
            eventAggregator.GetEvent<CurrentUserLocaleChangedEvent>().Subscribe(() => AddNavigationMenuItemsCommand.Execute(), ThreadOption.UIThread);

            // All handlers run on the UI thread, as they change bound collections and properties.
            eventAggregator.GetEvent<SideBarVisibilityChangedEvent>().Subscribe(ToggleSidebar, ThreadOption.UIThread);
            eventAggregator.GetEvent<NavigationVisibilityChangedEvent>().Subscribe(ToggleNavigation, ThreadOption.UIThread);
            eventAggregator.GetEvent<SideBarNavigationChangedEvent>().Subscribe(ShowSidebar, ThreadOption.UIThread);
        }

        /// <summary>
        /// Shows the sidebar a screen announces; EmptyView (or an empty configuration) empties it. Each tab gets the
        /// view model the view type's convention names, active while it is shown, as a region's active view is.
        /// </summary>
        private void ShowSidebar(SideBarNavigationChangedEventArgs args)
        {
            // View models of the tabs being replaced are deactivated first; any of them that is
            // shown again is reactivated below.
            foreach (var activeAware in SidebarTabs.Select(tab => tab.ViewModel).OfType<IActiveAware>())
            {
                activeAware.IsActive = false;
            }
            // Only view models that implement IRegionMemberLifetime with KeepAlive false are
            // dropped and destroyed; all others, including those without the interface, stay
            // cached. ToList copies the matches so the dictionary can be changed inside the loop.
            foreach (var (view, viewModel) in _sidebarViewModels.Where(entry => entry.Value is IRegionMemberLifetime { KeepAlive: false }).ToList())
            {
                _sidebarViewModels.Remove(view);
                (viewModel as IDestructible)?.Destroy();
            }

            var tabs = new List<SidebarTab>();
            // Each configuration entry pairs a tab's action key with the view type to show;
            // EmptyView gives no tabs at all.
            foreach (var (action, view) in args.View == typeof(EmptyView) ? [] : args.Configuration)
            {
                if (!_sidebarViewModels.TryGetValue(view, out var viewModel))
                {
                    // The view model type comes from the view locator's naming convention. When
                    // none exists, null is cached so the lookup is not repeated.
                    var viewModelType = ViewModelLocationProvider.GetViewModelType(view);
                    viewModel = _sidebarViewModels[view] = viewModelType == null ? null : _containerProvider.Resolve(viewModelType);
                }
                if (viewModel is IActiveAware activeAware)
                {
                    activeAware.IsActive = true;
                }
                // A reload happens only when the event arguments ask for it, and only for view
                // models that support it.
                if (args.DoReloadOnSidebar && viewModel is IReloadableSidebarViewModel reloadable)
                {
                    reloadable.Reload();
                }
                // View-dependent sidebar view models are told which main view the sidebar now
                // serves.
                if (args.View != null && viewModel is IViewDependentSidebarViewModel viewDependent)
                {
                    viewDependent.ActivateSidebarForView(args.View);
                }
                tabs.Add(new SidebarTab(action, view, viewModel));
            }
            // The active tab is matched by the configuration's ActiveTab key, falling back to the
            // first tab, or null when there are none. It is set before SidebarTabs so that a
            // handler of that change reads the matching selection.
            SelectedSidebarTab = tabs.FirstOrDefault(tab => tab.Action == args.SidebarConfiguration?.ActiveTab?.Key) ?? tabs.FirstOrDefault();
            SidebarTabs = tabs;
        }

        private void ToggleSidebar(bool isVisible)
        {
            // Showing restores the remembered width. Hiding sets 0, which the width setter does
            // not store as the user width.
            SidebarControlWidth = isVisible ? UserSidebarControlWidth : 0;
        }
        private void ToggleNavigation(bool isVisible)
        {
            NavigationControlWidth = isVisible ? UserNavigationControlWidth : 0;
        }
        private bool NavigateToNavigationItem(NavigationViewItem newNavigationViewItem)
        {
            // Tag holds the container view type set when the menu item was built. A null Tag, as
            // for a module header or a null item, accepts the selection without navigating.
            var containerType = (System.Type)newNavigationViewItem?.Tag;
            if (containerType == null)
            {
                return true;
            }
            _navigationCallbackResult = null;
            _navigationCompleted = false;
            _navigationService.NavigateToMainRegion(containerType, NavigationCompleted);
            _navigationCompleted = true;
            // Only an explicit false reported inside the call refuses the selection; true, or no
            // result yet, accepts it. A later false is handled by NavigationCompletedAsync.
            return _navigationCallbackResult == false
                ? false
                : true;
        }
        private void NavigationCompleted(Prism.Regions.NavigationResult navigationResult)
        {
            // A callback that runs after the navigation call has returned can no longer change its
            // return value, so it is handled as a late result instead.
            if (_navigationCompleted)
            {
                NavigationCompletedAsync(navigationResult);
            }
            else
            {
                _navigationCallbackResult = navigationResult.Result;
            }
        }
        private void NavigationCompletedAsync(Prism.Regions.NavigationResult navigationResult)
        {
            // Only a false result needs action; true and null leave the selection as it is.
            if (navigationResult.Result != false)
            {
                return;
            }
            // Example: A was shown, then B was selected and later refused; the selection goes back
            // to A without a new navigation to A.
            _isNavigationActive = false;
            SelectedNavigationViewItem = _previousSelectedNavigationViewItem;
            _isNavigationActive = true;
        }
        /// <summary>
        /// Rebuilds the modules and the settings entry.
        /// </summary>
        private void AddNavigationMenuItems()
        {
            // Both lists are cleared first, so a locale change replaces every item with one in the
            // new language rather than adding duplicates.
            NavigationItems.Clear();
            NavigationItemsFooter.Clear();
            // Each visible module becomes a top-level item with one child per submodule.
            foreach (var (module, submodules) in _verwaltungService.GetSichtbareModule())
            {
                var menuItem = GetNavigationViewItem(module, submodules);
                NavigationItems.Add(menuItem);
            }

            // The settings entry goes in the footer and appears only when the user's policy allows
            // reading settings.
            if (_benutzerInfoService.IsPolicyAllowed("CanReadEinstellungen"))
            {
                var einstellungenNavItem = new NavigationViewItem
                {
                    Content = _stringLocalizer["Einstellungen"],
                    Tag = typeof(ContainerEinstellungen),
                    Icon = _iconProvider.GetIconFromPath("\uF013", IconFont.FontAwesome)
                };

                NavigationItemsFooter.Add(einstellungenNavItem);
            }
        }

        public void SelectDefaultNavigationViewItem()
        {
            // Runs only when nothing is selected yet, so an existing choice is kept.
            if (SelectedNavigationViewItem != null)
            {
                return;
            }
            // The start module is found by comparing each item's displayed text with the localized
            // text of StartModulId, so both must resolve through the same localizer key. With no
            // match, the first module is taken.
            var selectedNavigationItem =
                NavigationItems.FirstOrDefault(x => (string)x.Content == _stringLocalizer[_benutzerInfoService.StartModulId.ToString()])
                ?? NavigationItems.FirstOrDefault();
            if (selectedNavigationItem == null)
            {
                return;
            }
            // A module with submodules is expanded and its first submodule selected; otherwise the
            // module itself is selected. Either way the setter starts the navigation.
            var subNavigationItem = selectedNavigationItem.MenuItems.OfType<NavigationViewItem>().FirstOrDefault();
            if (subNavigationItem != null)
            {
                selectedNavigationItem.IsExpanded = true;
                SelectedNavigationViewItem = subNavigationItem;
            }
            else
            {
                SelectedNavigationViewItem = selectedNavigationItem;
            }
        }
        private NavigationViewItem GetNavigationViewItem(EKonfigurationModule module, IReadOnlyCollection<ESubmodule> submodules)
        {
            // Enum names serve both as localization keys and as keys into the navigation table.
            var moduleName = module.ToString();
            var navItem = CreateNavigationViewItem(moduleName);
            foreach (var submodule in submodules)
            {
                var submoduleName = submodule.ToString();
                var navItemSub = CreateNavigationViewItem(submoduleName);
                navItem.MenuItems.Add(navItemSub);
            }

            return navItem;
        }
        /// <summary>
        /// A sidebar tab: its key in the screen's configuration, the view type to show and that view's view model.
        /// </summary>
        public record SidebarTab(ESideBarNavigationAction Action, System.Type View, object ViewModel);
        /// <summary>
        /// One table entry: the container view to navigate to (null for a module header), plus the
        /// icon glyph and font.
        /// </summary>
        private record NavigationItem(System.Type ContainerView, string IconGlyph, IconFont IconFont);
        private NavigationViewItem CreateNavigationViewItem(string moduleName)
        {
            var navItem = new NavigationViewItem
            {
                Content = _stringLocalizer[moduleName],
                Tag = GetContainerView(moduleName),
                Icon = GetIcon(moduleName),
            };

            return navItem;
        }
        private System.Type GetContainerView(string moduleName)
        {
            // Example: a submodule name absent from the table navigates to ContainerEmpty instead
            // of leaving the Tag null.
            return _allNavigationItems.TryGetValue(moduleName, out var value) ? value.ContainerView : typeof(ContainerEmpty);
        }
        private IconElement GetIcon(string moduleName)
        {
            if (_allNavigationItems.TryGetValue(moduleName, out var navigationItem))
            {
                return _iconProvider.GetIconFromPath(navigationItem.IconGlyph, navigationItem.IconFont);
            }
            return _iconProvider.GetIconFromPath("\uF06A", IconFont.FontAwesome);
        }
    }
}
