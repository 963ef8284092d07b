// Stand-in for Prism (Prism.Modularity): module catalog and module start in catalog order.
using Prism.Ioc;

namespace Prism.Modularity
{
    public interface IModule
    {
        // The program's modules implement only OnInitialized; registering types is optional here.
        void RegisterTypes(IContainerRegistry containerRegistry)
        {
        }

        void OnInitialized(IContainerProvider containerProvider);
    }

    public interface IModuleCatalog
    {
        IEnumerable<Type> Modules { get; }

        IModuleCatalog AddModule(Type moduleType);
    }

    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<Type> _modules = new();

        public IEnumerable<Type> Modules => _modules;

        public IModuleCatalog AddModule(Type moduleType)
        {
            ArgumentNullException.ThrowIfNull(moduleType);
            if (!typeof(IModule).IsAssignableFrom(moduleType))
            {
                throw new ArgumentException($"{moduleType.FullName} does not implement IModule.", nameof(moduleType));
            }

            // A repeated type is skipped silently here, where Prism's catalog validation throws a
            // DuplicateModuleException.
            if (!_modules.Contains(moduleType))
            {
                _modules.Add(moduleType);
            }

            return this;
        }
    }

    public interface IModuleManager
    {
        void Run();
    }

    /// <summary>Makes each catalog module through the container, lets it register, then initialises it.</summary>
    public class ModuleManager : IModuleManager
    {
        private readonly IModuleCatalog _moduleCatalog;
        private readonly IContainerExtension _container;
        private readonly HashSet<Type> _initialized = new();

        public ModuleManager(IModuleCatalog moduleCatalog, IContainerExtension container)
        {
            _moduleCatalog = moduleCatalog;
            _container = container;
        }

        public void Run()
        {
            foreach (var moduleType in _moduleCatalog.Modules)
            {
                if (!_initialized.Add(moduleType))
                {
                    continue;
                }

                // Modules start in catalog order, with dependencies ignored, and their errors
                // escape unwrapped instead of as Prism's ModuleInitializeException.
                var module = (IModule)_container.Resolve(moduleType);
                module.RegisterTypes(_container);
                module.OnInitialized(_container);
            }
        }
    }
}
