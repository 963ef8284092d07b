// Stand-in for Prism (Prism.Unity): the container extension over the real Unity container, and PrismApplication for WinUI.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Mvvm;
using Prism.Regions;
using Unity;
using Unity.Lifetime;

namespace Prism.Unity
{
    public class UnityContainerExtension : IContainerExtension<IUnityContainer>
    {
        public UnityContainerExtension() : this(new UnityContainer())
        {
        }

        public UnityContainerExtension(IUnityContainer container)
        {
            Instance = container;
            Instance.RegisterInstance<IContainerExtension>(this);
            Instance.RegisterInstance<IContainerProvider>(this);
            Instance.RegisterInstance<IContainerRegistry>(this);
        }

        public IUnityContainer Instance { get; }

        public void FinalizeExtension()
        {
        }

        /// <summary>
        /// In this stub, resolution failures surface as Unity's own exception, while Prism's
        /// extension wraps them in ContainerResolutionException.
        /// </summary>
        public object Resolve(Type type) => Instance.Resolve(type);

        public object Resolve(Type type, string name) => Instance.Resolve(type, name);

        public IContainerRegistry RegisterInstance(Type type, object instance)
        {
            Instance.RegisterInstance(type, instance);
            return this;
        }

        public IContainerRegistry RegisterInstance(Type type, object instance, string name)
        {
            Instance.RegisterInstance(type, name, instance);
            return this;
        }

        public IContainerRegistry RegisterSingleton(Type from, Type to)
        {
            Instance.RegisterType(from, to, new ContainerControlledLifetimeManager());
            return this;
        }

        public IContainerRegistry Register(Type from, Type to)
        {
            Instance.RegisterType(from, to);
            return this;
        }

        public IContainerRegistry Register(Type from, Type to, string name)
        {
            Instance.RegisterType(from, to, name);
            return this;
        }

        public bool IsRegistered(Type type) => Instance.IsRegistered(type);

        public bool IsRegistered(Type type, string name) => Instance.IsRegistered(type, name);
    }

    public static class PrismIocExtensions
    {
        public static IUnityContainer GetContainer(this IContainerProvider containerProvider) =>
            ((IContainerExtension<IUnityContainer>)containerProvider).Instance;
    }

    /// <summary>
    /// WinUI application base: on launch makes the container and runs RegisterTypes, ConfigureViewModelLocator,
    /// ConfigureModuleCatalog, the region adapters and behaviours, CreateShell, InitializeShell, the modules, OnInitialized.
    /// </summary>
    public abstract class PrismApplication : Application
    {
        private IContainerExtension _containerExtension;

        public IContainerProvider Container => _containerExtension;

        protected override void OnLaunched(LaunchActivatedEventArgs args)
        {
            base.OnLaunched(args);

            _containerExtension = CreateContainerExtension();
            ContainerLocator.SetContainerExtension(_containerExtension);
            RegisterRequiredTypes(_containerExtension);
            RegisterTypes(_containerExtension);
            _containerExtension.FinalizeExtension();

            ConfigureViewModelLocator();
            ConfigureModuleCatalog(Container.Resolve<IModuleCatalog>());
            ConfigureRegionAdapterMappings(Container.Resolve<RegionAdapterMappings>());
            ConfigureDefaultRegionBehaviors(Container.Resolve<IRegionBehaviorFactory>());

            var shell = CreateShell();
            if (shell != null)
            {
                // This stub only attaches the region manager. Prism's application first autowires
                // the shell's view model, and after attaching the manager it updates the regions
                // before InitializeShell.
                RegionManager.SetRegionManager(shell, Container.Resolve<IRegionManager>());
                InitializeShell(shell);
            }

            Container.Resolve<IModuleManager>().Run();
            OnInitialized();
        }

        protected virtual IContainerExtension CreateContainerExtension() => new UnityContainerExtension();

        protected virtual void RegisterRequiredTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterInstance<IModuleCatalog>(new ModuleCatalog());
            containerRegistry.RegisterSingleton<IModuleManager, ModuleManager>();
            containerRegistry.RegisterSingleton<IEventAggregator, EventAggregator>();
            containerRegistry.RegisterSingleton<IRegionManager, RegionManager>();
            containerRegistry.RegisterSingleton<RegionAdapterMappings>();
            containerRegistry.RegisterSingleton<IRegionBehaviorFactory, RegionBehaviorFactory>();
            containerRegistry.Register<IRegionNavigationJournal, RegionNavigationJournal>();
            containerRegistry.Register<IRegionNavigationService, RegionNavigationService>();
        }

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected virtual void ConfigureViewModelLocator()
        {
            ViewModelLocationProvider.SetDefaultViewModelFactory(type => Container.Resolve(type));
        }

        protected virtual void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
        }

        protected virtual void ConfigureRegionAdapterMappings(RegionAdapterMappings regionAdapterMappings)
        {
            regionAdapterMappings.RegisterMapping(typeof(ContentControl), Container.Resolve<ContentControlRegionAdapter>());
        }

        protected virtual void ConfigureDefaultRegionBehaviors(IRegionBehaviorFactory regionBehaviors)
        {
            // Only these three default behaviours are registered here, while Prism also adds
            // others, such as AutoPopulateRegionBehavior and RegionManagerRegistrationBehavior.
            regionBehaviors.AddIfMissing(RegionActiveAwareBehavior.BehaviorKey, typeof(RegionActiveAwareBehavior));
            regionBehaviors.AddIfMissing(RegionMemberLifetimeBehavior.BehaviorKey, typeof(RegionMemberLifetimeBehavior));
            regionBehaviors.AddIfMissing(DestructibleRegionBehavior.BehaviorKey, typeof(DestructibleRegionBehavior));
        }

        protected abstract UIElement CreateShell();

        protected virtual void InitializeShell(UIElement shell)
        {
        }

        protected virtual void OnInitialized()
        {
        }
    }
}
