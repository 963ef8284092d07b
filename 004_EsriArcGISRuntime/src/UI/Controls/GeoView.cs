using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.RealTime;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Windows.Foundation;
using Windows.UI;
using Color = Windows.UI.Color;
using Point = Windows.Foundation.Point;

// Suppress warning about members hiding inherited members
#pragma warning disable 0114

namespace Esri.ArcGISRuntime.UI.Controls
{
    /// <summary>Base class for geographic views. Concrete view classes inherit from GeoView.</summary>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>
    [Windows.Foundation.Metadata.WebHostHidden]
    [TemplatePart(Name = "MapSurface", Type = typeof(Microsoft.UI.Xaml.Controls.Border))]
    public abstract partial class GeoView : Microsoft.UI.Xaml.Controls.Control, ICoreCallback_GeoView_DrawError, ICoreCallback_GeoView_NavigationChanged, ICoreCallback_GeoView_DrawStatusChanged, ICoreCallback_GeoView_LayerViewStateChanged,
        ICoreCallback_GeoView_SpatialReferenceChanged, ICoreCallback_GeoView_ViewpointChanged, ICoreCallback_GeoView_AttributionChanged, ICoreCallback_GeoView_TimeExtentChanged, IGeoView, INotifyPropertyChanged, ICoreCallback_GeoView_PauseCompleted
    {
        // Control that preserves the MapView aspect ratio and centers the SwapChainPanel within it.
        private Border _mapSurfaceElement;

        // Grid control on top of the SwapChainPanel that holds overlay controls (+ visual elements)
        private Border _overlayBorder;

        /// <summary>
        /// Hosts the GPU swap chain. It is created in OnApplyTemplate and placed inside
        /// _mapSurfaceElement, and the core device is bound to its native pointer.
        /// </summary>
        private SwapChainPanel _swapChainPanel;

        // Controls related to transient attribution that hides / shows and tells what service the data in view comes from
        private FrameworkElement _attributionArea;

        /// <summary>
        /// Tracks number of times OnSwapChainPanelLoaded and OnSwapChainPanelUnloaded have run.  Needed to handle clean up when user moves control between containers.
        /// This integer tracks the number of times the event hander is running across the managed-native boundary.
        /// </summary>
        private int _surfaceLoadCount;
        /// <summary>
        /// Tracks GeoView Loaded/Unloaded. OnApplyTemplate uses it to replay the load steps when
        /// the template is applied to a view that is already loaded.
        /// </summary>
        private bool _isLoaded;
        /// <summary>
        /// The last composition scale forwarded to the core device. It is reset to 1 when the
        /// surface fully unloads, so the next load forwards the real scale again.
        /// </summary>
        private float _compositionScaleX = 1f;
        private float _compositionScaleY = 1f;
        /// <summary>
        /// The last known logo height. The view insets are recomputed only when this value actually
        /// changes.
        /// </summary>
        private double _logoHeight;
        /// <summary>
        /// Set by StopPulse and cleared when the native stop-render callback fires. OnUnloadedAsync
        /// awaits it so the device is not disposed while the render thread is still running.
        /// </summary>
        private Task _stopPulseThreadTask;

        /// <summary>
        /// Starts at Completed. A first core status of Completed therefore raises no
        /// DrawStatusChanged; only a real change from the last raised value does.
        /// </summary>
        private CoreDrawStatus _lastDrawStatus = CoreDrawStatus.Completed;

        /// <summary>
        /// Holds the pointer id of a pen that is driving the geometry editor. -1 means no pen is
        /// currently tracked.
        /// </summary>
        private protected int _editorPointerID = -1;

        /// <summary>
        /// Interval of 500 ms. When SetIsInteracting is called with autoReset, IsInteracting on the
        /// core goes back to false after this quiet period.
        /// </summary>
        private readonly System.Timers.Timer _isInteractingResetTimer = new System.Timers.Timer(500);

        // Callout 
        private Callout _callout;

        /// <summary>
        /// Guards the lazily cached SpatialReference and SketchOverlay fields, which can be cleared
        /// from core callbacks on other threads.
        /// </summary>
        private protected readonly object _thisLock = new object();

        // If the navigating state changed, then we raise notify property changed event.
        // We do not want to raise it frequently e.g. for every viewpoint changed event, so this flag ensures there
        // is some state change.
        private bool _lastIsNavigatingState;

        /// <summary>
        /// Breaks the loop between the TimeExtent dependency property and the core. Each side sets
        /// this flag while it pushes its value, so the resulting change notification from the other
        /// side is ignored.
        /// </summary>
        private bool _suppressTimeExtentChangedEvent;

        /// <summary>
        /// Detaches the handlers attached for the current callout. It must run before a new callout
        /// is shown or the callout is dismissed; otherwise the old GeoElement keeps the handlers
        /// and updates a callout it no longer owns.
        /// </summary>
        private Action _calloutOnCloseAction;

        private const string PoweredByString = "Powered by Esri";

        private readonly CoreGeoView _coreReference;
        private MapOverlayPanel _overlayElementsPanel = new MapOverlayPanel();

        internal readonly UserInteractionHandler DeviceInteractionHandler;

        /// <summary>
        /// True only inside InitializeDependencyProperties. While it is set, property-changed
        /// callbacks do not write back to the core the values that were just read from it.
        /// </summary>
        private bool _initializingDependencyProperties;
        private bool _lazySketchOverlayInitialized;
        private GraphicsOverlay _lazySketchOverlay;
        /// <summary>
        /// When true, the render thread is not started and frames come only from RenderFrame.
        /// </summary>
        private bool _isManualRendering;

        /// <summary>Identifies the <see cref="GraphicsOverlays"/> dependency property.</summary>
        public static readonly DependencyProperty GraphicsOverlaysProperty =
            DependencyProperty.Register(nameof(GraphicsOverlays), typeof(GraphicsOverlayCollection), typeof(GeoView), new PropertyMetadata(null, OnGraphicsOverlaysPropertyChanged));

        /// <summary>
        /// Private registration with only a public getter, so the attribution text can be changed
        /// only from the core through OnAttributionTextChanged.
        /// </summary>
        private static readonly Microsoft.UI.Xaml.DependencyProperty AttributionTextProperty =
            DependencyProperty.Register(nameof(AttributionText), typeof(string), typeof(GeoView), new PropertyMetadata(string.Empty));

        /// <summary>Identifies the <see cref="IsAttributionTextVisible"/> dependency property.</summary>
        public static readonly Microsoft.UI.Xaml.DependencyProperty IsAttributionTextVisibleProperty =
            DependencyProperty.Register(nameof(IsAttributionTextVisible), typeof(bool), typeof(GeoView), new PropertyMetadata(true, OnIsAttributionTextVisiblePropertyChanged));

        /// <summary>
        /// Chosen once in the static constructor and passed to the core before any view instance
        /// exists.
        /// </summary>
        static readonly CoreGraphicAPIType s_GraphicAPIType;

        /// <summary>Identifies the <see cref="ViewInsets"/> dependency property.</summary>
        public static readonly DependencyProperty ViewInsetsProperty =
            DependencyProperty.Register(nameof(ViewInsets), typeof(Thickness), typeof(GeoView), new PropertyMetadata(new Thickness(0), OnViewInsetsPropertyChanged));

        /// <summary>Identifies the <see cref="TimeExtent"/> dependency property.</summary>
        public static readonly DependencyProperty TimeExtentProperty =
            DependencyProperty.Register(nameof(TimeExtent), typeof(TimeExtent), typeof(GeoView), new PropertyMetadata(null, OnTimeExtentPropertyChanged));

        /// <summary>Identifies the <see cref="Overlays"/> dependency property.</summary>
        public static readonly DependencyProperty OverlaysProperty =
            DependencyProperty.Register(nameof(Overlays), typeof(OverlayItemsControl), typeof(GeoView), new PropertyMetadata(null, OnOverlaysPropertyChanged));

        /// <summary>Identifies the <see cref="ViewOverlayAnchor"/> attached property.</summary>        
        public static readonly DependencyProperty ViewOverlayAnchorProperty =
            DependencyProperty.RegisterAttached("ViewOverlayAnchor", typeof(MapPoint), typeof(GeoView), new PropertyMetadata(null, OnViewOverlayAnchorPropertyChanged));
        
        /// <summary>Identifies the <see cref="SelectionProperties"/> dependency property.</summary>
        public static readonly DependencyProperty SelectionPropertiesProperty =
            DependencyProperty.Register(nameof(SelectionProperties), typeof(SelectionProperties), typeof(GeoView), new PropertyMetadata(null, OnSelectionPropertiesPropertyChanged));

        /// <summary>Identifies the <see cref="Labeling"/> dependency property.</summary>
        public static readonly DependencyProperty LabelingProperty =
            DependencyProperty.Register(nameof(Labeling), typeof(ViewLabelProperties), typeof(GeoView), new PropertyMetadata(null, OnLabelingPropertyChanged));
        
        /// <summary>Identifies the <see cref="Grid"/> dependency property.</summary>
        public static readonly DependencyProperty GridProperty =
            DependencyProperty.Register(nameof(Grid), typeof(Grid), typeof(GeoView), new PropertyMetadata(null, OnGridPropertyChanged));

        /// <summary>Identifies the <see cref="ImageOverlays"/> dependency property.</summary>
        public static readonly DependencyProperty ImageOverlaysProperty = DependencyProperty.Register(nameof(ImageOverlays), typeof(ImageOverlayCollection), typeof(GeoView), new PropertyMetadata(null, OnImageOverlaysPropertyChanged));

        /// <summary>
        /// Runs once per process, before the first GeoView is created. Design-mode and environment
        /// setup must come before any generated wrapper is used.
        /// </summary>
        static GeoView()
        {
            ArcGISRuntimeEnvironment.IsDesignMode = DesignTime.IsDesignMode;
            ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
            s_GraphicAPIType = CoreGraphicAPIType.DirectX;

            // Design mode skips the shader check because the designer renders a static preview
            // image instead of the GPU surface.
            if (!DesignTime.IsDesignMode)
            {
                // Make sure the compiled shaders are deployed with the application
                string shadersPath = System.IO.Path.Combine(ArcGISRuntimeEnvironment.CurrentInstallPath ?? string.Empty, "resources", "shaders");
                // The check fails both when the folder is missing and when it holds no .cso file.
                // It throws here so that view construction fails early instead of failing later at
                // draw time.
                if (!System.IO.Directory.Exists(shadersPath) || !System.IO.Directory.EnumerateFiles(shadersPath, "*.cso").Any())
                {
                    throw new InvalidOperationException("Cannot initialize GeoView. Shaders not found in " + shadersPath);
                }
            }

            // The graphics API is set only after the shader check passes. A failed check throws
            // from the type initializer, so no view of this type can be created afterwards.
            CoreArcGISRuntimeEnvironment.SetGraphicsAPI(s_GraphicAPIType);
            AudioPlayer.Register();
        }

        /// <summary>
        /// The core view is stored first because CreateInteractionHandler, Overlays and Initialize
        /// all read it through _coreReference.
        /// </summary>
        internal GeoView(CoreGeoView geoView)
        {
            _coreReference = geoView;
            DeviceInteractionHandler = CreateInteractionHandler();
            Overlays = new OverlayItemsControl();

            // Any running viewpoint animation is cancelled when the control leaves the tree.
            Unloaded += (s, e) => CancelSetViewpointOperations();
            Loaded += GeoView_Loaded;
            Unloaded += GeoView_Unloaded;

            // Core callbacks are registered last, after the managed fields they touch have been
            // set.
            Initialize(geoView);
        }

        internal void Initialize(CoreGeoView geoView)
        {
            // The collections are read from the core before the callbacks are set, so no callback
            // sees a half-initialized dependency property.
            InitializeDependencyProperties();

            geoView.SetDrawStatusChangedCallback(this);
            geoView.SetLayerViewStateChangedCallback(this);
            geoView.SetNavigationChangedCallback(this);
            geoView.SetSpatialReferenceChangedCallback(this);
            geoView.SetViewpointChangedCallback(this);
            geoView.SetAttributionChangedCallback(this);
            geoView.SetTimeExtentChangedCallback(this);

            _isInteractingResetTimer.Elapsed += IsInteractingResetTimer_Elapsed;

            // The image overlay collection wraps the core's own collection. Setting the property
            // then assigns that same core collection back, which is harmless.
            var imageOverlays = ImageOverlayCollection.CreateFromCore(_coreReference.ImageOverlays);
            SetValue(ImageOverlaysProperty, imageOverlays);
        }

        private void InitializeDependencyProperties()
        {
            // The flag is cleared again at the end of this method. Property callbacks check it, so
            // assigning the core-backed wrappers here does not push them back to the core.
            _initializingDependencyProperties = true;
            // If the core gives no wrapper, an empty managed collection is used so that
            // GraphicsOverlays is never null after construction.
            GraphicsOverlays = GraphicsOverlayCollection.CreateFromCore(_coreReference.GraphicsOverlays, SynchronizationContext.Current) ?? new GraphicsOverlayCollection();
            SelectionProperties = SelectionProperties.CreateFromCore(_coreReference.SelectionProperties);
            Labeling = ViewLabelProperties.CreateFromCore(_coreReference.Labeling);
            _initializingDependencyProperties = false;
        }

        /// <summary>
        /// Only in design mode: loads the embedded image named after the concrete type. For
        /// example, MapView loads "MapViewDesignImage.jpg".
        /// </summary>
        private void LoadDesignTimePreview(DependencyObject element)
        {
            if (DesignTime.IsDesignMode)
            {
                var border = element as Border;
                if (border != null)
                {
                    var image = new Microsoft.UI.Xaml.Controls.Image
                    {
                        Stretch = Stretch.Uniform,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch
                    };

                    Type type = GetType();
                    string imageName = string.Format("{0}DesignImage.jpg", type.Name);
                    using (Stream stream = type.GetTypeInfo().Assembly.GetManifestResourceStream("Esri.ArcGISRuntime.UI.Controls." + imageName))
                    {
                        // If no such resource exists, the border is left without an image and only
                        // the background below is set.
                        if (stream != null)
                        {
                            border.Child = image;
                            var bitmap = new BitmapImage();
                            // The bitmap source is set without awaiting, so the image may appear a
                            // moment after the template is applied.
                            bitmap.SetSourceAsync(stream.AsRandomAccessStream());
                            image.Source = bitmap;
                        }
                    }

                    // MapView returns here, so its background is not overwritten by the SceneView
                    // branch below.
                    if (this is MapView)
                    {
                        border.Background = new SolidColorBrush(Color.FromArgb(255, 208, 207, 211));
                        return;
                    }

                    if (this is SceneView)
                    {
                        border.Background = new SolidColorBrush(Microsoft.UI.Colors.Black);
                    }
                }
            }
        }

        /// <summary>Called when the reference to the template is changed.</summary>
        protected override void OnApplyTemplate()
        {
            // Call base class behavior
            base.OnApplyTemplate();

            // A new template is being applied over an old one. Rendering stops and the old panel
            // is detached first, so the core device is never bound to a panel that has left the
            // tree.
            if (_mapSurfaceElement != null)
            {
                // Rendering must stop before the panel is unloaded, because the device still
                // points at the panel's swap chain.
                StopRendering();

                if (_swapChainPanel != null)
                {
                    _swapChainPanel.Loaded -= SwapChainPanel_Loaded;
                    _swapChainPanel.Unloaded -= SwapChainPanel_Unloaded;
                    _swapChainPanel.SizeChanged -= SwapChainPanel_SizeChanged;
                    // Calls the derived-type unload hook directly, because the panel's own
                    // Unloaded event is unhooked just above and will not reach this class.
                    OnSwapChainPanelUnloaded(_swapChainPanel);
                    _swapChainPanel = null;
                    _surfaceLoadCount = 0;
                }

                // Drops the background brush too, so nothing from the old template keeps a
                // reference to the old surface.
                _mapSurfaceElement.Background = null;
                _mapSurfaceElement.Child = null;
                _mapSurfaceElement = null;

                (DeviceInteractionHandler as StoreDeviceInteractionHandler)?.UpdateEventElement(null);
            }

            if (_overlayBorder != null)
            {
                _overlayBorder.Child = null;
                _overlayBorder = null;
            }

            // The old callout belonged to the old template's panel. A new one is created below if
            // the new template has a panel that can hold it.
            _callout = null;

            var templateMapSurface = this.GetTemplateChild("MapSurface");
            _mapSurfaceElement = templateMapSurface as Microsoft.UI.Xaml.Controls.Border;

            if (_mapSurfaceElement != null)
            {
                if (DesignTime.IsDesignMode)
                {
                    LoadDesignTimePreview(_mapSurfaceElement);
                }
                else
                {
                    // Forced to left-to-right so the rendered map is not mirrored in a
                    // right-to-left layout. The view insets swap left and right themselves in
                    // UpdateViewInsets.
                    _mapSurfaceElement.FlowDirection = FlowDirection.LeftToRight;

                    // An empty uniform image brush that fills the area behind the swap chain.
                    _mapSurfaceElement.Background = new ImageBrush { Stretch = Stretch.Uniform };

                    _swapChainPanel = new SwapChainPanel();
                    _mapSurfaceElement.Child = _swapChainPanel;

                    (DeviceInteractionHandler as StoreDeviceInteractionHandler)?.UpdateEventElement(_mapSurfaceElement);

                }
            }

            _overlayBorder = this.GetTemplateChild("Overlay") as Border;
            if (_overlayBorder != null)
            {
                // The same overlay panel instance is reused on every re-templating, so existing
                // overlay items survive a template change.
                _overlayBorder.Child = _overlayElementsPanel;

                //add callout
                if (_overlayBorder.Parent is Panel)
                {
                    _callout = new Callout
                    {
                        Visibility = Visibility.Collapsed
                    };
                    (_overlayBorder.Parent as Panel).Children.Add(_callout);
                }

            }

            _attributionArea = GetTemplateChild("AttributionArea") as FrameworkElement;
            if (_attributionArea != null)
            {
                _attributionArea.Visibility = IsAttributionTextVisible ? Visibility.Visible : Visibility.Collapsed;
                // A press on the attribution expands it. The event is marked handled only when the
                // visual state change succeeds, so presses otherwise reach the map.
                _attributionArea.PointerPressed += (s, e) => e.Handled = ExpandAttribution();

                var attributionTextBlock = GetTemplateChild("EsriLogo") as FrameworkElement;
                if (attributionTextBlock != null)
                {
                    // Logo height feeds the bottom view inset, so a size change of the logo must
                    // recompute the insets.
                    attributionTextBlock.SizeChanged += Logo_SizeChanged;
                }
            }

            // Applies the current insets to the new template parts at once, instead of waiting for
            // the next property change.
            UpdateViewInsets();

            // This is necessary to support scene which finishes loading data during Initialize() and then relies on this event to be fired,
            // to show the scene
            if (_isLoaded)
            {
                // Loaded has already fired for this control and will not fire again. Both load
                // steps are replayed here so the new panel gets hooked and the device gets bound.
                OnGeoViewLoaded();
                OnSwapChainPanelLoaded();
            }
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            CollapseAttribution();

            base.OnLostFocus(e);
        }

        private bool ExpandAttribution()
        {
            return VisualStateManager.GoToState(this, "ExpandedAttribution", true);
        }

        private void CollapseAttribution()
        {
            VisualStateManager.GoToState(this, "CollapsedAttribution", true);
        }

        private void Logo_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The height is compared before updating, so repeated size events with the same height
            // do not reset the core insets.
            if (_logoHeight != e.NewSize.Height)
            {
                _logoHeight = e.NewSize.Height;
                UpdateViewInsets();
            }
        }

