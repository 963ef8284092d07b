using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.RealTime;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UI.Controls;
using Microsoft.UI.Xaml;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Windows.Foundation;
using Point = Windows.Foundation.Point;

// Suppress warning about members hiding inherited members
#pragma warning disable 0114

namespace Esri.ArcGISRuntime.UI.Controls
{
    public abstract partial class GeoView
    {
        /// <summary>
        /// Shared by all public show-callout paths. Invoking the previous close action detaches the
        /// previous GeoElement's handlers before anything else.
        /// </summary>
        private void ShowCalloutAtInternal(MapPoint location, Microsoft.UI.Xaml.UIElement calloutContent, Point leaderOffset)
        {
            // Dismiss any existing callout
            _calloutOnCloseAction?.Invoke();
            // Cleared before validation, so the old handlers are gone even if this call throws or
            // returns early.
            _calloutOnCloseAction = null;

            if (location == null)
            {
                throw new ArgumentNullException(nameof(location));
            }

            // Without a template panel there is no callout control, and nothing is shown.
            if (_callout == null)
            {
                return;
            }

            // try and obtain the geoview spatial reference - we need this to convert between geometries
            SpatialReference mapSpatialReference = SpatialReference;
            // Without a view spatial reference the location cannot be matched to the view, so
            // nothing is shown.
            if (mapSpatialReference == null)
            {
                return;
            }

            // set the position of the ViewOverlayItem
            // NOTE: we don't use z position of the location when creating geometry as not all geoviews support elevation
            if (location.SpatialReference != null && !location.SpatialReference.IsEqual(mapSpatialReference))
            {
                // Project visible area to the same spatial reference        
                location = (MapPoint)GeometryEngine.Project(location, mapSpatialReference);
            }
            else if (location.SpatialReference == null)
            {
                // ensure the output geometry has the same spatial reference as the map
                if (location.HasZ)
                {
                    location = new MapPoint(location.X, location.Y, location.Z, mapSpatialReference);
                }
                else
                {
                    location = new MapPoint(location.X, location.Y, mapSpatialReference);
                }
            }

            // A projection can produce an empty point, which has no screen position, so nothing is
            // shown.
            if (location.IsEmpty)
            {
                return;
            }

            _callout.Content = calloutContent;
            _callout.LeaderOffsetX = leaderOffset.X;
            _callout.LeaderOffsetY = leaderOffset.Y;
            // The anchor is stored as the attached ViewOverlayAnchor property, which
            // ArrangeCallout reads back.
            SetViewOverlayAnchor(_callout, location);

            // Start by hiding callout, then show it animated
            _callout.StartHideVisualState();
            _callout.StartShowVisualState();

            // Positions the callout now instead of waiting for the next viewpoint change.
            ArrangeCallout();
        }

        private CalloutDefinitionView GenerateCalloutContents(CalloutDefinition style)
        {
            // The padding is read lazily through a delegate, so it follows the callout's current
            // padding and is default if there is no callout.
            return new CalloutDefinitionView(style, () => _callout?.Padding ?? default(Thickness));
        }

        /// <summary>Dismisses the map Callout if it is visible.</summary>
        /// <remarks>This method collapses the <see cref="Callout"/> if it is visible, otherwise it does nothing.</remarks>        
        /// <seealso cref="GeoView.IsCalloutVisible"/>
        /// <seealso cref="GeoView.ShowCalloutAt(MapPoint, CalloutDefinition)"/>                
        /// <seealso cref="GeoView.ShowCalloutForGeoElement(GeoElement, Point, CalloutDefinition)"/> 
        private void DismissCalloutInternal()
        {
            // Collapse callout
            if (_callout != null)
            {
                // Hiding also clears Content, because IsCalloutVisible is based on Content, not on
                // Visibility.
                _callout.Visibility = Visibility.Collapsed;
                _callout.Content = null;
            }
        }

        private bool IsCalloutVisibleInternal
        {
            // Visibility is derived from Content, so a collapsed callout that still holds content
            // still counts as visible.
            get { return _callout?.Content != null; }
        }

        private void ArrangeCallout()
        {
            if (_callout != null && IsCalloutVisible)
            {
                Size resolution = GetCoreViewSize();
                float scale = GetScaleFactor();
                var visibility = LocationVisibility.NotVisible;

                var location = GetViewOverlayAnchor(_callout);
                if (location == null)
                {
                    return;
                }

                // Converts physical pixels to device-independent units. Example: 1920 px at scale
                // 1.5 gives 1280 DIPs.
                double screenWidth = resolution.Width / scale;
                double screenHeight = resolution.Height / scale;

                Point point = new Point(0, 0);
                if (this is MapView)
                {
                    point = ((MapView)this).LocationToScreen(location);
                    // A point outside the range 0..width by 0..height is NotVisible, so an
                    // off-screen anchor hides the callout.
                    visibility = point.X < 0 || point.Y < 0 || point.X > screenWidth || point.Y > screenHeight ? LocationVisibility.NotVisible : LocationVisibility.Visible;
                }
                else if (this is SceneView)
                {
                    // SceneView also reports occlusion and far-plane culling.
                    point = ((SceneView)this).LocationToScreen(location, out visibility);
                    if (visibility == LocationVisibility.Occluded || visibility == LocationVisibility.FarClippingPlaneCulled)
                    {
                        // Ugly fix for scene view when the base surface isn't hit, such as when we have drilled
                        // below the ground or when we have zoomed away from the surface.
                        if (((SceneView)this).Camera.Location.Z > 10000)
                        {
                            visibility = LocationVisibility.Visible;
                        }
                    }
                }

                _callout.UpdateVisibility(visibility);

                if (visibility != LocationVisibility.NotVisible)
                {
                    // The screen point is translated into the callout parent's coordinates,
                    // because the callout is a sibling of the overlay border and not a child of
                    // the surface.
                    Point p = this.TransformToVisual(_callout.Parent as FrameworkElement).TransformPoint(point);
                    _callout.RenderTransform = new Microsoft.UI.Xaml.Media.TranslateTransform { X = p.X, Y = p.Y };
                    _callout.UpdateAlignment(screenWidth, screenHeight, p);
                }
            }
        }

        /// <summary>
        /// The core calls this from a non-UI thread. All work is marshalled to the dispatcher after
        /// a short delay.
        /// </summary>
        void ICoreCallback_GeoView_NavigationChanged.NavigationChanged(bool isNavigating)
        {
            // Need to see if map is still navigating 
            Action action = async () =>
            {
                // delay is needed due to the way rendering loop moves into interacting state first before the navigating state.
                // This will fire the notify event twice for the scenario below.  A better solution needs to be found
                // The scenario that this is the issue is: When Rotating, we first get a Interacting == true event, then a Navigating == true event
                // then Interacting == false, Navigating == true and then Navigating == false.  This will generate two PropertyChanged events.
                await Task.Delay(50);
                bool newIsNavigatingState = (_coreReference.IsNavigating || _coreReference.IsInteracting);

                // Completion is raised only when both the callback argument and the current core
                // flags say navigation has stopped.
                if (!isNavigating && !newIsNavigatingState)
                {
                    NavigationCompleted?.Invoke(this, EventArgs.Empty);
                }

                // IsNavigating is raised only on a real transition, compared with the last value
                // raised.
                if (_lastIsNavigatingState != newIsNavigatingState)
                {
                    // Not naviating could be if an animation finishes, or if 
                    // we get a manipulation complete event.
                    OnPropertyChanged(nameof(IsNavigating));
                    _lastIsNavigatingState = newIsNavigatingState;
                }

                if (_coreReference.IsInteracting)
                {
                    // Interacting with the map collapses an expanded attribution.
                    CollapseAttribution();
                }
            };

            RunOnDispatcher(action);
        }

