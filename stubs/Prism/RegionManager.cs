// Stand-in for Prism (Prism.Regions): the region manager, its attached properties and the region adapters.
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Prism.Ioc;

namespace Prism.Regions
{
    public class RegionManager : IRegionManager
    {
        private static readonly ConditionalWeakTable<DependencyObject, IRegion> CreatedRegions = new();

        // Held apart so that making a RegionManager (e.g. in tests, without WinUI) does not register them.
        private static class AttachedProperties
        {
            public static readonly DependencyProperty RegionName = DependencyProperty.RegisterAttached(
                "RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(null, OnRegionNameChanged));

            public static readonly DependencyProperty RegionManager = DependencyProperty.RegisterAttached(
                "RegionManager", typeof(IRegionManager), typeof(RegionManager),
                new PropertyMetadata(null, OnRegionManagerChanged));
        }

        public static DependencyProperty RegionNameProperty => AttachedProperties.RegionName;

        public static DependencyProperty RegionManagerProperty => AttachedProperties.RegionManager;

        public RegionManager()
        {
            Regions = new RegionCollection(this);
        }

        public IRegionCollection Regions { get; }

        public static string GetRegionName(DependencyObject regionTarget) =>
            (string)regionTarget.GetValue(RegionNameProperty);

        public static void SetRegionName(DependencyObject regionTarget, string regionName) =>
            regionTarget.SetValue(RegionNameProperty, regionName);

        public static IRegionManager GetRegionManager(DependencyObject target) =>
            (IRegionManager)target.GetValue(RegionManagerProperty);

        public static void SetRegionManager(DependencyObject target, IRegionManager value) =>
            target.SetValue(RegionManagerProperty, value);

        public void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback,
            NavigationParameters navigationParameters)
        {
            // A null callback is tolerated here, while Prism throws ArgumentNullException for a
            // null callback on this overload.
            navigationCallback ??= _ => { };
            if (!Regions.ContainsRegionWithName(regionName))
            {
                navigationCallback(new NavigationResult(new NavigationContext(null, source, navigationParameters),
                    new InvalidOperationException($"No region named {regionName} is registered.")));
                return;
            }

            Regions[regionName].RequestNavigate(source, navigationCallback, navigationParameters);
        }

        public void RequestNavigate(string regionName, string source, Action<NavigationResult> navigationCallback,
            NavigationParameters navigationParameters) =>
            RequestNavigate(regionName, new Uri(source, UriKind.RelativeOrAbsolute), navigationCallback, navigationParameters);

        public void RequestNavigate(string regionName, string source, Action<NavigationResult> navigationCallback) =>
            RequestNavigate(regionName, source, navigationCallback, null);

        public void RequestNavigate(string regionName, string source, NavigationParameters navigationParameters) =>
            RequestNavigate(regionName, source, null, navigationParameters);

        public void RequestNavigate(string regionName, string source) =>
            RequestNavigate(regionName, source, null, null);

        private static void OnRegionNameChanged(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            if (GetRegionManager(target) != null || target is not FrameworkElement element)
            {
                TryCreateRegion(target);
                return;
            }

            // The manager may come from an ancestor, known only once the host is in the tree.
            element.Loaded += OnHostLoaded;
        }

        private static void OnHostLoaded(object sender, RoutedEventArgs e)
        {
            var element = (FrameworkElement)sender;
            element.Loaded -= OnHostLoaded;
            TryCreateRegion(element);
        }

        private static void OnRegionManagerChanged(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            if (GetRegionName(target) != null)
            {
                TryCreateRegion(target);
            }
        }

        private static IRegionManager FindRegionManager(DependencyObject target)
        {
            for (var current = target; current != null; current = VisualTreeHelper.GetParent(current))
            {
                if (GetRegionManager(current) is { } found)
                {
                    return found;
                }
            }

            // With no manager on the host or its visual ancestors this falls back to the
            // container's IRegionManager; Prism looks only up the logical tree and leaves the
            // region unregistered when it finds none.
            return ContainerLocator.Container?.Resolve<IRegionManager>();
        }