        private void GeoView_Loaded(object sender, RoutedEventArgs e)
        {
            OnGeoViewLoaded();
        }

        private void OnGeoViewLoaded()
        {
            _isLoaded = true;

            // A count of zero means the panel has not been loaded yet. Hooking only then prevents
            // double subscription when GeoView Loaded fires again while the panel is still loaded.
            if (_swapChainPanel != null && _surfaceLoadCount == 0)
            {
                // Hook up a couple events that do not bubble all the way up the tree: SwapChainPanel.Loaded/Unloaded will not bubble up to here.
                _swapChainPanel.Loaded += SwapChainPanel_Loaded;
                _swapChainPanel.Unloaded += SwapChainPanel_Unloaded;
                _swapChainPanel.SizeChanged += SwapChainPanel_SizeChanged;

                // A panel that is already laid out raises no size change for its current size.
                // Passing old size 0x0 makes OnSurfaceSizeChanged resize at once instead of
                // starting the delay timer.
                if (_swapChainPanel.ActualWidth > 0 && _swapChainPanel.ActualHeight > 0)
                {
                    OnSurfaceSizeChanged(0, 0, _swapChainPanel.ActualWidth, _swapChainPanel.ActualHeight);
                }
            }
        }

        private void GeoView_Unloaded(object sender, RoutedEventArgs e)
        {
            _isLoaded = false;
        }

