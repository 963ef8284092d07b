// Stand-in for Prism (Prism.Regions): regions, view collections, region manager and region navigation.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Prism.Common;
using Prism.Ioc;

namespace Prism.Regions
{
    public class NavigationParameters : ParametersBase
    {
    }

    public interface IViewsCollection : IEnumerable<object>, INotifyCollectionChanged
    {
        bool Contains(object value);
    }

    /// <summary>Read-only view of a region's views (all or the active ones).</summary>
    public class ViewsCollection : IViewsCollection
    {
        private readonly ObservableCollection<object> _items = new();

        public ViewsCollection()
        {
            _items.CollectionChanged += (_, e) => CollectionChanged?.Invoke(this, e);
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public bool Contains(object value) => _items.Contains(value);

        internal void Add(object view) => _items.Add(view);

        internal bool Remove(object view) => _items.Remove(view);

        public IEnumerator<object> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public interface IRegion
    {
        string Name { get; set; }

        IViewsCollection Views { get; }

        IViewsCollection ActiveViews { get; }

        IRegionManager RegionManager { get; set; }

        IRegionNavigationService NavigationService { get; set; }

        IRegionManager Add(object view);

        void Remove(object view);

        void RemoveAll();

        void Activate(object view);

        void Deactivate(object view);

        void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters);
    }

    /// <summary>A region where at most one view is active: activating a view deactivates the others.</summary>
    public class SingleActiveRegion : IRegion
    {
        private readonly ViewsCollection _views = new();
        private readonly ViewsCollection _activeViews = new();
        private IRegionNavigationService _navigationService;

        public string Name { get; set; }

        public IViewsCollection Views => _views;

        public IViewsCollection ActiveViews => _activeViews;

        public IRegionManager RegionManager { get; set; }

        public IRegionNavigationService NavigationService
        {
            get
            {
                if (_navigationService == null)
                {
                    // Where no container is set, this stub builds its own service over a new
                    // journal, unlike Prism, which resolves the service from the container.
                    _navigationService = ContainerLocator.Container?.Resolve<IRegionNavigationService>()
                                         ?? new RegionNavigationService(ContainerLocator.Container, new RegionNavigationJournal());
                    _navigationService.Region = this;
                }

                return _navigationService;
            }
            set
            {
                _navigationService = value;
                if (value != null)
                {
                    value.Region = this;
                }
            }
        }

        public IRegionManager Add(object view)
        {
            ArgumentNullException.ThrowIfNull(view);
            if (_views.Contains(view))
            {
                throw new InvalidOperationException($"The view {view.GetType().Name} is already in region {Name}.");
            }

            _views.Add(view);
            return RegionManager;
        }

        public void Remove(object view)
        {
            if (!_views.Contains(view))
            {
                throw new ArgumentException($"The view is not in region {Name}.", nameof(view));
            }

            _activeViews.Remove(view);
            _views.Remove(view);
        }

        public void RemoveAll()
        {
            foreach (var view in _views.ToList())
            {
                Remove(view);
            }
        }

        public void Activate(object view)
        {
            if (!_views.Contains(view))
            {
                throw new ArgumentException($"The view is not in region {Name}.", nameof(view));
            }

            if (_activeViews.Contains(view))
            {
                return;
            }

            foreach (var active in _activeViews.ToList())
            {
                _activeViews.Remove(active);
            }

            _activeViews.Add(view);
        }

        public void Deactivate(object view)
        {
            _activeViews.Remove(view);
        }

        public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback,
            NavigationParameters navigationParameters)
        {
            NavigationService.RequestNavigate(target, navigationCallback, navigationParameters);
        }
    }

    public interface IRegionCollection : IEnumerable<IRegion>
    {
        IRegion this[string regionName] { get; }

        void Add(IRegion region);

        bool Remove(string regionName);

        bool ContainsRegionWithName(string regionName);
    }

    public class RegionCollection : IRegionCollection
    {
        private readonly IRegionManager _regionManager;
        private readonly Dictionary<string, IRegion> _regions = new();

        public RegionCollection(IRegionManager regionManager)
        {
            _regionManager = regionManager;
        }

        public IRegion this[string regionName] => _regions.TryGetValue(regionName, out var region)
            ? region
            : throw new KeyNotFoundException($"No region named {regionName} is registered.");

        public void Add(IRegion region)
        {
            if (_regions.ContainsKey(region.Name))
            {
                throw new ArgumentException($"A region named {region.Name} is already registered.", nameof(region));
            }

            _regions.Add(region.Name, region);
            region.RegionManager = _regionManager;
        }

        /// <summary>
        /// In this stub, removal leaves the removed region's RegionManager set and raises no change
        /// notification, unlike Prism, whose region collection clears it and notifies.
        /// </summary>
        public bool Remove(string regionName) => _regions.Remove(regionName);

        public bool ContainsRegionWithName(string regionName) => _regions.ContainsKey(regionName);

        public IEnumerator<IRegion> GetEnumerator() => _regions.Values.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public interface IRegionManager
    {
        IRegionCollection Regions { get; }

        void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback,
            NavigationParameters navigationParameters);

        void RequestNavigate(string regionName, string source, Action<NavigationResult> navigationCallback,
            NavigationParameters navigationParameters);

        void RequestNavigate(string regionName, string source, Action<NavigationResult> navigationCallback);

        void RequestNavigate(string regionName, string source, NavigationParameters navigationParameters);

        void RequestNavigate(string regionName, string source);
    }

    public interface INavigationAware
    {
        void OnNavigatedTo(NavigationContext navigationContext);

        bool IsNavigationTarget(NavigationContext navigationContext);

        void OnNavigatedFrom(NavigationContext navigationContext);
    }

    public interface IConfirmNavigationRequest : INavigationAware
    {
        void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback);
    }

    public interface IRegionMemberLifetime
    {
        bool KeepAlive { get; }
    }

    public class NavigationContext
    {
        public NavigationContext(IRegionNavigationService navigationService, Uri uri, NavigationParameters navigationParameters)
        {
            NavigationService = navigationService;
            Uri = uri;
            Parameters = navigationParameters ?? new NavigationParameters();
            // Query parameters of the target join the given ones.
            var query = uri?.IsAbsoluteUri == true ? uri.Query : uri?.OriginalString.Split('?', 2).Skip(1).FirstOrDefault();
            foreach (var pair in (query ?? string.Empty).TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split('=', 2);
                var key = Uri.UnescapeDataString(parts[0]);
                if (!Parameters.ContainsKey(key))
                {
                    Parameters.Add(key, parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : string.Empty);
                }
            }
        }

        public IRegionNavigationService NavigationService { get; }

        public Uri Uri { get; }

        public NavigationParameters Parameters { get; }
    }

    public class NavigationResult
    {
        public NavigationResult(NavigationContext context, bool? result)
        {
            Context = context;
            Result = result;
        }

        public NavigationResult(NavigationContext context, Exception error)
        {
            Context = context;
            Error = error;
            Result = false;
        }

        public bool? Result { get; }

        public Exception Error { get; }

        public NavigationContext Context { get; }
    }
}