        void ICoreCallback_GeoView_DrawStatusChanged.DrawStatusChanged(CoreDrawStatus status)
        {
            // Needed to handle the issue with the core raising this event from a thread that is not the UI thread
            Action action = UpdateDrawStatus;

            RunOnDispatcher(action);
        }

        /// <summary>Occurs when the <see cref="DrawStatus" /> property changes.</summary>
        public event EventHandler<DrawStatusChangedEventArgs> DrawStatusChanged;

        /// <summary>Occurs when the <see cref="LayerViewState" /> of a <see cref="Layer" /> has changed.</summary>
        public event EventHandler<LayerViewStateChangedEventArgs> LayerViewStateChanged;

        void ICoreCallback_GeoView_LayerViewStateChanged.LayerViewStateChanged(CoreLayer coreLayer, CoreLayerViewState layerViewState)
        {
            // The handler list is copied at callback time. Handlers added after the callback but
            // before dispatch are not called for this change.
            var eventCopy = LayerViewStateChanged;
            // Errors are traced right away on the calling thread, even when nobody listens to the
            // event.
            if (layerViewState.Status.HasFlag(CoreLayerViewStatus.Error))
            {
                // The core error is disposed after use, whether or not a message was traced.
                using (CoreError error = layerViewState.Error)
                {
                    if (error != null)
                    {
                        Layer layer = Layer.CreateFromCore(coreLayer);
                        Trace.WriteLine("LayerViewState Error: " + layer?.GetType().Name + "\n\t" + error.Message, "ArcGIS Maps SDK");
                    }
                }
            }

            Action action = () =>
            {
                if (eventCopy != null)
                {
                    // Get the Layer object for this CoreLayer
                    var layer = FindLayerByCoreLayer(coreLayer);
                    // Layers that FindLayerByCoreLayer cannot map to a managed layer are dropped
                    // without raising the event.
                    if (layer != null)
                    {
                        eventCopy(this, new LayerViewStateChangedEventArgs(layer, LayerViewState.CreateFromCore(layerViewState)));
                    }
                }
            };

            RunOnDispatcher(action);
        }

        void ICoreCallback_GeoView_SpatialReferenceChanged.SpatialReferenceChanged()
        {
            // Clear the spatial reference
            RuntimeLazy.Clear(out _spatialReference, out _spatialReferenceInitialized, _thisLock);

            // Raise property changed
            OnPropertyChanged(nameof(SpatialReference));

            // Raise event
            EventHandler handler = SpatialReferenceChanged;
            Action action = () =>
            {
                handler?.Invoke(this, EventArgs.Empty);
            };

            // Raise event
            RunOnDispatcher(action);
        }

        /// <summary>Occurs when the <see cref="SpatialReference" /> has changed.</summary>
        public event EventHandler SpatialReferenceChanged;

        void ICoreCallback_GeoView_ViewpointChanged.ViewpointChanged()
        {
            RunOnDispatcher(OnRaiseViewpointChanged);
        }

        void ICoreCallback_GeoView_AttributionChanged.AttributionChanged()
        {
            // The text is applied on the UI thread. OnPropertyChanged dispatches too, so the
            // property notification is queued after the value update when called off the UI
            // thread.
            RunOnDispatcher(OnAttributionTextChanged);

            // Raise property changed
            OnPropertyChanged(nameof(AttributionText));
        }

        void ICoreCallback_GeoView_TimeExtentChanged.TimeExtentChanged()
        {
            // Ignores the echo of a TimeExtent that this class pushed to the core itself.
            if (_suppressTimeExtentChangedEvent)
            {
                return;
            }

            RunOnDispatcher(() =>
            {
                // The flag stops OnTimeExtentPropertyChanged from writing the same extent back to
                // the core.
                _suppressTimeExtentChangedEvent = true;
                SetValue(TimeExtentProperty, TimeExtent.CreateFromCore(_coreReference.TimeExtent));
                _suppressTimeExtentChangedEvent = false;
            });
        }

        /// <summary>Occurs when the current viewpoint has changed.</summary>
        public event EventHandler ViewpointChanged;

        /// <summary>
        /// Overlays and the callout are re-positioned on every viewpoint change, after listeners
        /// have run.
        /// </summary>
        internal virtual void OnRaiseViewpointChanged()
        {
            ViewpointChanged?.Invoke(this, EventArgs.Empty);
            ArrangeViewOverlays();
        }

        private protected void RunOnDispatcher(Action action)
        {
            // With no dispatcher queue the action is dropped without running.
            if (DispatcherQueue == null)
            {
                return;
            }

            // On the UI thread the action runs synchronously, so callers on that thread see its
            // effects at once.
            if (DispatcherQueue.HasThreadAccess)
            {
                // Invoke directly
                action();
            }
            else
            {
                // Dispatch
                DispatcherQueue.TryEnqueue(new Microsoft.UI.Dispatching.DispatcherQueueHandler(() => action()));
            }
        }

        /// <summary>
        /// Creates and shows a <see cref="Callout" /> for a <see cref="GeoElement" /> in the geoview.
        /// </summary>
        /// <remarks>Note that the tapPosition parameter is in screen, e.g. device independant pixels (DIPs).</remarks>
        /// <param name="element">
        /// The <see cref="GeoElement">geo element </see>with which to populate callout content.
        /// </param>
        /// <param name="tapPosition">The deice independant pixel position where the callout is to be shown.</param>
        /// <param name="definition">The <see cref="CalloutDefinition"/> which defines the content of the callout.</param>
        /// <example>
        /// <para>This example identifies any graphics near the tap, and selects the first one found.</para> 
        /// <code>
        /// private async Task HandleGeoViewTappedAsync(object sender, GeoViewInputEventArgs e)
        /// {
        ///    var result = await MyMapView.IdentifyGraphicsOverlayAsync(MyMapView.GraphicsOverlays[0], e.Position, 10, false);
        ///    if (result.Graphics.Count > 0)
        ///    {
        ///        Esri.ArcGISRuntime.UI.Graphic selectedGraphic = result.Graphics[0];
        ///
        ///        ObservableFeatureAttributesCollection attributes = new ObservableFeatureAttributesCollection();
        ///        foreach (var attribute in selectedGraphic.Attributes)
        ///        {
        ///            attributes.Add(new Core.Mapping.FeatureAttribute(attribute.Key, attribute.Value));
        ///        }
        /// 
        ///        _callout = new Esri.ArcGISRuntime.UI.Controls.Callout(
        ///            attributes,                
        ///            new CalloutDefinition());
        ///
        ///        Popup p = new Popup(selectedGraphic, _callout);
        ///        MyMapOverlays.Children.Add( p );                
        ///    }
        /// }
        /// </code>
        /// </example>
        /// <seealso cref="ShowCalloutAt(MapPoint,CalloutDefinition)"/>
        /// <seealso cref="DismissCallout"/>
        /// <seealso cref="IsCalloutVisible"/>
        public void ShowCalloutForGeoElement(GeoElement element, Point tapPosition, CalloutDefinition definition)
        {
            // Arguments are checked synchronously. The rest runs without awaiting, and its
            // exceptions are swallowed inside ShowCalloutForGeoElementAsync.
            if (element == null)
            {
                throw new ArgumentNullException(nameof(element));
            }

            if (definition == null)
            {
                throw new ArgumentNullException(nameof(definition));
            }

            ShowCalloutForGeoElementAsync(element, tapPosition, definition);
        }