        private void SwapChainPanel_Loaded(object sender, RoutedEventArgs e)
        {
            OnSwapChainPanelLoaded();
            
        }

        /// <summary>
        /// async void: every exception is caught and traced below, because an exception escaping
        /// here would bring the process down.
        /// </summary>
        private async void OnSwapChainPanelLoaded()
        {
            try
            {
                // Only the first of nested loads creates the device and binds the surface. Later
                // loads just raise the count so unloads stay balanced.
                if (++_surfaceLoadCount == 1)
                {
                    // Device creation must finish first, because the device is null until
                    // OnLoadedAsync has run.
                    await OnLoadedAsync();

                    // Create device.
                    if (CoreDevice as CoreDxDevice != null)
                    {
                        (CoreDevice as CoreDxDevice).Init(_swapChainPanel == null ? IntPtr.Zero : ((WinRT.IWinRTObject)_swapChainPanel).NativeObject.ThisPtr);
                    }

                    // The panel can be removed by re-templating while the await above is pending.
                    if (_swapChainPanel != null)
                    {
                        _swapChainPanel.CompositionScaleChanged += SwapChainPanel_CompositionScaleChanged;
                        // Forwards the initial scale right away, because the change event fires
                        // only on later changes.
                        OnCompositionScaleChanged(_swapChainPanel);

                        // Call derived-type handler.
                        OnSwapChainPanelLoaded(_swapChainPanel);
                    }


                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine($"Failed to initialize swapchain: {e}", "ArcGIS Maps SDK");
            }
        }

        private async void SwapChainPanel_Unloaded(object sender, RoutedEventArgs e)
        {
            // Only the unload that balances the first load releases resources. Earlier unloads
            // from moving the control between containers only lower the count.
            if (--_surfaceLoadCount == 0)
            {
                var panel = (SwapChainPanel)sender;

                panel.Loaded -= SwapChainPanel_Loaded;
                panel.Unloaded -= SwapChainPanel_Unloaded;
                panel.SizeChanged -= SwapChainPanel_SizeChanged;
                panel.CompositionScaleChanged -= SwapChainPanel_CompositionScaleChanged;
                
                // The device is unbound from the swap chain before the panel is handed to derived
                // types, so nothing renders into a detached panel.
                if (CoreDevice as CoreDxDevice != null)
                {
                    (CoreDevice as CoreDxDevice).Init(IntPtr.Zero);
                }
                // The cached scale is reset so that, on the next load, the comparison in
                // OnCompositionScaleChanged forwards the real scale even when it equals the old
                // one.
                _compositionScaleX = _compositionScaleY = 1;

                OnSwapChainPanelUnloaded(panel);

                await OnUnloadedAsync();
            }
        }

        private void SwapChainPanel_CompositionScaleChanged(SwapChainPanel sender, object args)
        {
            OnCompositionScaleChanged(sender);
        }

        private void OnCompositionScaleChanged(SwapChainPanel sender)
        {
            // Only a real change is forwarded. Repeated events with the same scale do not trigger
            // a resize.
            if (_compositionScaleX != sender.CompositionScaleX || _compositionScaleY != sender.CompositionScaleY)
            {
                _compositionScaleX = sender.CompositionScaleX;
                _compositionScaleY = sender.CompositionScaleY;

                (CoreDevice as CoreDxDevice)?.SetCompositionScale(sender.CompositionScaleX, sender.CompositionScaleY);

                // Re-evaluate the surface size now that the composition scale has changed.
                if (_swapChainPanel != null)
                {
                    // Old and new sizes are equal and non-zero here, so this takes the delayed
                    // path in OnSurfaceSizeChanged. After 200 ms the physical pixel size is
                    // recomputed with the new scale.
                    OnSurfaceSizeChanged(_swapChainPanel.ActualWidth, _swapChainPanel.ActualHeight, _swapChainPanel.ActualWidth, _swapChainPanel.ActualHeight);
                }
            }
        }

        private void SwapChainPanel_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            OnSurfaceSizeChanged(e.PreviousSize.Width, e.PreviousSize.Height, e.NewSize.Width, e.NewSize.Height);
        }

        internal virtual void OnSwapChainPanelLoaded(SwapChainPanel panel)
        {
            // Default: nothing to do.
        }

        internal virtual void OnSwapChainPanelUnloaded(SwapChainPanel panel)
        {
            // Default: nothing to do.
        }

        /// <summary>
        /// The logical DPI used before any scale is known. A scale factor of 1 equals 96 DPI.
        /// </summary>
        internal static float GetInitialDpi()
        {
            return 96.0f;
        }

        internal float GetDpi()
        {
            // Example: a composition scale of 1.5 gives 1.5 × 96 = 144 DPI.
            return GetScaleFactor() * 96.0f;
        }

        internal float GetScaleFactor()
        {
            // Uses the larger of the two panel scales, never below float.Epsilon. Without a panel
            // it uses the XamlRoot rasterization scale, and 1 if there is no XamlRoot.
            float scale = _swapChainPanel != null ? Math.Max(float.Epsilon, Math.Max(_swapChainPanel.CompositionScaleX, _swapChainPanel.CompositionScaleY)) :
                ((this.XamlRoot == null) ? 1 : (float)this.XamlRoot.RasterizationScale);

            // Any value below 0.001 becomes 0.01. This keeps callers that divide by the scale from
            // dividing by a tiny or zero number.
            if (scale < 0.001f)
            {
                scale = 0.01f;
            }

            return scale;
        }

        private CurrentManipulation _activeManipulation;

        private protected CurrentManipulation ActiveManipulation
        {
            get { return _activeManipulation; }
            set { _activeManipulation = value; }
        }

