// Stand-in for Prism (Prism.Regions): region navigation (confirm, find or create the target and wire its view model, notify) and its journal.
using Microsoft.UI.Xaml;
using Prism.Ioc;
using Prism.Mvvm;

namespace Prism.Regions
{
    public interface IRegionNavigationJournal
    {
        bool CanGoBack { get; }

        NavigationContext CurrentEntry { get; }

        IRegionNavigationService NavigationTarget { get; set; }

        void RecordNavigation(NavigationContext entry);

        void GoBack();

        void Clear();
    }

    /// <summary>
    /// This stub keeps only a back stack. Prism's journal also keeps a forward stack, with
    /// CanGoForward and GoForward, and its GoBack moves the current entry onto that stack; here the
    /// entry is dropped.
    /// </summary>
    public class RegionNavigationJournal : IRegionNavigationJournal
    {
        private readonly Stack<NavigationContext> _backStack = new();
        private bool _isNavigatingBack;

        public bool CanGoBack => _backStack.Count > 0;

        public NavigationContext CurrentEntry { get; private set; }

        public IRegionNavigationService NavigationTarget { get; set; }

        public void RecordNavigation(NavigationContext entry)
        {
            if (CurrentEntry != null && !_isNavigatingBack)
            {
                _backStack.Push(CurrentEntry);
            }

            CurrentEntry = entry;
        }

        public void GoBack()
        {
            if (!CanGoBack)
            {
                return;
            }

            var entry = _backStack.Peek();
            _isNavigatingBack = true;
            try
            {
                NavigationTarget.RequestNavigate(entry.Uri, result =>
                {
                    if (result.Result == true)
                    {
                        _backStack.Pop();
                    }
                }, entry.Parameters);
            }
            finally
            {
                _isNavigatingBack = false;
            }
        }

        public void Clear()
        {
            _backStack.Clear();
            CurrentEntry = null;
        }
    }

    public interface IRegionNavigationService
    {
        IRegion Region { get; set; }

        IRegionNavigationJournal Journal { get; }

        void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters);
    }

    /// <summary>
    /// This stub raises no Navigating, Navigated or NavigationFailed events, which Prism's service
    /// raises around each navigation, so callers here learn the outcome only through the callback.
    /// </summary>
    public class RegionNavigationService : IRegionNavigationService
    {
        private readonly IContainerProvider _container;

        public RegionNavigationService(IContainerProvider container, IRegionNavigationJournal journal)
        {
            _container = container;
            Journal = journal;
            Journal.NavigationTarget = this;
        }

        public IRegion Region { get; set; }

        public IRegionNavigationJournal Journal { get; }

        public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback,
            NavigationParameters navigationParameters)
        {
            // A null callback becomes one that does nothing in this stub, unlike Prism's service,
            // which throws ArgumentNullException for it.
            navigationCallback ??= _ => { };
            var context = new NavigationContext(this, target, navigationParameters);
            var answered = false;
            try
            {
                ConfirmActiveViews(Region.ActiveViews.ToList(), 0, context, confirmed =>
                {
                    answered = true;
                    if (!confirmed)
                    {
                        navigationCallback(new NavigationResult(context, false));
                        return;
                    }

                    NavigationResult result;
                    try
                    {
                        Navigate(context);
                        result = new NavigationResult(context, true);
                    }
                    catch (Exception e)
                    {
                        result = new NavigationResult(context, e);
                    }

                    navigationCallback(result);
                });
            }
            // A failing confirmation is reported; a failure of the caller's own callback is not caught here.
            catch (Exception e) when (!answered)
            {
                navigationCallback(new NavigationResult(context, e));
            }
        }

        /// <summary>Asks each active view (and its view model) in turn; the first refusal stops the navigation.</summary>
        private static void ConfirmActiveViews(IReadOnlyList<object> activeViews, int index, NavigationContext context,
            Action<bool> done)
        {
            if (index >= activeViews.Count)
            {
                done(true);
                return;
            }

            var confirmers = ViewAndViewModel<IConfirmNavigationRequest>(activeViews[index]).ToList();
            ConfirmEach(confirmers, 0, context, confirmed =>
            {
                if (confirmed)
                {
                    ConfirmActiveViews(activeViews, index + 1, context, done);
                }
                else
                {
                    done(false);
                }
            });
        }

        private static void ConfirmEach(IReadOnlyList<IConfirmNavigationRequest> confirmers, int index,
            NavigationContext context, Action<bool> done)
        {
            if (index >= confirmers.Count)
            {
                done(true);
                return;
            }

            confirmers[index].ConfirmNavigationRequest(context, canNavigate =>
            {
                if (canNavigate)
                {
                    ConfirmEach(confirmers, index + 1, context, done);
                }
                else
                {
                    done(false);
                }
            });
        }

        private void Navigate(NavigationContext context)
        {
            var viewName = ViewName(context.Uri);
            var view = Region.Views.FirstOrDefault(candidate => IsCandidate(candidate, viewName) &&
                                                                ViewAndViewModel<INavigationAware>(candidate)
                                                                    .All(aware => aware.IsNavigationTarget(context)));
            if (view == null)
            {
                view = CreateView(viewName);
                // As Prism does: a created view without DataContext gets its view model unless it turned auto-wiring off.
                if (view is FrameworkElement { DataContext: null } element && ViewModelLocator.GetAutoWireViewModel(element) == null)
                {
                    ViewModelLocator.SetAutoWireViewModel(element, true);
                }

                Region.Add(view);
            }

            foreach (var active in Region.ActiveViews.Where(active => !ReferenceEquals(active, view)).ToList())
            {
                foreach (var aware in ViewAndViewModel<INavigationAware>(active))
                {
                    aware.OnNavigatedFrom(context);
                }
            }

            Region.Activate(view);
            Journal.RecordNavigation(context);

            foreach (var aware in ViewAndViewModel<INavigationAware>(view))
            {
                aware.OnNavigatedTo(context);
            }
        }

        private static string ViewName(Uri uri)
        {
            var text = uri.IsAbsoluteUri ? uri.AbsolutePath.Trim('/') : uri.OriginalString;
            return text.Split('?', 2)[0];
        }

        private static bool IsCandidate(object view, string viewName)
        {
            var type = view.GetType();
            return type.Name == viewName || type.FullName == viewName;
        }

        /// <summary>A name registered for navigation first, else a loaded type of that (full) name, built by the container.</summary>
        private object CreateView(string viewName)
        {
            if (_container is IContainerRegistry registry && registry.IsRegistered(typeof(object), viewName))
            {
                return _container.Resolve(typeof(object), viewName);
            }

            var type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(assembly => assembly.GetType(viewName, false))
                .FirstOrDefault(found => found != null);
            if (type == null)
            {
                throw new InvalidOperationException($"No view is registered for navigation under the name {viewName}.");
            }

            return _container.Resolve(type);
        }

        /// <summary>The view itself and, for a framework element, its DataContext, where they implement T.</summary>
        internal static IEnumerable<T> ViewAndViewModel<T>(object view) where T : class
        {
            if (view is T viewAsT)
            {
                yield return viewAsT;
            }

            if (view is FrameworkElement { DataContext: T viewModel } && !ReferenceEquals(viewModel, view))
            {
                yield return viewModel;
            }
        }
    }

    public static class RegionManagerRequestNavigateExtensions
    {
        public static void RequestNavigate(this IRegion region, string target, Action<NavigationResult> navigationCallback,
            NavigationParameters navigationParameters)
        {
            region.RequestNavigate(new Uri(target, UriKind.RelativeOrAbsolute), navigationCallback, navigationParameters);
        }
    }
}