        private static void TryCreateRegion(DependencyObject target)
        {
            var regionName = GetRegionName(target);
            if (string.IsNullOrEmpty(regionName) || CreatedRegions.TryGetValue(target, out var existing) && existing.Name == regionName)
            {
                return;
            }

            var regionManager = FindRegionManager(target);
            if (regionManager == null)
            {
                return;
            }

            var adapter = ContainerLocator.Container.Resolve<RegionAdapterMappings>().GetMapping(target.GetType());
            var region = adapter.Initialize(target, regionName);
            CreatedRegions.AddOrUpdate(target, region);

            // A host made anew (e.g. a view shown again) takes over the name from the previous host.
            regionManager.Regions.Remove(regionName);
            // Prism's RegionCollection.Add throws when the name is already registered, so only
            // this stub lets a second host replace the first.
            regionManager.Regions.Add(region);
        }
    }

    public static class RegionManagerExtensions
    {
        // Views that hold an IRegionManager property named RegionManager call the attached setters through it.
        public static void SetRegionName(this IRegionManager regionManager, DependencyObject regionTarget, string regionName) =>
            RegionManager.SetRegionName(regionTarget, regionName);

        public static void SetRegionManager(this IRegionManager regionManager, DependencyObject target, IRegionManager value) =>
            RegionManager.SetRegionManager(target, value);
    }

    public interface IRegionAdapter
    {
        IRegion Initialize(object regionTarget, string regionName);
    }

    /// <summary>Makes the region, attaches the default behaviours, then lets the subclass bind it to its host.</summary>
    public abstract class RegionAdapterBase<T> : IRegionAdapter where T : class
    {
        private readonly IRegionBehaviorFactory _regionBehaviorFactory;

        protected RegionAdapterBase(IRegionBehaviorFactory regionBehaviorFactory)
        {
            _regionBehaviorFactory = regionBehaviorFactory;
        }

        public IRegion Initialize(object regionTarget, string regionName)
        {
            var host = (T)regionTarget;
            var region = CreateRegion();
            region.Name = regionName;
            Adapt(region, host);
            foreach (var key in _regionBehaviorFactory)
            {
                var behavior = _regionBehaviorFactory.CreateFromKey(key);
                behavior.Region = region;
                behavior.Attach();
            }

            return region;
        }

        protected abstract void Adapt(IRegion region, T regionTarget);

        protected abstract IRegion CreateRegion();
    }

    /// <summary>A ContentControl shows the region's one active view; an added view is activated when none is.</summary>
    public class ContentControlRegionAdapter : RegionAdapterBase<ContentControl>
    {
        public ContentControlRegionAdapter(IRegionBehaviorFactory regionBehaviorFactory) : base(regionBehaviorFactory)
        {
        }

        /// <summary>
        /// No check is made here on content already present, where Prism's WPF adapter throws if
        /// the ContentControl already has Content set or bound.
        /// </summary>
        protected override void Adapt(IRegion region, ContentControl regionTarget)
        {
            region.ActiveViews.CollectionChanged += (_, _) => regionTarget.Content = region.ActiveViews.FirstOrDefault();
            region.Views.CollectionChanged += (_, e) =>
            {
                if (e.NewItems is { Count: > 0 } && !region.ActiveViews.Any())
                {
                    region.Activate(e.NewItems[0]);
                }
            };
        }

        protected override IRegion CreateRegion() => new SingleActiveRegion();
    }

    public class RegionAdapterMappings
    {
        private readonly Dictionary<Type, IRegionAdapter> _mappings = new();

        public void RegisterMapping(Type controlType, IRegionAdapter adapter)
        {
            _mappings[controlType] = adapter;
        }

        /// <summary>The adapter of the type or its nearest base type.</summary>
        public IRegionAdapter GetMapping(Type controlType)
        {
            for (var type = controlType; type != null; type = type.BaseType)
            {
                if (_mappings.TryGetValue(type, out var adapter))
                {
                    return adapter;
                }
            }

            throw new KeyNotFoundException($"No region adapter is registered for {controlType.FullName}.");
        }
    }
}