        private UserInteractionHandler CreateInteractionHandler()
        {
            return new StoreDeviceInteractionHandler(this);
        }

        internal virtual bool OnGeoViewTapped(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            CollapseAttribution();
            // Any tap first collapses an expanded attribution, whether or not the tap is handled.
            bool handled = false;
            // Screen-to-map conversion is done only when someone listens to either tap event.
            if (GeoViewTapped != null || _geoViewTapped != null)
            {
                MapPoint mapLocation = ScreenToLocationInternal(screenLocation);
                var eventArgs = new GeoViewInputEventArgs(screenLocation, mapLocation, device);
                GeoViewTapped?.Invoke(this, eventArgs);
                // Public listeners run first. Interface listeners run only when no public listener
                // marked the event handled.
                if (!eventArgs.Handled)
                {
                    _geoViewTapped?.Invoke(this, eventArgs);
                }
                handled = eventArgs.Handled;
            }
            if (!handled)
            {
                // The geometry editor gets the tap only when no listener handled it, the view is a
                // MapView with a started editor, and the input is not a mouse, or is a left mouse
                // button.
                if (((this as MapView)?.GeometryEditor?.IsStarted ?? false) && (device.Type != DeviceType.Mouse || device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.Left))
                {
                    handled = GeometryEditorInteractionTap(screenLocation, device.Type);
                }
            }
            return handled;
        }

        internal virtual bool OnGeoViewDoubleTapped(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            // Same order as tap: public handlers first, then interface handlers if not yet
            // handled.
            if (GeoViewDoubleTapped != null || _geoViewDoubleTapped != null)
            {
                MapPoint mapLocation = ScreenToLocationInternal(screenLocation);
                var eventArgs = new GeoViewInputEventArgs(screenLocation, mapLocation, device);
                GeoViewDoubleTapped?.Invoke(this, eventArgs);
                if (!eventArgs.Handled)
                {
                    _geoViewDoubleTapped?.Invoke(this, eventArgs);
                }
                return eventArgs.Handled;
            }
            return false;
        }

        internal virtual bool OnGeoViewHolding(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            // Only the public event exists for holding. Without a listener the hold is reported as
            // unhandled.
            if (GeoViewHolding != null)
            {
                MapPoint mapLocation = ScreenToLocationInternal(screenLocation);
                var eventArgs = new GeoViewInputEventArgs(screenLocation, mapLocation, device);
                GeoViewHolding(this, eventArgs);
                return eventArgs.Handled;
            }
            return false;
        }

        internal virtual bool OnGeoViewPointerDown()
        {
            return false;
        }

        internal virtual bool OnGeoViewKeyDown(string keyName, bool isRepeat, TimeSpan totalDuration, TimeSpan timeSinceLastRepeat, out bool startTracking)
        {
            // Overrides must also assign startTracking; the base reports no tracking and not
            // handled.
            return startTracking = false;
        }

        internal virtual bool OnGeoViewKeyUp(string keyName)
        {
            return false;
        }

