// Stand-in for Esri.ArcGISRuntime.Internal (helpers of ArcGIS Runtime that its WinUI views call): design-mode flag,
// lazy caches, weak event listener, colour and time conversions, identify result lists.
using System.Collections;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    internal static class DesignTime
    {
        internal static bool IsDesignMode => Windows.ApplicationModel.DesignMode.DesignModeEnabled;
    }

    /// <summary>Plays the sounds of the views' interactions; there are none to register here.</summary>
    internal static class AudioPlayer
    {
        internal static void Register() { }
    }

    internal static class RuntimeLazy
    {
        internal static T Get<T, TCore>(ref T field, ref bool initialized, object gate, TCore core, Func<TCore, T> create)
        {
            lock (gate)
            {
                if (!initialized && core != null)
                {
                    field = create(core);
                    initialized = true;
                }
                return field;
            }
        }

        internal static void Clear<T>(out T field, out bool initialized, object gate)
        {
            lock (gate)
            {
                field = default;
                initialized = false;
            }
        }
    }

    /// <summary>Forwards events to an instance held weakly, so the event source does not keep it alive.</summary>
    internal sealed class WeakEventListener<TInstance, TSource, TSender, TEventArgs> where TInstance : class
    {
        private readonly WeakReference<TInstance> _instance;
        private readonly TSource _source;
        internal WeakEventListener(TInstance instance, TSource source) { _instance = new(instance); _source = source; }
        internal Action<TInstance, TSender, TEventArgs> OnEventAction { get; set; }
        internal Action<TInstance, TSource, WeakEventListener<TInstance, TSource, TSender, TEventArgs>> OnDetachAction { get; set; }

        internal void OnEvent(TSender sender, TEventArgs e)
        {
            if (_instance.TryGetTarget(out var instance))
                OnEventAction?.Invoke(instance, sender, e);
            else
                Detach();
        }

        internal void Detach()
        {
            var detach = OnDetachAction;
            OnDetachAction = null;
            if (_instance.TryGetTarget(out var instance))
                detach?.Invoke(instance, _source, this);
        }
    }

    internal static class ColorUtils
    {
        internal static Windows.UI.Color FromCoreToPlatformColor(System.Drawing.Color color) => Windows.UI.Color.FromArgb(color.A, color.R, color.G, color.B);
        internal static System.Drawing.Color FromColorToCore(this Windows.UI.Color color) => System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        internal static CoreDateTime ToCoreDateTime(this DateTimeOffset value) => new(value);
    }

    internal sealed class IdentifyLayerResultList(CoreArray results) : IReadOnlyList<IdentifyLayerResult>
    {
        private readonly List<IdentifyLayerResult> _items = results.Items.OfType<CoreIdentifyLayerResult>().Select(IdentifyLayerResult.CreateFromCore).ToList();
        public IdentifyLayerResult this[int index] => _items[index];
        public int Count => _items.Count;
        public IEnumerator<IdentifyLayerResult> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal sealed class IdentifyGraphicsOverlayResultList(CoreArray results) : IReadOnlyList<IdentifyGraphicsOverlayResult>
    {
        private readonly List<IdentifyGraphicsOverlayResult> _items = results.Items.OfType<CoreIdentifyGraphicsOverlayResult>().Select(IdentifyGraphicsOverlayResult.CreateFromCore).ToList();
        public IdentifyGraphicsOverlayResult this[int index] => _items[index];
        public int Count => _items.Count;
        public IEnumerator<IdentifyGraphicsOverlayResult> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Esri.ArcGISRuntime.UI.GeoAnalysis
{
    /// <summary>
    /// In this stub the class holds no analysis overlays, only a reference to its core object. The
    /// runtime's class is a list of analysis overlays.
    /// </summary>
    public sealed class AnalysisOverlayCollection
    {
        internal CoreAnalysisOverlayCollection CoreReference { get; private init; }
        internal static AnalysisOverlayCollection CreateFromCore(CoreAnalysisOverlayCollection core) => core is null ? null : new() { CoreReference = core };
    }
}

namespace Esri.ArcGISRuntime.Internal
{
    internal static class GCHelper
    {
        internal static void Collect() => GC.Collect();
    }

    internal static class WriteableBitmapExtensions
    {
        internal static void LoadFromBytes(this Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap bitmap, byte[] pixels)
        {
            using var stream = System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeBufferExtensions.AsStream(bitmap.PixelBuffer);
            stream.Write(pixels, 0, Math.Min(pixels.Length, (int)stream.Length));
            bitmap.Invalidate();
        }
    }
}