        private async Task ShowCalloutForGeoElementAsync(GeoElement element, Point tapPosition, CalloutDefinition definition)
        {
            try
            {
                // Grab the tap location to centre the callout upon...
                MapPoint tapLocation = (this is MapView) ? (this as MapView).ScreenToLocation(tapPosition) : (this as SceneView).ScreenToBaseSurface(tapPosition);

                // No map location for the tap: a point geometry is used in its place, and other
                // geometries show no callout.
                if (tapLocation == null)
                {
                    // Use the element's center if we can't get a tap location because the element is in a 3D Scene.
                    if (element.Geometry is MapPoint point)
                    {
                        tapLocation = point;
                    }
                    else
                    {
                        return;
                    }
                }

                // Calculate the position (in map coordinates) of the popup's anchor point.
                MapPoint anchorLocation = CalculateCalloutAnchorPosition(element, tapLocation);

                // No position for the callout, exit
                if (anchorLocation == null)
                {
                    return;
                }

                // An icon taken from the symbol is only generated when the definition has none,
                // and it is stored on the definition itself.
                if (definition.Icon == null)
                {
                    // Extract a symbol from the feature or graphic to use as an image for the callout.
                    Symbol sym = null;

                    var feature = element as Feature;
                    if (feature != null)
                    {
                        // A feature's symbol comes from its layer renderer. A graphic's own symbol
                        // takes precedence over its overlay renderer.
                        sym = (feature.FeatureTable?.Layer as FeatureLayer)?.Renderer?.GetSymbol(feature, true);
                    }
                    else
                    {
                        var grahpic = element as Graphic;
                        if (grahpic != null)
                        {
                            sym = grahpic.Symbol ?? grahpic.GraphicsOverlay?.Renderer?.GetSymbol(element, true);
                        }
                    }

                    // Create a PictureMarkerSymbol with an image representing the annotation
                    if (sym != null && definition.Icon == null)
                    {
                        // The callout can fail if the image couldn't be loaded
                        try
                        {
                            await definition.SetIconFromSymbolAsync(sym, GetDpi());
                        }
                        catch 
                        { 
                        }
                    }
                }

                // Create the view for the callout
                CalloutDefinitionView contents = GenerateCalloutContents(definition);

                // One token per shown callout. Updates from the element check it and stop once
                // this callout is closed.
                var tokenSource = new CancellationTokenSource();
                CancellationToken cancellationToken = tokenSource.Token;

                // Update the callout contents using the feature's attributes (if necessary)
                UpdateCalloutText(element, definition, contents, cancellationToken);

                // Show the popup
                ShowCalloutAtInternal(anchorLocation, contents, new Point(definition.LeaderOffsetX, definition.LeaderOffsetY));

                // Dynamic entities report changes through their own event instead of
                // INotifyPropertyChanged.
                if (element is DynamicEntity dynamicEntity)
                {
                    EventHandler<DynamicEntityChangedEventArgs> changedHandler = (s, e) =>
                    {
                        if (cancellationToken.IsCancellationRequested)
                        {
                            return;
                        }

                        // update the callout anchor location
                        MapPoint newAnchorLocation = CalculateCalloutAnchorPosition(dynamicEntity, tapLocation);
                        if (newAnchorLocation != null)
                        {
                            UpdateCalloutLocation(newAnchorLocation, cancellationToken);
                        }

                        // We cannot change TextExpression and DetailTextExpression on a dynamic entity at this time, so we can always use the same expression
                        // to update the callout.
                        UpdateCalloutText(element, definition, contents, tokenSource.Token);
                    };

                    // It is necessary to detach the event when this instance of callout is dismissed, in order to prevent this instance from persisting in memory.
                    // There are many reasons that a callout could be dismissed without DynamicEntity expiring: MapView.DismissCallout is being called on
                    // another dynamic entity occurs, or GeoView navigates, or user taps on something else.
                    _calloutOnCloseAction = () => dynamicEntity.DynamicEntityChanged -= changedHandler;
                    // The close action is set before subscribing, so a dismiss from here on always
                    // detaches this handler.
                    dynamicEntity.DynamicEntityChanged += changedHandler;
                }
                else if (element is System.ComponentModel.INotifyPropertyChanged inpc)
                {
                    PropertyChangedEventHandler changedHandler = (s, e) =>
                    {
                        if (cancellationToken.IsCancellationRequested)
                        {
                            return;
                        }

                        GeoElement ge = s as GeoElement;

                        if (ge != null)
                        {
                            // A Geometry change moves the anchor; an Attributes change refreshes
                            // the text. Other properties are ignored.
                            if (e.PropertyName == "Geometry")
                            {
                                // Update the callout anchor location
                                MapPoint newAnchorLocation = CalculateCalloutAnchorPosition(ge, tapLocation);
                                if (newAnchorLocation != null)
                                {
                                    UpdateCalloutLocation(newAnchorLocation, cancellationToken);
                                }
                            }
                            else if (e.PropertyName == "Attributes")
                            {
                                // Update text and detail elements
                                UpdateCalloutText(element, definition, contents, cancellationToken);
                            }
                        }
                    };

                    EventHandler attributeChanged = (s, e) =>
                    {
                        UpdateCalloutText(element, definition, contents, cancellationToken);
                    };


                    inpc.PropertyChanged += changedHandler;
                    EventHandler dictChanged = null;

                    if (element.Attributes is INotifyAttributeChanged dict)
                    {
                        // Attribute change tracking is attached only when an expression depends on
                        // attributes.
                        if (!string.IsNullOrEmpty(definition.TextExpression) || !string.IsNullOrEmpty(definition.DetailTextExpression))
                        {
                            dictChanged = attributeChanged;
                            dict.AttributeChanged += dictChanged;
                        }
                    }

                    // It is necessary to detach the event when this instance of callout is dismissed, in order to prevent this instance from persisting in memory.
                    _calloutOnCloseAction = () =>
                    {
                        // Cancelling first stops any pending text or location update from applying
                        // after the handlers are removed.
                        tokenSource.Cancel();
                        inpc.PropertyChanged -= changedHandler;
                        if (dictChanged != null)
                        {
                            // Detaches from the current Attributes object. If that object was
                            // replaced, the one originally subscribed keeps the handler.
                            if (element.Attributes is INotifyAttributeChanged dict1)
                            {
                                dict1.AttributeChanged -= dictChanged;
                            }
                        }
                    };
                }
            }
            catch
            {

            }
        }