        /// <summary>
        /// MapView maps to map coordinates; SceneView maps onto the base surface. Any other
        /// subclass throws.
        /// </summary>
        private MapPoint ScreenToLocationInternal(Point screenLocation)
        {
            if (this is MapView)
            {
                return (this as MapView).ScreenToLocation(screenLocation);
            }
            else if (this is SceneView)
            {
                return (this as SceneView).ScreenToBaseSurface(screenLocation);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        internal virtual bool OnGeoViewHoldEnded(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            return false;
        }

        internal virtual bool OnGeoViewPointerWheel(Point screenLocation, double rollAmount, DeviceIndependentPointingDevice device)
        {
            return false;
        }

        /// <summary>
        /// Returning true claims the manipulation for the editor; returning false lets normal pan,
        /// zoom and rotate run.
        /// </summary>
        internal virtual bool OnGeoViewManipulationDelta(Point origin, Point screenLocation, double translateX, double translateY, double scale, double rotation, bool isFlick, DeviceIndependentPointingDevice device)
        {
            // Allow using ManipulationDeltaRoutedEventArgs in the editor,
            // if editor is not started or if SHIFT is being pressed.                                
            if (((this as MapView)?.GeometryEditor?.IsStarted ?? false))
            {
                // Don't allow editor manipulation to start if the user is doing the "Shift keyboard zoom".
                if (DeviceInteractionHandler.IsModifierKeyPressed("Shift"))
                {
                    return false;
                }

                // Don't allow editor manipulation to start if the user is doing a non-editor manipulation (like zoom or rotate).
                if ((scale != 1 && scale != 0) || rotation != 0 || device.PointerCount > 1)
                {
                    return false;
                }

                // Flick while manipulating the editor should cancel
                if (isFlick && ActiveManipulation == CurrentManipulation.Editor)
                {
                    DeviceInteractionHandler?.CancelFlick();
                    return true; 
                }

                // We are not already manipulating anything, so use this manipulation for editor
                if (ActiveManipulation == CurrentManipulation.None)
                {
                    if (device.Type != DeviceType.Mouse || device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.Left)
                    {
                        // don't start editing while zooming into map with magnifier
                        if ((this as MapView)?.IsMagnifierVisible != true)
                        {
                            // Attempt to dispatch this manipulation to the editor
                            if (GeometryEditorInteractionDragStart(origin, device.Type))
                            {
                                // Mark the manipulation as owned by the editor so we keep dispatching manipulation changes to the editor.
                                ActiveManipulation = CurrentManipulation.Editor;
                            }
                        }
                    }
                }

                // If this is the active manipulation, dispatch the move event to the editor.
                if (ActiveManipulation == CurrentManipulation.Editor)
                {
                    // Each delta is dispatched as a move, with the current position as the screen
                    // location.
                    GeometryEditorInteractionDragMove(screenLocation, device);

                    // Indicate to the platform that we are handling this event
                    return true;
                }
            }
            return false;
        }

        internal virtual void OnGeoViewManipulationComplete(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            if (((this as MapView)?.GeometryEditor?.IsStarted ?? false) && (device.Type != DeviceType.Mouse || device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.Left))
            {
                GeometryEditorInteractionDragEnd(screenLocation);
            }
            // The owner is cleared for every completion, even when the editor did not get a drag
            // end. This keeps a stale owner from blocking the next manipulation.
            ActiveManipulation = CurrentManipulation.None;
        }

        /// <summary>
        /// Records who owns the current manipulation. Only None and Editor are tested in this part
        /// of the class.
        /// </summary>
        internal enum CurrentManipulation
        {
            None,
            PanZoomRotate,
            ZoomBox,
            Editor
        }

        internal virtual void OnGeoViewMouseMove(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            // Hover is forwarded when a mouse moves with no button pressed while the editor is
            // started, or for any pen. The pen case does not check that the editor is started.
            if ((((this as MapView)?.GeometryEditor?.IsStarted ?? false) && device.Type == DeviceType.Mouse && device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.None) || device.Type == DeviceType.Pen)
            {
                GeometryEditorInteractionMouseMove(screenLocation, device.Type, device);
            }
        }

        internal virtual void OnGeoViewMouseLeave(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            // Same condition as hover, so every forwarded hover can be followed by a matching
            // exit.
            if ((((this as MapView)?.GeometryEditor?.IsStarted ?? false) && device.Type == DeviceType.Mouse && device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.None) || device.Type == DeviceType.Pen)
            {
                GeometryEditorInteractionMouseExit();
            }
        }

        internal virtual bool OnGeoViewTwoFingerTap(Point screenLocation)
        {
            return false;
        }

        internal virtual bool OnGeoViewDoubleTapSlideStart(Point screenLocation)
        {
            return false;
        }

        internal virtual bool OnGeoViewDoubleTapSlideDrag(Point screenLocation, double translateX, double translateY)
        {
            return false;
        }

        internal virtual bool OnGeoViewDoubleTapSlideEnd(Point screenLocation, double translateX, double translateY)
        {
            return false;
        }

        /// <summary>Occurs when the map surface or scene view is tapped.</summary>
        /// <remarks>When enabled, the GeometryEditor will also raise tap events.</remarks>
        /// <seealso cref="Microsoft.UI.Xaml.UIElement.Tapped"/>
        /// <seealso cref="GeoViewDoubleTapped"/>
        public event EventHandler<GeoViewInputEventArgs> GeoViewTapped;

        /// <summary>Occurs when the map surface or scene view is double tapped.</summary>
        /// <remarks>When enabled, the GeometryEditor will also raise double tapped events.</remarks>
        /// <seealso cref="Microsoft.UI.Xaml.UIElement.DoubleTapped"/>
        /// <seealso cref="GeoViewTapped"/>
        public event EventHandler<GeoViewInputEventArgs> GeoViewDoubleTapped;

        /// <summary>Occurs when the map surface or scene view is held.</summary>
        /// <seealso cref="Microsoft.UI.Xaml.UIElement.Holding"/>
        public event EventHandler<GeoViewInputEventArgs> GeoViewHolding;

        internal event EventHandler<GeoViewInputEventArgs> DragCompleted;

        /// <summary>
        /// Internal listeners run first. The interface listeners get the event only if it is still
        /// unhandled.
        /// </summary>
        internal void RaiseDragCompleted(GeoViewInputEventArgs eventArgs)
        {
            DragCompleted?.Invoke(this, eventArgs);
            if(!eventArgs.Handled)
            {
                _geoViewDragCompleted?.Invoke(this, eventArgs);
            }
        }

        #region IGeoView

        private EventHandler<IGeoViewInputEventArgs> _geoViewDoubleTapped;

        event EventHandler<IGeoViewInputEventArgs> IGeoView.GeoViewDoubleTapped
        {
            add { _geoViewDoubleTapped += value; }
            remove { _geoViewDoubleTapped -= value; }
        }

        private EventHandler<IGeoViewInputEventArgs> _geoViewTapped;

        event EventHandler<IGeoViewInputEventArgs> IGeoView.GeoViewTapped
        {
            add { _geoViewTapped += value; }
            remove { _geoViewTapped -= value; }
        }

        private EventHandler<IGeoViewInputEventArgs> _geoViewDragCompleted;

        event EventHandler<IGeoViewInputEventArgs> IGeoView.DragCompleted
        {
            add { _geoViewDragCompleted += value; }
            remove { _geoViewDragCompleted -= value; }
        }


        #endregion IGeoView

        /// <summary>Cancels any running <see cref="MapView.SetViewpointCenterAsync(MapPoint, double)" /> or <see cref="GeoView.SetViewpointAsync(Viewpoint)" />  task or animation.</summary>
        /// <remarks>
        /// SetViewpoint and SetViewpointAsync operations that take a duration parameter will animate the transition from the current viewpoint to the new one.
        /// Ongoing animations may be stopped using this method.
        /// <para><b>Logistics</b></para>
        /// <para>This method has no effect if there are no running viewpoint animations.</para>
        /// </remarks>
        /// <example>
        /// <para>This example demonstrates a timer-based cancellation of viewpoint animation, using the duration parameter.</para>        
        /// <code>
        /// public void HandleAsyncButton(bool withDuration)
        /// {
        ///     if (withDuration)
        ///     {
        ///         // Set viewpoint center in 15 seconds
        ///         MyMapView.SetViewpointCenterAsync(new MapPoint(-119.31, 34.05), 5, TimeSpan.FromSeconds(15));
        ///     }
        ///     else
        ///     {
        ///         // Set viewpoint center without blocking the UI thread.
        ///         MyMapView.SetViewpointCenterAsync(new MapPoint(-119.31, 34.05));
        ///     }
        /// }
        /// 
        /// public void HandleCancelButton()
        /// {
        ///     // Cancel any in-progress viewpoint animations.
        ///     MyMapView.CancelSetViewpointOperations();
        /// }
        /// </code>    
        /// </example>
        /// <seealso cref="MapView.SetViewpointCenter(MapPoint, double)" />
        /// <seealso cref="MapView.SetViewpointCenterAsync(MapPoint, double)" />
        /// <seealso cref="GeoView.SetViewpoint(Viewpoint)" />
        /// <seealso cref="GeoView.SetViewpointAsync(Viewpoint)" />
        public abstract void CancelSetViewpointOperations();

        /// <summary>
        /// Receives physical pixels (logical size × scale factor), as computed in ResizeSurface.
        /// </summary>
        internal abstract void ResizeCoreView(int width, int height);

        /// <summary>
        /// Returns physical pixels. Callers divide by GetScaleFactor to get device-independent
        /// units.
        /// </summary>
        internal abstract Size GetCoreViewSize();

        /// <summary>Exports an image of the current displayed view.</summary>
        /// <returns>A <see cref="RuntimeImage"/> containing the exported image</returns>
        public async Task<RuntimeImage> ExportImageAsync()
        {
            // The DPI is passed along so the image carries the current display scale.
            return RuntimeImage.CreateFromCore(await CoreGeoView.ExportImageAsync().AsTask<CoreImage>(), GetDpi());
        }

        /// <summary>Gets or sets a collection of GraphicsOverlays that have been added to the View.</summary>
        /// <remarks>Add or remove items from the collection to display or hide graphics on the map or scene.</remarks>
        public GraphicsOverlayCollection GraphicsOverlays
        {
            get { return (GraphicsOverlayCollection)GetValue(GraphicsOverlaysProperty); }
            set { SetValue(GraphicsOverlaysProperty, value); }
        }

        private static void OnGraphicsOverlaysPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = (GeoView)d;
            var newCollection = e.NewValue as GraphicsOverlayCollection;
            var oldCollection = e.OldValue as GraphicsOverlayCollection;
            // In design mode, or before the core view exists, there is nothing to forward to.
            if (DesignTime.IsDesignMode || view.CoreGeoView == null)
            {
                return;
            }               
            if (!view._initializingDependencyProperties)
            {
                // Null is forwarded as is when the collection is cleared; the core receives no
                // overlays.
                view.CoreGeoView.GraphicsOverlays = newCollection?.CoreReference;
            }
        }

        /// <summary>Gets the current viewpoint from the base surface.</summary>
        /// <remarks>
        /// <para>The viewpoint has three properties: center, target scale and rotation.</para>
        /// <list type="bullet">
        /// <item><see cref="Viewpoint.TargetScale"/> returns the current target scale from the base surface.</item>
        /// <item><see cref="Viewpoint.TargetGeometry"/> returns the center point the current target scale.</item>
        /// <item><see cref="Viewpoint.RotationAngle"/> returns the rotation angle of current the target scale. The rotation angle is a value between 0 and 360 degrees.</item>
        /// </list>
        /// <para><b>Logistics</b></para>
        /// <para>
        /// The target scale does not vary with the screen size. That is, on a tablet and on a phone, the target scale will be the same at the same zoom level.
        /// </para>
        /// <para>
        /// For a MapView, <see cref="Viewpoint.TargetGeometry"/> represents the point in the middle of the view; changing the MapView's zoom level will change
        /// the MapView's <see cref="MapView.MapScale"/> property but will not change <see cref="Viewpoint.TargetScale"/>.
        /// </para>
        /// <para>
        /// For a SceneView, <see cref="Viewpoint.TargetGeometry"/> represents the point at the center of the
        /// <see cref="SceneView.Camera">SceneView Camera's</see> focal plane.  Changing the SceneView's zoom level
        /// will change the SceneView's <see cref="SceneView.CurrentViewpointCamera"/> property, but will not change
        /// <see cref="Viewpoint.TargetScale"/>.
        /// </para>
        /// </remarks>
        /// <example>
        /// <para>This example gets the current viewpoint from a map view.</para>        
        /// <code>
        /// var viewpoint = MyMapView.GetCurrentViewpoint(ViewpointType.BoudingGeometry);
        /// </code>
        /// </example>
        /// <seealso cref="GeoView.SetViewpoint(Viewpoint)"/>
        /// <seealso cref="GeoView.SetViewpointAsync(Viewpoint)"/>
        /// <seealso cref="Viewpoint.TargetScale"/>
        /// <seealso cref="Viewpoint.TargetGeometry"/>
        /// <seealso cref="Viewpoint.RotationAngle"/>
        public Viewpoint GetCurrentViewpoint(ViewpointType viewpointType)
        {
            // Returns whatever CreateFromCore gives for a null core viewpoint when the core view
            // is absent.
            return Viewpoint.CreateFromCore(_coreReference?.GetCurrentViewpoint(viewpointType));
        }

        internal Task<bool> SetViewpoint_Internal(Func<CoreTask> setViewpointAction)
        {
            // An active flick is cancelled first. Otherwise its inertia would keep moving the view
            // after the new viewpoint is set.
            DeviceInteractionHandler?.CancelFlick();
            return setViewpointAction().AsTask<bool>();
        }

        /// <summary>Sets the viewpoint.</summary>
        /// <param name="viewpoint">The new viewpoint.</param>
        /// <exception cref="ArgumentNullException">The viewpoint is null.</exception>
        /// <example>
        /// <para>This example sets the initial viewpoint on a MapView.</para> 
        /// <code>
        /// Viewpoint savedViewpoint = getDefaultViewpoint();
        /// MyMapView.SetViewpoint(savedViewpoint);
        /// </code>
        /// </example>
        /// <seealso cref="GeoView.SetViewpointAsync" />
        /// <seealso cref="GeoView.GetCurrentViewpoint" />
        /// <seealso cref="SceneView.SetViewpointCamera"/>
        /// <seealso cref="SceneView.SetViewpointCameraAsync(Camera, double)" />
        /// <seealso cref="MapView.SetViewpointGeometry(Geometry, double)"/>
        /// <seealso cref="MapView.SetViewpointGeometryAsync(Geometry, double)" />
        /// <seealso cref="MapView.SetViewpointCenter(MapPoint, double)" />
        /// <seealso cref="MapView.SetViewpointCenterAsync(MapPoint, double, TimeSpan)" />
        public void SetViewpoint(Viewpoint viewpoint)
        {
            if (viewpoint is null)
            {
                throw new ArgumentNullException(nameof(viewpoint));
            }

            // Without a core view the call does nothing. The async overloads throw instead.
            _coreReference?.SetViewpoint(viewpoint.CoreViewpoint);
        }

        /// <summary>Sets the viewpoint.</summary>
        /// <param name="viewpoint">The new viewpoint.</param>
        /// <returns>A task that represents the work queued to execute in the future.</returns>
        /// <example>
        /// <para>This example uses async/await to set a viewpoint. It passes the result of an asynchronous call to 
        /// restore a saved viewpoint.</para> 
        /// <code>
        /// public async Task&lt;bool> SetDefaultViewpoint()
        /// {
        ///     Viewpoint savedViewpoint = await viewpointService.GetDefaultViewpoint();
        ///     return await MyMapView.SetViewpointAsync(savedViewpoint);
        /// }
        ///</code>
        /// </example>
        /// <seealso cref="GeoView.SetViewpoint" />
        /// <seealso cref="GeoView.GetCurrentViewpoint" />
        /// <seealso cref="SceneView.SetViewpointCamera"/>
        /// <seealso cref="SceneView.SetViewpointCameraAsync(Camera, double)" />
        /// <seealso cref="MapView.SetViewpointGeometry(Geometry, double)"/>
        /// <seealso cref="MapView.SetViewpointGeometryAsync(Geometry, double)" />
        /// <seealso cref="MapView.SetViewpointCenter(MapPoint, double)" />
        /// <seealso cref="MapView.SetViewpointCenterAsync(MapPoint, double, TimeSpan)" />
        public Task<bool> SetViewpointAsync(Viewpoint viewpoint)
        {
            if (viewpoint is null)
            {
                throw new ArgumentNullException(nameof(viewpoint));
            }
            if (_coreReference is null)
            {
                throw new InvalidOperationException("Cannot set viewpoint before view has initialized.");
            }
            return SetViewpoint_Internal(() => _coreReference.SetViewpointAsync(viewpoint.CoreViewpoint));
        }

        /// <summary>Sets the viewpoint.</summary>
        /// <param name="viewpoint">The new viewpoint.</param>
        /// <param name="duration">The time interval to animate to the new viewpoint.</param>
        /// <returns>A task.</returns>
        /// <example>
        /// <para>This xample uses async/await to set a viewpoint. It passes the result of an asynchronous call
        ///  to restore a saved viewpoint. It sets the duration to 5 seconds.</para>
        /// <code>
        /// public async Task&lt;bool> SetDefaultViewpoint()
        /// {
        ///     Viewpoint savedViewpoint = await viewpointService.GetDefaultViewpoint();
        ///     return await MyMapView.SetViewpointAsync(savedViewpoint, TimeSpan.FromSeconds(5));
        /// }
        ///</code>
        /// </example>
        /// <seealso cref="GeoView.SetViewpoint" />
        /// <seealso cref="GeoView.GetCurrentViewpoint" />
        /// <seealso cref="SceneView.SetViewpointCamera(Camera)" />
        /// <seealso cref="SceneView.SetViewpointCameraAsync(Camera, double)" />
        public Task<bool> SetViewpointAsync(Viewpoint viewpoint, TimeSpan duration)
        {
            if (viewpoint == null)
            {
                throw new ArgumentNullException(nameof(viewpoint));
            }
            if (_coreReference is null)
            {
                throw new InvalidOperationException("Cannot set viewpoint before view has initialized.");
            }
            // The duration is sent as float seconds. For example, TimeSpan.FromMilliseconds(1500)
            // becomes 1.5f.
            return SetViewpoint_Internal(() => _coreReference.SetViewpointAsync(viewpoint.CoreViewpoint, (float)duration.TotalSeconds));
        }

        internal abstract Layer FindLayerByCoreLayer(CoreLayer coreLayer);

        /// <summary>Task for setting this GeoView to a specified viewpoint.</summary>
        /// <param name="bookmark">The new bookmark.</param>
        /// <returns>A task that represents the work queued to execute in the future.</returns>
        /// <example>
        /// <para>This xample uses async/await to set a viewpoint. It passes the result of an asynchronous call
        ///  to restore a saved viewpoint from a bookmark. It sets the duration to 5 seconds.</para>
        /// <code>
        /// public async Task&lt;bool> SetBookmark()
        /// {
        ///     Bookmark savedBookmark = await viewpointService.GetSavedBookmark();
        ///     return await MyMapView.SetBookmarkAsync(savedBookmark);
        /// }
        ///</code>
        /// </example>
        public Task<bool> SetBookmarkAsync(Bookmark bookmark)
        {
            if (bookmark == null)
            {
                throw new ArgumentNullException(nameof(bookmark));
            }
            if (_coreReference is null)
            {
                throw new InvalidOperationException("Cannot set bookmark before view has initialized.");
            }
            return SetViewpoint_Internal(() => _coreReference.SetBookmarkAsync(bookmark.CoreBookmark));
        }


        /// <summary>
        /// Returns the <seealso cref="LayerViewState"/> of a <seealso cref="Layer"/> in this <seealso cref="GeoView" />
        /// </summary>
        /// <param name="layer">The Layer</param>
        /// <returns>Returns a LayerViewState object, representing the <seealso cref="LayerViewStatus">status</seealso> of the
        /// Layer in this GeoView</returns>
        public LayerViewState GetLayerViewState(Layer layer)
        {
            if (layer == null)
            {
                throw new ArgumentNullException(nameof(layer));
            }
            return LayerViewState.CreateFromCore(_coreReference?.GetLayerViewState(layer.CoreLayer));
        }

        /// <summary>
        /// Identifies any graphics in the given <see cref="GraphicsOverlay" /> within a given screen
        /// tolerance.
        /// </summary>
        /// <param name="graphicsOverlay">The graphics overlay to identify.</param>
        /// <param name="screenPoint">Type <see cref="Point" />. The point on the control where the user clicked.</param>
        /// <param name="tolerance">
        /// Type <see cref="Double" />. A tolerance around the identified item which can help the user
        /// select an item. Units are in pixels.
        /// </param>
        /// <param name="returnPopupsOnly">If true, return only graphics which have associated popups.</param>
        /// <returns>
        /// Task returning an Identification of graphics in the overlay Graphics near to the
        /// point.
        /// </returns>
        /// <seealso cref="IdentifyLayersAsync(Point,double,bool)" />
        /// <seealso cref="IdentifyGraphicsOverlaysAsync(Point, double,bool)" />
        /// <seealso cref="IdentifyLayerAsync(Layer, Point, double, bool)" />
        public async Task<IdentifyGraphicsOverlayResult> IdentifyGraphicsOverlayAsync(GraphicsOverlay graphicsOverlay, Point screenPoint, double tolerance, bool returnPopupsOnly)
        {
            if (graphicsOverlay == null)
            {
                throw new ArgumentNullException(nameof(graphicsOverlay));
            }
            // Screen points are mapped into the draw surface's coordinate space before identify.
            // ConfigureAwait(false) means the result may be built off the UI thread.
            return IdentifyGraphicsOverlayResult.CreateFromCore(await _coreReference.IdentifyGraphicsOverlay(graphicsOverlay.CoreGraphicsOverlay, TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly).AsTask<CoreIdentifyGraphicsOverlayResult>().ConfigureAwait(false));
        }

        /// <summary>
        /// Identifies any graphics in the given <see cref="GraphicsOverlay" /> within a given screen
        /// tolerance.
        /// </summary>
        /// <param name="graphicsOverlay">The graphics overlay to identify.</param>
        /// <param name="screenPoint">Type <see cref="Point" />. The point on the control where the user clicked.</param>
        /// <param name="tolerance">
        /// Type <see cref="Double" />. A tolerance around the identified item which can help the user
        /// select an item. Units are in pixels.
        /// </param>
        /// <param name="returnPopupsOnly">If true, return only graphics which have associated popups.</param>
        /// <param name="maximumResults">Type <see cref="Int64" />. The maximum number of results to return.</param>
        /// <returns>
        /// Task returning an Identification of graphics in the overlay Graphics near to the
        /// point.
        /// </returns>
        public async Task<IdentifyGraphicsOverlayResult> IdentifyGraphicsOverlayAsync(GraphicsOverlay graphicsOverlay, Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResults)
        {
            if (graphicsOverlay == null)
            {
                throw new ArgumentNullException(nameof(graphicsOverlay));
            }
            // maximumResults is cast from long to int. Values beyond the int range wrap rather
            // than saturate.
            return IdentifyGraphicsOverlayResult.CreateFromCore(await _coreReference.IdentifyGraphicsOverlay(graphicsOverlay.CoreGraphicsOverlay, TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly, (int)maximumResults).AsTask<CoreIdentifyGraphicsOverlayResult>().ConfigureAwait(false));
        }

        /// <summary>
        /// Identifies any graphics in the <see cref="GraphicsOverlay">map's graphics overlays</see>
        /// within a given screen tolerance.
        /// </summary>
        /// <param name="screenPoint">Type <see cref="Point" />. The point on the control where the user clicked.</param>
        /// <param name="tolerance">
        /// Type <see cref="Double" />. A tolerance around the identified item which can help the user
        /// select an item. Units are in pixels.
        /// </param>
        /// <param name="returnPopupsOnly">If true, return only graphics which have associated popups.</param>
        /// <returns>
        /// Task returning an array of
        /// <see cref="IdentifyGraphicsOverlayResult">Identifications of Graphics</see> in each overlay. The result
        /// will include overlays where no graphics were found.
        /// </returns>
        /// <seealso cref="IdentifyLayersAsync(Point,double,bool)" />
        /// <seealso cref="IdentifyGraphicsOverlayAsync(GraphicsOverlay,Point,double,bool)" />
        /// <seealso cref="IdentifyLayerAsync(Layer, Point, double, bool)" />
        public async Task<IReadOnlyList<IdentifyGraphicsOverlayResult>> IdentifyGraphicsOverlaysAsync(Point screenPoint, double tolerance, bool returnPopupsOnly)
        {
            // The result list includes overlays with no hits, so callers must check each entry's
            // graphics.
            return new IdentifyGraphicsOverlayResultList(await _coreReference.IdentifyGraphicsOverlays(TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly).AsTask<CoreArray>().ConfigureAwait(false));
        }

        /// <summary>
        /// Identifies any graphics in the <see cref="GraphicsOverlay">map's graphics overlays</see>
        /// within a given screen tolerance.
        /// </summary>
        /// <param name="screenPoint">Type <see cref="Point" />. The point on the control where the user clicked.</param>
        /// <param name="tolerance">
        /// Type <see cref="Double" />. A tolerance around the identified item which can help the user
        /// select an item. Units are in pixels.
        /// </param>
        /// <param name="returnPopupsOnly">If true, return only graphics which have associated popups.</param>
        /// <param name="maximumResultsPerOverlay">Type <see cref="Int64" />. The maximum number of results to return per overlay.</param>
        /// <returns>
        /// Task returning an array of
        /// <see cref="IdentifyGraphicsOverlayResult">Identifications of Graphics</see> in each overlay. The result
        /// will include overlays where no graphics were found.
        /// </returns>
        public async Task<IReadOnlyList<IdentifyGraphicsOverlayResult>> IdentifyGraphicsOverlaysAsync(Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResultsPerOverlay)
        {
            // maximumResultsPerOverlay is cast to int the same way as maximumResults above.
            return new IdentifyGraphicsOverlayResultList(await _coreReference.IdentifyGraphicsOverlays(TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly, (int)maximumResultsPerOverlay).AsTask<CoreArray>().ConfigureAwait(false));
        }

        /// <summary>Identifies any items in the given layer within a given screen tolerance.</summary>
        /// <param name="layer">The layer to identify.</param>
        /// <param name="screenPoint">Type <see cref="Point" />. The point on the control where the user clicked.</param>
        /// <param name="tolerance">
        /// Type <see cref="Double" />. A tolerance around the identified item which can help the user
        /// select an item. Units are in pixels.
        /// </param>
        /// <param name="returnPopupsOnly">If true, return only graphics which have associated popups.</param>
        /// <returns>Task returning the matching elements of the given Layer</returns>
        /// <seealso cref="IdentifyLayersAsync(Point,double,bool)" />
        /// <seealso cref="IdentifyGraphicsOverlaysAsync(Point, double,bool)" />
        /// <seealso cref="IdentifyGraphicsOverlayAsync(GraphicsOverlay,Point,double,bool)" />
        public Task<IdentifyLayerResult> IdentifyLayerAsync(Layer layer, Point screenPoint, double tolerance, bool returnPopupsOnly)
        {
            return IdentifyLayerInternal(layer, screenPoint, tolerance, returnPopupsOnly, CancellationToken.None);
        }

        /// <summary>Identifies any items in the given layer within a given screen tolerance.</summary>
        /// <param name="layer">The layer to identify.</param>
        /// <param name="screenPoint">Type <see cref="Point" />. The point on the control where the user clicked.</param>
        /// <param name="tolerance">
        /// Type <see cref="Double" />. A tolerance around the identified item which can help the user
        /// select an item. Units are in pixels.
        /// </param>
        /// <param name="returnPopupsOnly">If true, return only graphics which have associated popups.</param>
        /// <param name="cancellationToken">A cancellation token to await for cancellation of the identify operation</param>
        /// <returns>Task returning the matching elements of the given Layer</returns>
        /// <seealso cref="IdentifyLayersAsync(Point,double,bool)" />
        /// <seealso cref="IdentifyGraphicsOverlaysAsync(Point, double,bool)" />
        /// <seealso cref="IdentifyGraphicsOverlayAsync(GraphicsOverlay,Point,double,bool)" />
        public Task<IdentifyLayerResult> IdentifyLayerAsync(Layer layer, Point screenPoint, double tolerance, bool returnPopupsOnly, CancellationToken cancellationToken)
        {
            return IdentifyLayerInternal(layer, screenPoint, tolerance, returnPopupsOnly, cancellationToken);
        }

        private async Task<IdentifyLayerResult> IdentifyLayerInternal(Layer layer, Point screenPoint, double tolerance, bool returnPopupsOnly, CancellationToken cancellationToken)
        {
            if (layer == null)
            {
                throw new ArgumentNullException(nameof(layer));
            }
            // The token is observed only on the managed task. The null check on layer throws on
            // the first await-free step, so it surfaces through the returned task.
            return IdentifyLayerResult.CreateFromCore(await _coreReference.IdentifyLayer(layer.CoreLayer, TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly).AsTask<CoreIdentifyLayerResult>(cancellationToken).ConfigureAwait(false));
        }

        /// <summary>Identifies any items in the given layer within a given screen tolerance.</summary>
        /// <param name="layer">The layer to identify.</param>
        /// <param name="screenPoint">Type <see cref="Point" />. The point on the control where the user clicked.</param>
        /// <param name="tolerance">
        /// Type <see cref="Double" />. A tolerance around the identified item which can help the user
        /// select an item. Units are in pixels.
        /// </param>
        /// <param name="returnPopupsOnly">If true, return only graphics which have associated popups.</param>
        /// <param name="maximumResults">Type <see cref="Int64" />. The maximum number of results to return per layer.</param>
        /// <returns>Task returning the matching elements of the given Layer</returns>
        public Task<IdentifyLayerResult> IdentifyLayerAsync(Layer layer, Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResults)
        {
            return IdentifyLayerInternal(layer, screenPoint, tolerance, returnPopupsOnly, maximumResults, CancellationToken.None);
        }

        /// <summary>Identifies any items in the given layer within a given screen tolerance.</summary>
        /// <param name="layer">The layer to identify.</param>
        /// <param name="screenPoint">Type <see cref="Point" />. The point on the control where the user clicked.</param>
        /// <param name="tolerance">
        /// Type <see cref="Double" />. A tolerance around the identified item which can help the user
        /// select an item. Units are in pixels.
        /// </param>
        /// <param name="returnPopupsOnly">If true, return only graphics which have associated popups.</param>
        /// <param name="maximumResults">Type <see cref="Int64" />. The maximum number of results to return per layer.</param>
        /// <param name="cancellationToken">A cancellation token to await for cancellation of the identify operation</param>
        /// <returns>Task returning the matching elements of the given Layer</returns>
        public Task<IdentifyLayerResult> IdentifyLayerAsync(Layer layer, Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResults, CancellationToken cancellationToken)
        {
            return IdentifyLayerInternal(layer, screenPoint, tolerance, returnPopupsOnly, maximumResults, cancellationToken);
        }

        private async Task<IdentifyLayerResult> IdentifyLayerInternal(Layer layer, Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResults, CancellationToken cancellationToken)
        {
            if (layer == null)
            {
                throw new ArgumentNullException(nameof(layer));
            }
            // Same path as above with a per-layer cap. The long value is cast to int.
            return IdentifyLayerResult.CreateFromCore(await _coreReference.IdentifyLayer(layer.CoreLayer, TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly, (int)maximumResults).AsTask<CoreIdentifyLayerResult>(cancellationToken).ConfigureAwait(false));
        }

        /// <summary>
        /// Identifies any items in all layers (including those in child group layers) within a given
        /// screen tolerance.
        /// </summary>
        /// <param name="screenPoint">Type <see cref="Point" />. The point on the control where the user clicked.</param>
        /// <param name="tolerance">
        /// Type <see cref="Double" />. A tolerance around the identified item which can help the user
        /// select an item. Units are in pixels.
        /// </param>
        /// <param name="returnPopupsOnly">If true, return only graphics which have associated popups.</param>
        /// <returns>
        /// Task returning an array of
        /// <see cref="IdentifyLayerResult">Identifications of elements</see> in each layer. The result will include
        /// layers where no items were found.
        /// </returns>
        public Task<IReadOnlyList<IdentifyLayerResult>> IdentifyLayersAsync(Point screenPoint, double tolerance, bool returnPopupsOnly)
        {
            return IdentifyLayersInternal(screenPoint, tolerance, returnPopupsOnly, CancellationToken.None);
        }

        /// <summary>
        /// Identifies any items in all layers (including those in child group layers) within a given
        /// screen tolerance.
        /// </summary>
        /// <param name="screenPoint">Type <see cref="Point" />. The point on the control where the user clicked.</param>
        /// <param name="tolerance">
        /// Type <see cref="Double" />. A tolerance around the identified item which can help the user
        /// select an item. Units are in pixels.
        /// </param>
        /// <param name="returnPopupsOnly">If true, return only graphics which have associated popups.</param>
        /// <param name="cancellationToken">A cancellation token to await for cancellation of the identify operation</param>
        /// <returns>
        /// Task returning an array of
        /// <see cref="IdentifyLayerResult">Identifications of elements</see> in each layer. The result will include
        /// layers where no items were found.
        /// </returns>
        public Task<IReadOnlyList<IdentifyLayerResult>> IdentifyLayersAsync(Point screenPoint, double tolerance, bool returnPopupsOnly, CancellationToken cancellationToken)
        {
            return IdentifyLayersInternal(screenPoint, tolerance, returnPopupsOnly, cancellationToken);
        }

        private async Task<IReadOnlyList<IdentifyLayerResult>> IdentifyLayersInternal(Point screenPoint, double tolerance, bool returnPopupsOnly, CancellationToken cancellationToken)
        {
            // Uses a token-aware AsTask, so cancelling completes the returned task as cancelled.
            return new IdentifyLayerResultList(await _coreReference.IdentifyLayers(TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly).AsTask<CoreArray>(cancellationToken).ConfigureAwait(false));
        }

        /// <summary>
        /// Identifies any items in all layers (including those in child group layers) within a given
        /// screen tolerance.
        /// </summary>
        /// <param name="screenPoint">Type <see cref="Point" />. The point on the control where the user clicked.</param>
        /// <param name="tolerance">
        /// Type <see cref="Double" />. A tolerance around the identified item which can help the user
        /// select an item. Units are in pixels.
        /// </param>
        /// <param name="returnPopupsOnly">If true, return only graphics which have associated popups.</param>
        /// <param name="maximumResultsPerLayer">Type <see cref="Int64" />. The maximum number of results to return per layer.</param>
        /// <returns>
        /// Task returning an array of
        /// <see cref="IdentifyLayerResult">Identifications of elements</see> in each layer. The result will include
        /// layers where no items were found.
        /// </returns>
        public Task<IReadOnlyList<IdentifyLayerResult>> IdentifyLayersAsync(Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResultsPerLayer)
        {
            return IdentifyLayersInternal(screenPoint, tolerance, returnPopupsOnly, maximumResultsPerLayer, CancellationToken.None);
        }

        /// <summary>
        /// Identifies any items in all layers (including those in child group layers) within a given
        /// screen tolerance.
        /// </summary>
        /// <param name="screenPoint">Type <see cref="Point" />. The point on the control where the user clicked.</param>
        /// <param name="tolerance">
        /// Type <see cref="Double" />. A tolerance around the identified item which can help the user
        /// select an item. Units are in pixels.
        /// </param>
        /// <param name="returnPopupsOnly">If true, return only graphics which have associated popups.</param>
        /// <param name="maximumResultsPerLayer">Type <see cref="Int64" />. The maximum number of results to return per layer.</param>
        /// <param name="cancellationToken">A cancellation token to await for cancellation of the identify operation</param>
        /// <returns>
        /// Task returning an array of
        /// <see cref="IdentifyLayerResult">Identifications of elements</see> in each layer. The result will include
        /// layers where no items were found.
        /// </returns>
        public Task<IReadOnlyList<IdentifyLayerResult>> IdentifyLayersAsync(Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResultsPerLayer, CancellationToken cancellationToken)
        {
            return IdentifyLayersInternal(screenPoint, tolerance, returnPopupsOnly, maximumResultsPerLayer, cancellationToken);
        }

        private async Task<IReadOnlyList<IdentifyLayerResult>> IdentifyLayersInternal(Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResultsPerLayer, CancellationToken cancellationToken)
        {
            // maximumResultsPerLayer is cast to int, with the same wrapping as the other identify
            // overloads.
            return new IdentifyLayerResultList(await _coreReference.IdentifyLayers(TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly, (int)maximumResultsPerLayer).AsTask<CoreArray>(cancellationToken).ConfigureAwait(false));
        }

        internal CoreCoordinate2D TransformToDrawSurface(Point p)
        {
            return TransformToDrawSurface(p.X, p.Y);
        }

        internal CoreCoordinate2D TransformToDrawSurface(double x, double y)
        {
            // Input points are in the control's coordinates, while the core works in the surface
            // border's coordinates. Without a surface, points are passed through unchanged.
            if (_mapSurfaceElement != null)
            {
                Point p = this.TransformToVisual(_mapSurfaceElement).TransformPoint(new Point(x, y));
                x = p.X;
                y = p.Y;
            }
            return new CoreCoordinate2D { X = x, Y = y };
        }

        internal Point TransformFromDrawSurface(CoreCoordinate2D corePoint)
        {
            // The coordinates pass through float before the transform, so precision beyond float
            // is dropped.
            Point p = new Point((float)corePoint.X, (float)corePoint.Y);
            if (_mapSurfaceElement != null)
            {
                // The inverse of TransformToDrawSurface, so callers get control-relative points.
                p = _mapSurfaceElement.TransformToVisual(this).TransformPoint(p);
            }
            return p;
        }

        internal void GeometryEditorInteractionCancel()
        {
            CoreGeoView?.GeometryEditorInteractionCancel();
        }

        internal void GeometryEditorInteractionDragEnd(Point screenPoint)
        {
            // The tracked pen is cleared before the core sees the drag end, so a drag that is
            // ending is not treated as pen hover.
            _editorPointerID = -1;
            CoreGeoView?.GeometryEditorInteractionDragEnd(TransformToDrawSurface(screenPoint));
        }

        internal void GeometryEditorInteractionDragMove(Point screenPoint, DeviceIndependentPointingDevice device)
        {
            CoreGeoView?.GeometryEditorInteractionDragMove(TransformToDrawSurface(screenPoint));
            // A pen can drive the editor without pressing, so its pointer id is remembered for
            // later moves.
            if (device.Type == DeviceType.Pen)
            {
                // Pen Devices can move without drag
                _editorPointerID = device.PointerID;
            }
        }

        internal bool GeometryEditorInteractionDragStart(Point screenPoint, DeviceType deviceType)
        {
            // Without a core view this reports not started, so the manipulation is left to
            // navigation.
            return CoreGeoView?.GeometryEditorInteractionDragStart(TransformToDrawSurface(screenPoint), deviceType) ?? false;
        }

        internal bool GeometryEditorInteractionTap(Point screenPoint, DeviceType deviceType)
        {
            // Without a core view the tap is reported as not handled by the editor.
            return CoreGeoView?.GeometryEditorInteractionTap(TransformToDrawSurface(screenPoint), deviceType) ?? false;
        }

        internal void GeometryEditorInteractionMouseMove(Point screenPoint, DeviceType deviceType, DeviceIndependentPointingDevice device)
        {
            if (device.Type == DeviceType.Pen)
            {
                // Pen Devices can move without drag
                _editorPointerID = device.PointerID;
            }
            CoreGeoView?.GeometryEditorInteractionMouseMove(TransformToDrawSurface(screenPoint), deviceType);
        }

        internal void GeometryEditorInteractionMouseExit()
        {
            CoreGeoView?.GeometryEditorInteractionMouseExit();
        }

        internal void SetIsInteracting(bool isInteracting, bool autoReset = false)
        {
            // The timer is stopped first so that an earlier auto-reset cannot clear IsInteracting
            // after this newer call.
            _isInteractingResetTimer.Stop();

            if (isInteracting)
            {
                _coreReference.IsInteracting = true;

                // With autoReset, the true state lasts 500 ms unless another call stops or
                // restarts the timer.
                if (autoReset)
                {
                    _isInteractingResetTimer.Start();
                }
            }
            else
            {
                _coreReference.IsInteracting = false;
            }
        }

        /// <summary>
        /// System.Timers.Timer raises this event on a thread-pool thread, not the UI thread.
        /// </summary>
        internal void IsInteractingResetTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Enabled is false if SetIsInteracting stopped the timer after this tick was queued. A
            // late tick then does nothing.
            if (_isInteractingResetTimer.Enabled)
            {
                _isInteractingResetTimer.Stop();

                // The view can be torn down while the tick is pending, so a disposed core view is
                // left untouched.
                if (!_coreReference.IsDisposed)
                {
                    _coreReference.IsInteracting = false;
                }
            }
        }
    }
}
