// Stand-in for Prism (Prism.Ioc): container abstractions the program resolves and registers through.
namespace Prism.Ioc
{
    public interface IContainerProvider
    {
        object Resolve(Type type);

        object Resolve(Type type, string name);
    }

    public interface IContainerRegistry
    {
        IContainerRegistry RegisterInstance(Type type, object instance);

        IContainerRegistry RegisterInstance(Type type, object instance, string name);

        IContainerRegistry RegisterSingleton(Type from, Type to);

        IContainerRegistry Register(Type from, Type to);

        IContainerRegistry Register(Type from, Type to, string name);

        bool IsRegistered(Type type);

        bool IsRegistered(Type type, string name);
    }

    public interface IContainerExtension : IContainerProvider, IContainerRegistry
    {
        void FinalizeExtension();
    }

    public interface IContainerExtension<out TContainer> : IContainerExtension
    {
        TContainer Instance { get; }
    }

    /// <summary>The application's container, for code that is not built by the container itself.</summary>
    public static class ContainerLocator
    {
        private static IContainerExtension _current;

        public static IContainerProvider Container => _current;

        public static IContainerExtension Current => _current;

        /// <summary>
        /// This stub takes the container itself; Prism's ContainerLocator takes a factory and makes
        /// the container on first use.
        /// </summary>
        public static void SetContainerExtension(IContainerExtension containerExtension)
        {
            _current = containerExtension;
        }

        public static void ResetContainer()
        {
            _current = null;
        }
    }

    public static class IContainerProviderExtensions
    {
        public static T Resolve<T>(this IContainerProvider provider) => (T)provider.Resolve(typeof(T));

        public static T Resolve<T>(this IContainerProvider provider, string name) => (T)provider.Resolve(typeof(T), name);
    }

    public static class IContainerRegistryExtensions
    {
        public static IContainerRegistry RegisterInstance<TInterface>(this IContainerRegistry registry, TInterface instance)
            => registry.RegisterInstance(typeof(TInterface), instance);

        public static IContainerRegistry RegisterInstance<TInterface>(this IContainerRegistry registry, TInterface instance, string name)
            => registry.RegisterInstance(typeof(TInterface), instance, name);

        public static IContainerRegistry Register<T>(this IContainerRegistry registry)
            => registry.Register(typeof(T), typeof(T));

        public static IContainerRegistry Register<TFrom, TTo>(this IContainerRegistry registry) where TTo : TFrom
            => registry.Register(typeof(TFrom), typeof(TTo));

        public static IContainerRegistry Register(this IContainerRegistry registry, Type type)
            => registry.Register(type, type);

        public static IContainerRegistry RegisterSingleton<T>(this IContainerRegistry registry)
            => registry.RegisterSingleton(typeof(T), typeof(T));

        public static IContainerRegistry RegisterSingleton<TFrom, TTo>(this IContainerRegistry registry) where TTo : TFrom
            => registry.RegisterSingleton(typeof(TFrom), typeof(TTo));

        public static IContainerRegistry RegisterSingleton(this IContainerRegistry registry, Type type)
            => registry.RegisterSingleton(type, type);

        public static bool IsRegistered<T>(this IContainerRegistry registry) => registry.IsRegistered(typeof(T));

        /// <summary>Registers the view under a navigation name (its type name unless given).</summary>
        public static IContainerRegistry RegisterForNavigation(this IContainerRegistry registry, Type viewType, string name)
            => registry.Register(typeof(object), viewType, string.IsNullOrEmpty(name) ? viewType.Name : name);

        public static IContainerRegistry RegisterForNavigation<TView>(this IContainerRegistry registry, string name = null)
            => registry.RegisterForNavigation(typeof(TView), name);

        public static IContainerRegistry RegisterForNavigation<TView, TViewModel>(this IContainerRegistry registry,
            string name = null)
        {
            Prism.Mvvm.ViewModelLocationProvider.Register(typeof(TView), typeof(TViewModel));
            return registry.RegisterForNavigation(typeof(TView), name);
        }
    }
}