        private void UpdateCalloutText(GeoElement element, CalloutDefinition definition, CalloutDefinitionView contents, CancellationToken cancellationToken)
        {
            // An expression is evaluated only when no fixed Text is set, so fixed text always
            // takes precedence.
            if (!string.IsNullOrEmpty(definition.TextExpression) && string.IsNullOrEmpty(definition.Text))
            {
                definition.UpdateTextFromExpression(element).ContinueWith(task =>
                {
                    RunOnDispatcher(() =>
                    {
                        // Checked on the UI thread, so a result that arrives after dismissal is
                        // dropped.
                        if (!cancellationToken.IsCancellationRequested)
                        {
                            contents.SetText(task.Result);
                        }
                    });
                }, TaskContinuationOptions.NotOnFaulted);
            }

            // Same rule for the detail text: a fixed DetailText takes precedence over the
            // expression.
            if (!string.IsNullOrEmpty(definition.DetailTextExpression) && string.IsNullOrEmpty(definition.DetailText))
            {
                definition.UpdateDetailTextFromExpression(element).ContinueWith(task =>
                {
                    RunOnDispatcher(() =>
                    {
                        if (!cancellationToken.IsCancellationRequested)
                        {
                            contents.SetDetailsText(task.Result);
                        }
                    });
                }, TaskContinuationOptions.NotOnFaulted);
            }
        }

        private static MapPoint CalculateCalloutAnchorPosition(GeoElement element, MapPoint tapLocation)
        {
            // Use the tap location if there is no geometry
            Esri.ArcGISRuntime.Geometry.Geometry geometry = element.Geometry ?? tapLocation;

            // ensure same spatial reference system is used
            if (geometry.SpatialReference == null || tapLocation.SpatialReference == null)
            {
                if (tapLocation.SpatialReference != geometry.SpatialReference)
                {
                    tapLocation = new MapPoint(tapLocation.X, tapLocation.Y, geometry.SpatialReference);
                }

            }
            else if (geometry.SpatialReference != null && tapLocation.SpatialReference != null && !geometry.SpatialReference.IsEqual(tapLocation.SpatialReference))
            {
                // When both sides have different references, the geometry is projected into the
                // tap's reference, so the returned anchor is in tap coordinates.
                geometry = GeometryEngine.Project(geometry, tapLocation.SpatialReference);
            }

            // get the x and y coordinates to be used for identifying the calloutstyle
            MapPoint position = null;

            // Treat points as absolute, and calculate the callout position simply using the x and y of the points.
            if (geometry is MapPoint point)
            {
                position = point;
            }
            else if (geometry is Polygon || geometry is Envelope)
            {
                // Position callout where the tap occurred for polygons, if tap occurred within the shape extents. 
                if (GeometryEngine.Within(tapLocation, geometry))
                {
                    position = tapLocation;
                }
                else // otherwise relative to the shape extents
                {
                    position = GeometryEngine.NearestCoordinate(geometry, tapLocation)?.Coordinate;
                }
            }
            else if (geometry is Multipoint)
            {
                // A multipoint snaps to its nearest vertex, not to a point between vertices.
                position = GeometryEngine.NearestVertex(geometry, tapLocation)?.Coordinate;
            }
            else if (geometry is Polyline)
            {
                position = GeometryEngine.NearestCoordinate(geometry, tapLocation)?.Coordinate;
            }
            // Null for other geometry types, or when the nearest lookup fails. Callers then show
            // no callout.
            return position;
        }

        /// <summary>Shows a callout for a <see cref="MapPoint" /> in the artifact.</summary>
        /// <param name="location">The location of the base of the callout leader, in map coordinates.</param>
        /// <param name="definition">The <see cref="CalloutDefinition"/> which defines the content of the callout.</param>
        /// <example>
        /// <para>This snippet shows the callout when the view is tapped.</para>
        /// <code>
        /// private void MapView_Tapped(object sender, GeoViewInputEventArgs e)            
        /// {                        
        ///    _callout = new Esri.ArcGISRuntime.UI.CalloutStyle(@&quot;Location: &quot; + e.Location.X.ToString(&quot;F3&quot;) + &quot;, &quot; + e.Location.Y.ToString(&quot;F3&quot;), new Point(0,10));            
        ///    MyMapView.MapOverlays.Visibility = System.Windows.Visibility.Visible;
        ///    MyMapView.ShowCalloutAt(e.Location, _callout);
        /// }
        /// </code>
        /// </example>
        /// <seealso cref="ShowCalloutForGeoElement(GeoElement, Point, CalloutDefinition)"/>
        /// <seealso cref="DismissCallout"/>
        /// <seealso cref="IsCalloutVisible"/>
        public void ShowCalloutAt(MapPoint location, CalloutDefinition definition)
        {
            if (location == null)
            {
                throw new ArgumentNullException(nameof(location));
            }

            if (definition == null)
            {
                throw new ArgumentNullException(nameof(definition));
            }

            // The leader offset comes from the definition, with X and Y passed through as given.
            ShowCalloutAtInternal(location, GenerateCalloutContents(definition), new Point(definition.LeaderOffsetX, definition.LeaderOffsetY));
        }

        /// <summary>Shows a callout for a <see cref="MapPoint" /> in the artifact.</summary>
        /// <param name="location">The location of the base of the callout leader, in map coordinates.</param>
        /// <param name="calloutContent">The <see cref="Microsoft.UI.Xaml.UIElement"/> ot show in the callout.</param>
        /// <param name="leaderOffset">An optional location to draw the leader line of the Callout (relative to the callout itself)</param>
        /// <example>
        /// <para>This snippet shows the callout when the view is tapped.</para>
        /// <code>
        /// private void MapView_Tapped(object sender, GeoViewInputEventArgs e)            
        /// {                        
        ///    var calloutContent = new Microsoft.UI.Xaml.Controls.TextBlock()
        ///    {
        ///        Text = $"Location: {location.X:F3}, {location.Y:F3}",
        ///        Padding = new Thickness(10),
        ///        Foreground = new SolidColorBrush(Microsoft.UI.Colors.White)
        ///    };
        ///    var leaderOffset = new Point(0, 15);
        ///    
        ///    MyMapView.MapOverlays.Visibility = System.Windows.Visibility.Visible;
        ///    MyMapView.ShowCalloutAt(e.Location, calloutContent, leaderOffset);
        /// }
        /// </code>
        /// </example>
        /// <seealso cref="ShowCalloutForGeoElement(GeoElement, Point, CalloutDefinition)"/>
        /// <seealso cref="DismissCallout"/>
        /// <seealso cref="IsCalloutVisible"/>
        public void ShowCalloutAt(MapPoint location, Microsoft.UI.Xaml.UIElement calloutContent, Point leaderOffset = default(Point))
        {
            if (location == null)
            {
                throw new ArgumentNullException(nameof(location));
            }

            if (calloutContent == null)
            {
                throw new ArgumentNullException(nameof(calloutContent));
            }

            ShowCalloutAtInternal(location, calloutContent, leaderOffset);
        }

        /// <summary>
        /// udpate the callout location with new anchor position, if callout still exists and cancellation token isn't triggered
        /// </summary>
        /// <param name="anchorLocation">new anchor</param>
        /// <param name="cancellationToken">CancellationToken to check</param>
        internal void UpdateCalloutLocation(MapPoint anchorLocation, CancellationToken cancellationToken)
        {
            // Without a callout control there is nothing to move.
            if (_callout == null)
            {
                return;
            }
            // Do the check and set the location on the UI thread so that its not changed during these operations
            RunOnDispatcher(() =>
            {
                // Checked again on the UI thread, because the callout can be dismissed or the
                // template replaced before this runs.
                if (_callout != null && !cancellationToken.IsCancellationRequested)
                {
                    _callout.AnchorLocation = anchorLocation;
                    ArrangeCallout();
                }
            });
        }

