// Stand-in for the root namespace of Esri's ArcGIS Runtime (loadable objects, environment): no native runtime behind it.
namespace Esri.ArcGISRuntime
{
    public enum LoadStatus { Loaded, Loading, FailedToLoad, NotLoaded }

    public interface ILoadable
    {
        LoadStatus LoadStatus { get; }
        Exception LoadError { get; }
        Task LoadAsync();
    }

    /// <summary>Shared load state of the stand-in's loadable types: with no engine to fetch metadata, loading succeeds at once.</summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class LoadableBase : ILoadable, System.ComponentModel.INotifyPropertyChanged
    {
        private LoadStatus _loadStatus = LoadStatus.NotLoaded;
        public LoadStatus LoadStatus
        {
            get => _loadStatus;
            protected set { _loadStatus = value; OnPropertyChanged(nameof(LoadStatus)); }
        }
        public Exception LoadError { get; protected set; }
        /// <summary>
        /// Loading here jumps straight to Loaded and never passes through Loading, never fails, and
        /// leaves LoadError null; in ArcGIS Runtime, LoadAsync loads resources asynchronously and
        /// can end in FailedToLoad with an error.
        /// </summary>
        public virtual Task LoadAsync()
        {
            if (LoadStatus is LoadStatus.NotLoaded or LoadStatus.FailedToLoad)
                LoadStatus = LoadStatus.Loaded;
            return Task.CompletedTask;
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new(propertyName));
    }

    public static class ArcGISRuntimeEnvironment
    {
        public static bool IsDesignMode { get; set; }
        internal static string CurrentInstallPath => AppContext.BaseDirectory;
        internal static void OnBeforeFirstUseOfGeneratedWrapper() { }
    }

    public sealed class TimeExtent
    {
        public TimeExtent(DateTimeOffset startTime, DateTimeOffset endTime) { StartTime = startTime; EndTime = endTime; }
        public DateTimeOffset StartTime { get; }
        public DateTimeOffset EndTime { get; }
        internal RuntimeCoreNet.GeneratedWrappers.CoreTimeExtent CoreTimeExtent => new(this);
        internal static TimeExtent CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreTimeExtent core) => core?.Value;
    }
}
