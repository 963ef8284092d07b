// Stand-in for Prism (Prism.Regions): region behaviours and the factory the application configures.
using System.Collections;
using System.Collections.Specialized;
using Prism.Ioc;
using Prism.Navigation;

namespace Prism.Regions
{
    public interface IRegionBehavior
    {
        IRegion Region { get; set; }

        void Attach();
    }

    public abstract class RegionBehavior : IRegionBehavior
    {
        private IRegion _region;

        public IRegion Region
        {
            get => _region;
            set
            {
                if (IsAttached)
                {
                    throw new InvalidOperationException("The region of an attached behaviour cannot change.");
                }

                _region = value;
            }
        }

        public bool IsAttached { get; private set; }

        public void Attach()
        {
            if (_region == null)
            {
                throw new InvalidOperationException("A behaviour needs its region before it is attached.");
            }

            IsAttached = true;
            OnAttach();
        }

        protected abstract void OnAttach();
    }

    public interface IRegionBehaviorFactory : IEnumerable<string>
    {
        void AddIfMissing(string behaviorKey, Type behaviorType);

        bool ContainsKey(string behaviorKey);

        IRegionBehavior CreateFromKey(string key);
    }

    /// <summary>Behaviour types by key, in the order added; each region gets its own instances from the container.</summary>
    public class RegionBehaviorFactory : IRegionBehaviorFactory
    {
        private readonly IContainerProvider _container;
        private readonly List<KeyValuePair<string, Type>> _behaviors = new();

        public RegionBehaviorFactory(IContainerProvider container)
        {
            _container = container;
        }

        public void AddIfMissing(string behaviorKey, Type behaviorType)
        {
            if (!typeof(IRegionBehavior).IsAssignableFrom(behaviorType))
            {
                throw new ArgumentException($"{behaviorType.FullName} is not a region behaviour.", nameof(behaviorType));
            }

            if (!ContainsKey(behaviorKey))
            {
                _behaviors.Add(new KeyValuePair<string, Type>(behaviorKey, behaviorType));
            }
        }

        public bool ContainsKey(string behaviorKey) => _behaviors.Any(b => b.Key == behaviorKey);

        public IRegionBehavior CreateFromKey(string key)
        {
            // A missing key throws InvalidOperationException from First here, where Prism's
            // factory throws ArgumentException.
            var type = _behaviors.First(b => b.Key == key).Value;
            return (IRegionBehavior)_container.Resolve(type);
        }

        public IEnumerator<string> GetEnumerator() => _behaviors.Select(b => b.Key).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Sets IsActive on views and view models that implement IActiveAware as they become (in)active.</summary>
    public class RegionActiveAwareBehavior : RegionBehavior
    {
        public const string BehaviorKey = "ActiveAware";

        protected override void OnAttach()
        {
            Region.ActiveViews.CollectionChanged += OnActiveViewsChanged;
        }

        private static void OnActiveViewsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Set(e.OldItems, false);
            Set(e.NewItems, true);
        }

        private static void Set(IList views, bool isActive)
        {
            foreach (var view in views?.Cast<object>() ?? Enumerable.Empty<object>())
            {
                foreach (var aware in RegionNavigationService.ViewAndViewModel<IActiveAware>(view))
                {
                    aware.IsActive = isActive;
                }
            }
        }
    }

    /// <summary>Removes a deactivated view from its region unless it or its view model keeps itself alive.</summary>
    public class RegionMemberLifetimeBehavior : RegionBehavior
    {
        public const string BehaviorKey = "RegionMemberLifetimeBehavior";

        protected override void OnAttach()
        {
            Region.ActiveViews.CollectionChanged += OnActiveViewsChanged;
        }

        private void OnActiveViewsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action != NotifyCollectionChangedAction.Remove)
            {
                return;
            }

            foreach (var view in e.OldItems.Cast<object>())
            {
                var lifetimes = RegionNavigationService.ViewAndViewModel<IRegionMemberLifetime>(view).ToList();
                // The view is removed if either the view or its view model says KeepAlive is
                // false; Prism asks the view first and uses its answer, falls back to the view
                // model only when the view has none, and also honours
                // RegionMemberLifetimeAttribute, which this stub ignores.
                if (lifetimes.Count > 0 && lifetimes.Any(l => !l.KeepAlive) && Region.Views.Contains(view))
                {
                    Region.Remove(view);
                }
            }
        }
    }

    /// <summary>Calls Destroy on a view and its view model when the view leaves the region.</summary>
    public class DestructibleRegionBehavior : RegionBehavior
    {
        public const string BehaviorKey = "DestructibleRegionBehavior";

        protected override void OnAttach()
        {
            Region.Views.CollectionChanged += OnViewsChanged;
        }

        private static void OnViewsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action != NotifyCollectionChangedAction.Remove)
            {
                return;
            }

            foreach (var view in e.OldItems.Cast<object>())
            {
                foreach (var destructible in RegionNavigationService.ViewAndViewModel<IDestructible>(view))
                {
                    destructible.Destroy();
                }
            }
        }
    }
}