        /// <summary>Dismisses the map Callout if it is visible.</summary>
        /// <remarks>This method collapses the <see cref="Callout"/> if it is visible, otherwise it does nothing.</remarks>        
        /// <seealso cref="GeoView.IsCalloutVisible"/>
        /// <seealso cref="GeoView.ShowCalloutAt(MapPoint, CalloutDefinition)"/>                
        /// <seealso cref="GeoView.ShowCalloutForGeoElement(GeoElement, Point, CalloutDefinition)"/>        
        public void DismissCallout()
        {
            // The handlers are detached before the callout is cleared, so no pending update
            // reappears after dismissal.
            _calloutOnCloseAction?.Invoke();
            _calloutOnCloseAction = null;
            DismissCalloutInternal();
        }

        /// <summary>Returns <c>true</c> when the callout is visible.</summary>        
        /// <seealso cref="GeoView.DismissCallout"/>  
        /// <seealso cref="GeoView.ShowCalloutAt(MapPoint, CalloutDefinition)"/>   
        /// <seealso cref="GeoView.ShowCalloutForGeoElement(GeoElement, Point, CalloutDefinition)"/>    
        public bool IsCalloutVisible
        {
            get { return IsCalloutVisibleInternal; }
        }

        private float _currentCoreScreenScale = 1.0f;

        internal CoreGeoView CoreGeoView
        {
            get { return _coreReference; }
        }

        internal GraphicsOverlay SketchOverlay
        {
            get
            {
                // The overlay wrapper is created once from the core under the lock and cached
                // until RefreshSketchOverlay.
                return RuntimeLazy.Get(ref _lazySketchOverlay, ref _lazySketchOverlayInitialized, _thisLock, _coreReference,
                    c => GraphicsOverlay.CreateFromCore(c.SketchOverlay));
            }
            set
            {
                lock (_thisLock)
                {
                    // The core and the cache are updated under one lock, so a concurrent Get never
                    // sees one without the other.
                    _coreReference.SketchOverlay = value?.CoreGraphicsOverlay;
                    _lazySketchOverlay = value;
                    _lazySketchOverlayInitialized = true;
                }
            }
        }

        internal void RefreshSketchOverlay()
        {
            lock (_thisLock)
            {
                // Clearing the cache forces the next Get to wrap the core's current sketch overlay
                // again.
                _lazySketchOverlay = null;
                _lazySketchOverlayInitialized = false;
            }
        }

        #region INotifyPropertyChanged
        private PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        internal void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The property name is captured by the lambda, so a change raised off the UI thread is
            // reported with the right name later.
            Action action = () =>
            {
                _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            };

            RunOnDispatcher(action);
        }
        #endregion

        #region  Properties

        #region IsAttributionTextVisible

        /// <summary>Gets or sets a value indicating whether the attribution text is visible</summary>
        public bool IsAttributionTextVisible
        {
            get { return (bool)GetValue(IsAttributionTextVisibleProperty); }
            set { SetValue(IsAttributionTextVisibleProperty, value); }
        }

        #endregion IsAttributionTextVisible

        #region AttributionText

        /// <summary>Gets the attribution text as specified by the data being displayed.</summary>
        public string AttributionText
        {
            get { return (string)GetValue(AttributionTextProperty); }
        }

        private static void OnIsAttributionTextVisiblePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((GeoView)d).ApplyAttributionVisibilityToView();
        }

        private void ApplyAttributionVisibilityToView()
        {
            if (_attributionArea != null)
            {
                // Hiding the attribution also removes its height from the bottom inset, through
                // UpdateViewInsets below.
                _attributionArea.Visibility = IsAttributionTextVisible ? Visibility.Visible : Visibility.Collapsed;
            }

            UpdateViewInsets();
        }

        private void OnAttributionTextChanged()
        {
            // always update the attribution area so the current versions are always shown
            SetValue(AttributionTextProperty, CoreGeoView?.AttributionText ?? string.Empty);
        }

        #endregion AttributionText

        #region SpatialReference

        private SpatialReference _spatialReference;
        private bool _spatialReferenceInitialized;

        /// <summary>Gets the spatial reference.</summary>
        public SpatialReference SpatialReference
        {
            get
            {
                // Cached after the first read. SpatialReferenceChanged clears the cache when the
                // core reports a change.
                return RuntimeLazy.Get(ref _spatialReference, ref _spatialReferenceInitialized, _thisLock, _coreReference,
                    (c) => SpatialReference.CreateFromCore(c.SpatialReference));
            }
        }

        #endregion SpatialReference

        #region IsWrapAroundEnabled

        /// <summary>Gets a value indicating whether wrap around is enabled for the view.</summary>
        /// <value><c>true</c>, if wrap around is enabled; otherwise, <c>false</c>.</value>
        public bool IsWrapAroundEnabled
        {
            get
            {
                // Reads the core directly, so it throws if called before a core view exists.
                return _coreReference.IsWrapAroundEnabled;
            }
        }

        #endregion IsWrapAroundEnabled

        #region IsNavigating

        /// <summary>Gets a value indicating whether the surface is navigating - i.e. rotating, zooming, panning</summary>
        public bool IsNavigating
        {
            // True while the core navigates or the user interacts; false when there is no core
            // view.
            get { return _coreReference != null && (_coreReference.IsNavigating || _coreReference.IsInteracting); }
        }

        /// <summary>Occurs when the GeoView has completed navigating (pan, zoom, rotate, etc.)</summary>
        public event EventHandler NavigationCompleted;

        #endregion IsNavigating

        #region DrawStatus

        /// <summary>Gets a Runtime.Core.DrawStatus that informs the draw state of this MapView</summary>
        public DrawStatus DrawStatus
        {
            get
            {
                // Reads the core's live status, which can differ from the last value raised by
                // DrawStatusChanged.
                return _coreReference.DrawStatus;
            }
        }

        #endregion DrawStatus

        #region ViewInsets

        /// <summary>Gets or sets the Thickness that describes the width of the insets into the map/scene view (pixels, from the left, top, right, and bottom).</summary>
        public Thickness ViewInsets
        {
            get { return (Thickness)GetValue(ViewInsetsProperty); }
            set { SetValue(ViewInsetsProperty, value); }
        }

        private static void OnViewInsetsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((GeoView)d).UpdateViewInsets();
        }

        private void UpdateViewInsets()
        {
            // Update view insets
            Thickness currentInsets = ViewInsets;

            double leftInset = currentInsets.Left;
            double topInset = currentInsets.Top;
            double rightInset = currentInsets.Right;
            double bottomInset = currentInsets.Bottom;

            if (_attributionArea != null)
            {
                // The attribution follows the left, right and bottom insets but not the top, so it
                // stays above any bottom inset.
                _attributionArea.Margin = new Thickness(leftInset, 0, rightInset, bottomInset);
            }

            // CoreInsets takes left, right, top, bottom in that order. Negative values are clamped
            // to 0. Example: a bottom inset of 10 with a 16 px logo gives a core bottom inset of
            // 26.
            var viewInsets = new CoreInsets(
                Math.Max(0, leftInset),
                Math.Max(0, rightInset),
                Math.Max(0, topInset),
                Math.Max(0, GetAttributionHeight() + bottomInset));

            // In right-to-left layout, left and right are swapped, because the surface itself is
            // forced to left-to-right.
            if (FlowDirection == FlowDirection.RightToLeft)
            {
                var oldLeft = viewInsets.Left;
                viewInsets.Left = viewInsets.Right;
                viewInsets.Right = oldLeft;
            }

            // Set the insets on the core map view (but not the scene)
            if (CoreGeoView is CoreMapView coreMapView)
            {
                coreMapView.ViewInsets = viewInsets;
            }
        }

        private double GetAttributionHeight()
        {
            if (IsAttributionTextVisible)
            {
                // Reads the logo's current layout height. Before the first layout this is 0, and
                // Logo_SizeChanged updates the insets later.
                return (GetTemplateChild("EsriLogo") as FrameworkElement)?.ActualHeight ?? 0;
            }

            return 0;
        }

        #endregion

        #region TimeExtent

        /// <summary>
        /// Gets or sets current time extent
        /// </summary>
        /// <value>
        /// Time extent
        /// </value>
        public TimeExtent TimeExtent
        {
            get
            {
                return (TimeExtent)GetValue(TimeExtentProperty);
            }
            set
            {
                SetValue(TimeExtentProperty, value);
            }
        }

        private static void OnTimeExtentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = (GeoView)d;

            // Ignores the change that TimeExtentChanged set from the core, so it is not written
            // back.
            if (view._suppressTimeExtentChangedEvent)
            {
                return;
            }

            // The flag stops the core's TimeExtentChanged echo from overwriting this value.
            view._suppressTimeExtentChangedEvent = true;
            view._coreReference.TimeExtent = (e.NewValue as TimeExtent)?.CoreTimeExtent;
            view._suppressTimeExtentChangedEvent = false;
        }

        #endregion

        #region ViewOverlays

        /// <summary>
        /// Gets or sets a collection of ViewOverlayItems that are rendered on top of the View.
        /// </summary>
        /// <value>
        /// Overlays where each item is an overlay that is rendered on to the MapView or SceneView.
        /// </value>
        public OverlayItemsControl Overlays
        {
            get { return (OverlayItemsControl)GetValue(OverlaysProperty); }
            set { SetValue(OverlaysProperty, value); }
        }

        /// <summary>
        /// The panel moves its items from the old control to the new one.
        /// </summary>
        private static void OnOverlaysPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((GeoView)d)._overlayElementsPanel.UpdateOverlays(e.OldValue as OverlayItemsControl, e.NewValue as OverlayItemsControl);
        }

        /// <summary>
        /// Gets the MapPoint that specifies the location of the view overlay.
        /// </summary>
        /// <param name="element">The view overlay for which to retrive the attached property value.</param>
        public static MapPoint GetViewOverlayAnchor(Microsoft.UI.Xaml.FrameworkElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException(nameof(element));
            }

            return element.GetValue(ViewOverlayAnchorProperty) as MapPoint;
        }

        /// <summary>
        /// Sets the MapPoint that specifies the location of the view overlay.
        /// </summary>
        /// <param name="element">The view overlay for which to set the attached property value.</param>
        /// <param name="anchor">MapPoint that determines the location for the chosen view overlay.</param>
        public static void SetViewOverlayAnchor(Microsoft.UI.Xaml.FrameworkElement element, MapPoint anchor)
        {
            if (element == null)
            {
                throw new ArgumentNullException(nameof(element));
            }

            element.SetValue(ViewOverlayAnchorProperty, anchor);
        }

        private static void OnViewOverlayAnchorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Force anchor update in related overlay item
            var element = d as Microsoft.UI.Xaml.FrameworkElement;
            if (element != null)
            {
                // Only an element already placed inside an OverlayItem is re-anchored; elements
                // not yet placed pick up the anchor when added.
                var item = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(element) as OverlayItem;
                if (item != null)
                {
                    item.InvalidateAnchor();
                }
            }
        }

        internal void ArrangeViewOverlays()
        {
            RunOnDispatcher(() =>
            {
                if (_overlayElementsPanel.Parent != null)
                {
                    // The transform delegates are built once per panel and then reused, so the
                    // view type check is done once.
                    if (_overlayElementsPanel.TransformMethod == null)
                    {
                        MapOverlayPanel.TransformDelegate transform;

                        var mapView = this as MapView;
                        if (mapView != null)
                        {
                            transform = (MapPoint p, out LocationVisibility visibility) =>
                            {
                                Point point = mapView.LocationToScreen(p);
                                // A map point outside the panel's bounds counts as NotVisible; the
                                // point is still transformed and returned.
                                visibility = point.X < 0 || point.Y < 0 || point.X > _overlayElementsPanel.ActualWidth || point.Y > _overlayElementsPanel.ActualHeight ? LocationVisibility.NotVisible : LocationVisibility.Visible;
                                return TransformToVisual(_overlayElementsPanel).TransformPoint(point);
                            };

                            _overlayElementsPanel.GetScaleMethod = () => mapView.MapScale;
                        }
                        else 
                        {
                            transform = TransformSceneLocationToOverlay;
                        }

                        _overlayElementsPanel.GetViewpointMethod = () => GetCurrentViewpoint(ViewpointType.BoundingGeometry);
                        _overlayElementsPanel.TransformMethod = transform;                        
                    }

                    Size resolution = GetCoreViewSize();
                    float scale = GetScaleFactor();

                    // The viewport is given in device-independent units, which is the core size
                    // divided by the scale factor.
                    _overlayElementsPanel.UpdateViewport(SpatialReference, resolution.Width / scale, resolution.Height / scale, IsWrapAroundEnabled);
                    _overlayElementsPanel.InvalidateArrange();

                    // The callout moves together with the other overlays on each arrange.
                    ArrangeCallout();
                }
            });
        }

        #endregion ViewOverlays

        #region SelectionProperties

        /// <summary>Gets or sets the highlight properties for GeoElement or Tile objects displayed this view.</summary>
        /// <seealso cref="SelectionProperties"/>
        public SelectionProperties SelectionProperties
        {
            get { return (SelectionProperties)GetValue(SelectionPropertiesProperty); }
            set { SetValue(SelectionPropertiesProperty, value); }
        }

        private static void OnSelectionPropertiesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = (GeoView)d;
            if (!view._initializingDependencyProperties)
            {
                // Null is replaced by default core properties, so the core always has a value.
                view.CoreGeoView.SelectionProperties = (e.NewValue as SelectionProperties)?.CoreSelectionProperties ?? new CoreSelectionProperties();
            }
        }

        #endregion SelectionProperties

        #region Labeling

        /// <summary>Gets or sets the labeling properties for the view</summary>
        public ViewLabelProperties Labeling
        {
            get { return (ViewLabelProperties)GetValue(LabelingProperty); }
            set { SetValue(LabelingProperty, value); }
        }

        private static void OnLabelingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = (GeoView)d;
            if (!view._initializingDependencyProperties)
            {
                // As with selection, a null labeling value resets the core to defaults instead of
                // leaving it unset.
                view._coreReference.Labeling = (e.NewValue as ViewLabelProperties)?.CoreViewLabelProperties ?? new CoreViewLabelProperties();
            }
        }

        #endregion Labeling

        #region Grid

        /// <summary>Gets or sets the grid that is drawn on the view.</summary>
        public Grid Grid
        {
            get { return GetValue(GridProperty) as Grid; }
            set { SetValue(GridProperty, value); }
        }

        private static void OnGridPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((GeoView)d).UpdateGrid(e.OldValue as Grid, e.NewValue as Grid);
        }

        private void UpdateGrid(Grid oldValue, Grid newValue)
        {
            // The old grid is not used; the core simply receives the new grid, or null to remove
            // it.
            _coreReference.Grid = newValue?.CoreGrid;
        }

        #endregion Grid

        #region ImageOverlay

        /// <summary>
        /// Gets or sets the image overlay.
        /// </summary>
        /// <value>
        /// The image overlay.
        /// </value>
        public ImageOverlayCollection ImageOverlays
        {
            get { return GetValue(ImageOverlaysProperty) as ImageOverlayCollection; }
            set { SetValue(ImageOverlaysProperty, value); }
        }

        private static void OnImageOverlaysPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = (GeoView) d;
            var oldImageOverlays = e.OldValue as ImageOverlayCollection;
            var newImageOverlays = e.NewValue as ImageOverlayCollection;
            view.UpdateImageOverlays(oldImageOverlays, newImageOverlays);
        }

        private void UpdateImageOverlays(ImageOverlayCollection oldImageOverlays, ImageOverlayCollection newImageOverlays)
        {
            // During construction this callback can run before the core is ready; in that case it
            // does nothing.
            if (_coreReference == null) return;
            _coreReference.ImageOverlays = newImageOverlays?.CoreReference;
        }

        #endregion ImageOverlay

        internal CoreDevice CoreDevice { get; private set; }

        private DispatcherTimer _resizeDelayTimer;

        /// <summary>
        /// Debounces resizes. Only a first sizing from 0x0 with no timer pending is applied at
        /// once; other changes wait 200 ms after the last one.
        /// </summary>
        internal void OnSurfaceSizeChanged(double oldWidth, double oldHeight, double newWidth, double newHeight, Action notifyResizeCompleteCallback = null)
        {
            if (oldWidth == 0 && oldHeight == 0 && _resizeDelayTimer == null)
            {
                ResizeSurface(newWidth, newHeight);
            }
            else
            {
                // A pending timer is cancelled and the call is repeated. With the timer gone, this
                // either applies at once from 0x0 or starts a fresh 200 ms wait, so only the last
                // size is applied.
                if (_resizeDelayTimer != null)
                {
                    // Cancel timer.
                    _resizeDelayTimer.Stop();
                    _resizeDelayTimer = null;

                    OnSurfaceSizeChanged(oldWidth, oldHeight, newWidth, newHeight, notifyResizeCompleteCallback);
                }
                else
                {
                    // Start timer.
                    _resizeDelayTimer = new Microsoft.UI.Xaml.DispatcherTimer
                    {
                        Interval = TimeSpan.FromSeconds(0.2),
                    };

                    // The lambda captures this call's new size and callback, so a timer that fires
                    // applies exactly the size it was started for.
                    _resizeDelayTimer.Tick += (s, t) =>
                    {
                        if (_resizeDelayTimer != null)
                        {
                            _resizeDelayTimer.Stop();
                        }
                        _resizeDelayTimer = null;

                        ResizeSurface(newWidth, newHeight);

                        notifyResizeCompleteCallback?.Invoke();
                    };

                    _resizeDelayTimer.Start();
                }
            }
        }

        private void ResizeSurface(double width, double height)
        {
            // A zero dimension is never sent to the core; the surface keeps its last size.
            if (width == 0 || height == 0 || _coreReference == null)
            {
                return;
            }

            double scale = GetScaleFactor();
            // Logical size times scale, truncated. Example: 801 × 1.25 = 1001.25, which gives 1001
            // px.
            int size1 = (int)(width * scale);
            int size2 = (int)(height * scale);

            Size currentSize = GetCoreViewSize();
            // Resizes only when the pixel size changed, or when the core has no size yet.
            if (currentSize == Size.Empty || size1 != currentSize.Width || size2 != currentSize.Height)
            {
                // The screen scale is set before the resize, so the core lays out the new size
                // with the correct scale.
                SetCoreScreenScale((float)GetScaleFactor());
                ResizeCoreView(size1, size2);
                OnSizeAppliedToCoreView();
            }
        }

        internal bool CoreViewHasSize { get; private set; }

        private void SetCoreScreenScale(float scaleFactor)
        {
            if (_currentCoreScreenScale != scaleFactor)
            {
                _currentCoreScreenScale = scaleFactor;
                _coreReference.SetScreenScale(scaleFactor);
            }
        }

        internal virtual void OnSizeAppliedToCoreView()
        {
            // Set before notifying the core, so code run by that notification sees the flag as
            // true.
            CoreViewHasSize = true;

            _coreReference.HasValidSize();
        }

        internal virtual void OnDeviceCreationFailed(Exception ex)
        {

        }

        internal virtual async Task OnLoadedAsync()
        {
            // A previous unload may still be waiting for its pause to finish. A reload waits for
            // it, so a new device is not created while the old one is being released.
            var unloadAfterPauseTaskLocal = _unloadAfterPauseTask;
            if (unloadAfterPauseTaskLocal != null)
            {
                await unloadAfterPauseTaskLocal.Task;
            }

            // Create core device.
            if (CoreDevice == null)
            {
                // A previous rendering error message is removed before trying a new device.
                ClearRenderingErrorMessage();
                try
                {
                    CoreDevice = new CoreDxDevice(_coreReference, false);
                }
                catch (Exception ex)
                {
                    // Derived types are told about the failure. Rendering is not started without a
                    // device.
                    OnDeviceCreationFailed(ex);
                    return;
                }
            }

            // Handle a pause that might have occured while UWP was unloading and swap chain panel was losing GPU resources.
            SetCoreScreenScale((float)GetScaleFactor());

            StartRendering();
        }

        internal virtual async Task OnUnloadedAsync()
        {
            // Without a device there is nothing to release, and the method returns at once.
            if (CoreDevice != null && !CoreDevice.IsDisposed)
            {
                try
                {
                    ((CoreDxDevice)CoreDevice).SetPauseCompletedCallback(this);
                    _unloadAfterPauseTask = new TaskCompletionSource<bool>();

                    // Stop rendering and forcibly release hardware resources. Use the async handler in the future.
                    StopRendering();

                    // Waits until the core reports the pause as complete before freeing the
                    // device.
                    await _unloadAfterPauseTask.Task;

                    var stopRenderThreadTask = _stopPulseThreadTask;
                    if (stopRenderThreadTask != null)
                    {
                        // Also waits for the render thread to exit, so Dispose does not run under
                        // a thread still using the device.
                        await stopRenderThreadTask;
                    }
                }
                catch (Exception)
                {
                    // swallow the exception to prevent koboom but skip to finally block
                    return;
                }
                finally
                {

                    // Cleared first, so PauseCompleted called after this point finds no pending
                    // unload.
                    _unloadAfterPauseTask = null;
                    ((CoreDxDevice)CoreDevice).SetPauseCompletedCallback(null);
                    ((CoreDxDevice)CoreDevice).Trim();
                    CoreDevice.Dispose();
                    CoreDevice = null;
                }
            }
        }

        private TaskCompletionSource<bool> _unloadAfterPauseTask;

        void ICoreCallback_GeoView_PauseCompleted.PauseCompleted()
        {
            // Completes the unload wait in OnUnloadedAsync. With no pending unload, nothing
            // happens.
            _unloadAfterPauseTask?.SetResult(true);
        }

        void ICoreCallback_GeoView_DrawError.DrawError(CoreError outErrorInfo)
        {
            // Rendering stops on any draw error. It restarts only when StartRendering runs again,
            // for example on the next load.
            StopRendering();

            string message = outErrorInfo.Message;
            string additionalMessage = outErrorInfo.AdditionalMessage;
            // The additional message is appended on its own line only when it has content.
            if (!string.IsNullOrWhiteSpace(additionalMessage))
            {
                message = message + "\n" + additionalMessage;
            }

            CreateRenderingErrorMessage(message);
            // The core error is disposed here, after its messages have been copied.
            outErrorInfo.Dispose();
        }

        internal void CreateRenderingErrorMessage(string message)
        {
            Trace.WriteLine("Rendering failed: " + message, "ArcGIS Maps SDK");

            // The UI part is dispatched, because draw errors can arrive on the render thread.
            RunOnDispatcher(() =>
            {
                var map = GetTemplateChild("MapSurface") as Microsoft.UI.Xaml.Controls.Border;
                if (map != null)
                {
                    var panel = map.Parent as Microsoft.UI.Xaml.Controls.Panel;
                    if (panel != null)
                    {
                        var tb = new Microsoft.UI.Xaml.Controls.TextBlock
                        {
                            Text = message,
                            Tag = "RenderingErrorPlaceHolder",
                            TextWrapping = Microsoft.UI.Xaml.TextWrapping.Wrap,
                            HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Center,
                            VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment.Center
                        };

                        // The message is placed over the map surface in the surface's parent
                        // panel; the Tag lets ClearRenderingErrorMessage find it.
                        panel.Children.Add(tb);
                    }
                }
            });
        }

        private void ClearRenderingErrorMessage()
        {
            var map = (GetTemplateChild("MapSurface") as Microsoft.UI.Xaml.Controls.Border);
            if (map != null)
            {
                var panel = map.Parent as Microsoft.UI.Xaml.Controls.Panel;
                if (panel != null)
                {
                    // Removes only the first tagged message. Repeated errors each add one, and
                    // each new device attempt removes one.
                    var tb = panel.Children.OfType<Microsoft.UI.Xaml.Controls.TextBlock>().FirstOrDefault(t => t.Tag as string == "RenderingErrorPlaceHolder");
                    if (tb != null)
                    {
                        panel.Children.Remove(tb);
                    }
                }
            }
        }

        internal void StopRendering(CoreGraphicsHardwareResources resourceRetention = CoreGraphicsHardwareResources.NoneReleased)
        {
            // The render thread is stopped before pausing, so no frame runs during the pause.
            StopPulse();

            // Pausing an already paused view is skipped.
            if (CoreGeoView != null && !CoreGeoView.IsPaused() && CoreDevice != null)
            {
                ((CoreDxDevice)CoreDevice).Pause(resourceRetention);
            }

            if (CoreDevice != null)
            {
                ((CoreDxDevice)CoreDevice).Trim();
            }
        }

        /// <summary>
        /// Throws without a device, so callers must create the device first, as OnLoadedAsync does.
        /// </summary>
        internal void StartRendering()
        {
            if (CoreDevice == null)
            {
                throw new InvalidOperationException("Device not initialized");
            }

            // Clears any earlier error message, on the UI thread.
            RunOnDispatcher(() => ClearRenderingErrorMessage());

            ((CoreDxDevice)CoreDevice).SetDrawErrorCallbacks(this);

            if (CoreGeoView != null && CoreGeoView.IsPaused() && CoreDevice != null)
            {
                CoreGeoView.Resume(CoreDevice);
            }

            // This must come *after* the core is resumed because the render loop thread checks IsPaused, which will still be true if core is paused
            if (CoreDevice != null && !IsManualRendering)
            {
                StartPulse();
            }
        }

        private void Pulse()
        {
            _coreReference.Pulse();
        }

        /// <summary>
        /// Gets or sets a value indicating whether the view uses manual rendering.
        /// </summary>
        /// <value><c>true</c>, if the view uses manual rendering; otherwise, <c>false</c>.</value>
        /// <remarks>
        /// When set to true, the view will never automatically invoke Pulse() when View.CreateView()
        /// is called. This allows an application to manually choose the single-threaded (legacy "restart/resume")
        /// or multi-threaded (modern "lock/unlock") rendering mode.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal bool IsManualRendering
        {
            get { return _isManualRendering; }
            set
            {
                // Only an actual change starts or stops the render thread. Without a device, only
                // the flag changes, and StartRendering reads it later.
                if (IsManualRendering != value)
                {
                    _isManualRendering = value;

                    if (CoreDevice != null)
                    {
                        if (value)
                        {
                            StopPulse();
                        }
                        else
                        {
                            StartPulse();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renders a frame. This method is for use only when IsManualRendering is set to true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected void RenderFrame()
        {
            // Frames can be driven by hand only in manual mode; otherwise the render thread owns
            // drawing.
            if (!IsManualRendering)
            {
                throw new System.InvalidOperationException("View is not in manual rendering mode");
            }

            Pulse();
        }

        /// <summary>
        /// Kicks off the render thread, if possible. 
        /// </summary>
        private void StartPulse()
        {
            (CoreDevice as CoreDxDevice)?.StartRenderThread();
        }

        /// <summary>
        /// Stops the render thread, if any, and kicks off a Task to wait for the render thread to exit. This Task will attempt to
        /// free any GL resources from another thread.
        /// </summary>
        private void StopPulse()
        {
            GCHandle? handle;
            var tcs = new TaskCompletionSource<object>();
            // Publishes the wait task before asking the render thread to stop, so OnUnloadedAsync
            // can await a stop that is already in progress.
            _stopPulseThreadTask = tcs.Task;
            handle = null;

            var stopRenderThreadComplete = new PrivateCoreGeoView_StopRenderCompleted(() =>
            {
                // Frees the pin once native code has called back. After this, the delegate may be
                // collected.
                handle?.Free();
                _stopPulseThreadTask = null;
                tcs.TrySetResult(null);
            });

            // Note: managed->native delegate isn't pinned by the CLR, so if we send it to native and callback from another thread
            // the callback will crash (see XBOXADOPTION-24). Pin it by wrapping in a GCHandle.
            handle = GCHandle.Alloc(stopRenderThreadComplete);
            (CoreDevice as CoreDxDevice)?.StopRenderThread(stopRenderThreadComplete);
        }

        private void UpdateDrawStatus()
        {
            // Re-reads the status on the UI thread. The event is raised only when it differs from
            // the last raised status.
            var drawStatus = _coreReference.DrawStatus;
            if (drawStatus != _lastDrawStatus)
            {
                _lastDrawStatus = drawStatus;

                // Raise property changed
                _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DrawStatus)));

                // Raise event
                DrawStatusChanged?.Invoke(this, new DrawStatusChangedEventArgs(drawStatus));
            }
        }

        private Point TransformSceneLocationToOverlay(MapPoint p, out LocationVisibility visibility)
        {
            // Empty points and hidden locations return NaN coordinates, so the overlay panel can
            // tell them apart from real screen positions.
            if (p.IsEmpty)
            {
                visibility = LocationVisibility.NotVisible;
                return new Point(double.NaN, double.NaN);
            }

            Point point = ((SceneView)this).LocationToScreen(p, out visibility);
            // return NaN coordinates if Location is not visible
            if (visibility == LocationVisibility.NotVisible)
            {
                return new Point(double.NaN, double.NaN);
            }

            return this.TransformToVisual(_overlayElementsPanel).TransformPoint(point);
        }

        #endregion
    }
}
