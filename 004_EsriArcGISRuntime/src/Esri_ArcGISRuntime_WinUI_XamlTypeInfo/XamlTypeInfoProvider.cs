/*
 * Forces type initialization for a fixed set of map, scene, geometry, labeling, collection and UI
 * types, and adds items to collections and one string-keyed dictionary that arrive only as object
 * references. Each StaticInitializer method passes one closed type's handle to
 * RuntimeHelpers.RunClassConstructor, which runs that type's static constructor if it has not run
 * yet and otherwise returns at once. Each VectorAdd method casts its instance to ICollection of an
 * element type, casts the item to that element type, and calls Add. MapAdd does the same through
 * IDictionary of string to object. Methods that share a numeric suffix refer to the same type, so
 * StaticInitializer_30 and VectorAdd_30 both concern GraphicCollection. No state is kept between
 * calls, and the methods can run in any order.
 */
namespace Esri.ArcGISRuntime.Esri_ArcGISRuntime_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Running LocationDisplay's type initializer here means its static fields are already set
        /// when other code first reads them. A second call sees the initializer has already run and
        /// does nothing more.
        /// </summary>
        private void StaticInitializer_13_LocationDisplay()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.LocationDisplay).TypeHandle);
        }

        /// <summary>
        /// If BackgroundGrid's static constructor throws, RunClassConstructor raises a
        /// TypeInitializationException, and later uses of the type fail the same way for the rest
        /// of the process.
        /// </summary>
        private void StaticInitializer_14_BackgroundGrid()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.BackgroundGrid).TypeHandle);
        }

        /// <summary>
        /// SketchEditor and GeometryEditor sit in different namespaces, UI and UI.Editing, so each
        /// typeof names its type fully. Each call initializes exactly one type.
        /// </summary>
        private void StaticInitializer_15_SketchEditor()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.SketchEditor).TypeHandle);
        }

        private void StaticInitializer_16_GeometryEditor()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.Editing.GeometryEditor).TypeHandle);
        }

        /// <summary>
        /// MapViewInteractionOptions and InteractionOptions are initialized by separate calls.
        /// Running one class's static constructor does not run another's, even along an inheritance
        /// chain, so each type needs its own method.
        /// </summary>
        private void StaticInitializer_17_MapViewInteractionOptions()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.MapViewInteractionOptions).TypeHandle);
        }

        private void StaticInitializer_18_InteractionOptions()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.InteractionOptions).TypeHandle);
        }

        /// <summary>
        /// Suffix 20 also appears on VectorAdd_20_GraphicsOverlayCollection, which adds overlays to
        /// an instance of this same type.
        /// </summary>
        private void StaticInitializer_20_GraphicsOverlayCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.GraphicsOverlayCollection).TypeHandle);
        }

        /// <summary>
        /// The type argument is part of the handle.
        /// RuntimeObservableCollection&lt;GraphicsOverlay&gt; has static storage separate from the
        /// Graphic, ImageOverlay, AnalysisOverlay and Analysis instantiations, so each closed
        /// generic is initialized by its own call.
        /// </summary>
        private void StaticInitializer_21_RuntimeObservableCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RuntimeObservableCollection<Esri.ArcGISRuntime.UI.GraphicsOverlay>).TypeHandle);
        }

        /// <summary>
        /// The three GraphicsOverlay collection types, suffixes 20, 21 and 22, each have both an
        /// initializer and an adder.
        /// </summary>
        private void StaticInitializer_22_RuntimeCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RuntimeCollection<Esri.ArcGISRuntime.UI.GraphicsOverlay>).TypeHandle);
        }

        private void StaticInitializer_23_GraphicsOverlay()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.GraphicsOverlay).TypeHandle);
        }

        /// <summary>
        /// Envelope comes from the Geometry namespace rather than UI. The call works the same way
        /// whatever namespace or assembly the type lives in.
        /// </summary>
        private void StaticInitializer_25_Envelope()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Geometry.Envelope).TypeHandle);
        }

        /// <summary>
        /// For a type with no static constructor and no static field initializers,
        /// RunClassConstructor runs no code, so a call like this one costs little when repeated.
        /// </summary>
        private void StaticInitializer_26_GraphicsRenderingMode()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.GraphicsRenderingMode).TypeHandle);
        }

        private void StaticInitializer_27_Renderer()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Symbology.Renderer).TypeHandle);
        }

        private void StaticInitializer_28_PopupDefinition()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Popups.PopupDefinition).TypeHandle);
        }

        private void StaticInitializer_29_LayerSceneProperties()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.LayerSceneProperties).TypeHandle);
        }

        private void StaticInitializer_30_GraphicCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.GraphicCollection).TypeHandle);
        }

        /// <summary>
        /// The Graphic collection types use suffixes 30, 31 and 32. They follow the same pattern as
        /// the GraphicsOverlay group, and the adders further down match them.
        /// </summary>
        private void StaticInitializer_31_RuntimeObservableCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RuntimeObservableCollection<Esri.ArcGISRuntime.UI.Graphic>).TypeHandle);
        }

        private void StaticInitializer_32_RuntimeCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RuntimeCollection<Esri.ArcGISRuntime.UI.Graphic>).TypeHandle);
        }

        private void StaticInitializer_33_Graphic()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.Graphic).TypeHandle);
        }

        /// <summary>
        /// GeoElement is taken from the Data namespace, and Symbol, initialized next, from
        /// Symbology. Both are initialized by their own calls.
        /// </summary>
        private void StaticInitializer_34_GeoElement()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Data.GeoElement).TypeHandle);
        }

        private void StaticInitializer_35_Symbol()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Symbology.Symbol).TypeHandle);
        }

        /// <summary>
        /// IDictionary&lt;string, object&gt; is an interface, so there is usually no initializer to
        /// run, but the closed type handle is still resolved. MapAdd_37_IDictionary casts instances
        /// to this same interface.
        /// </summary>
        private void StaticInitializer_37_IDictionary()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Collections.Generic.IDictionary<string, object>).TypeHandle);
        }

        /// <summary>
        /// IEnumerable&lt;T&gt; declares no Add, so this type is only initialized, unlike the IList
        /// types that also get a VectorAdd method.
        /// </summary>
        private void StaticInitializer_38_IEnumerable()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Collections.Generic.IEnumerable<Esri.ArcGISRuntime.UI.Graphic>).TypeHandle);
        }

        /// <summary>
        /// IList&lt;LabelDefinition&gt; pairs with VectorAdd_39_IList, which reaches the list
        /// through its ICollection base interface.
        /// </summary>
        private void StaticInitializer_39_IList()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Collections.Generic.IList<Esri.ArcGISRuntime.Mapping.LabelDefinition>).TypeHandle);
        }

        private void StaticInitializer_40_LabelDefinition()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.LabelDefinition).TypeHandle);
        }

        /// <summary>
        /// The labeling types from here through suffix 59 are initialized one by one. Nearly all of
        /// them come from Mapping.Labeling.
        /// </summary>
        private void StaticInitializer_41_LabelDeconflictionStrategy()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy).TypeHandle);
        }

        private void StaticInitializer_42_LabelExpression()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelExpression).TypeHandle);
        }

        private void StaticInitializer_43_LabelOverlapStrategy()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy).TypeHandle);
        }

        private void StaticInitializer_44_LabelLineConnection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection).TypeHandle);
        }

        private void StaticInitializer_45_LabelLineOrientation()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelLineOrientation).TypeHandle);
        }

        private void StaticInitializer_46_LabelMultipartStrategy()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy).TypeHandle);
        }

        private void StaticInitializer_47_LabelOverrunStrategy()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelOverrunStrategy).TypeHandle);
        }

        /// <summary>
        /// LabelingPlacement is taken from the ArcGISServices namespace, unlike its neighbours, so
        /// its fully qualified name differs from the pattern around it.
        /// </summary>
        private void StaticInitializer_48_LabelingPlacement()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement).TypeHandle);
        }

        private void StaticInitializer_49_LabelRemoveDuplicatesStrategy()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy).TypeHandle);
        }

        private void StaticInitializer_50_LabelRepeatStrategy()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelRepeatStrategy).TypeHandle);
        }

        private void StaticInitializer_51_LabelStackAlignment()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelStackAlignment).TypeHandle);
        }

        private void StaticInitializer_52_LabelStackBreakPosition()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelStackBreakPosition).TypeHandle);
        }

        /// <summary>
        /// IList&lt;LabelStackSeparator&gt; is the list type that VectorAdd_53_IList adds to. The
        /// element type itself is initialized by StaticInitializer_54.
        /// </summary>
        private void StaticInitializer_53_IList()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Collections.Generic.IList<Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator>).TypeHandle);
        }

        private void StaticInitializer_54_LabelStackSeparator()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator).TypeHandle);
        }

        private void StaticInitializer_55_LabelStackSeparatorBreakPosition()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparatorBreakPosition).TypeHandle);
        }

        /// <summary>
        /// IReadOnlyDictionary&lt;string, object&gt; offers no Add, so only initialization is
        /// provided for it, unlike IDictionary&lt;string, object&gt; with suffix 37.
        /// </summary>
        private void StaticInitializer_56_IReadOnlyDictionary()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Collections.Generic.IReadOnlyDictionary<string, object>).TypeHandle);
        }

        private void StaticInitializer_57_LabelStackStrategy()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelStackStrategy).TypeHandle);
        }

        private void StaticInitializer_58_LabelTextLayout()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout).TypeHandle);
        }

        private void StaticInitializer_59_LabelTextOrientation()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelTextOrientation).TypeHandle);
        }

        /// <summary>
        /// TextSymbol and MarkerSymbol are initialized separately from Symbol, suffix 35, because
        /// running one class's initializer does not run another's.
        /// </summary>
        private void StaticInitializer_60_TextSymbol()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Symbology.TextSymbol).TypeHandle);
        }

        private void StaticInitializer_61_MarkerSymbol()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Symbology.MarkerSymbol).TypeHandle);
        }

        private void StaticInitializer_62_LabelAngle()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Labeling.LabelAngle).TypeHandle);
        }

        private void StaticInitializer_63_LabelGeometryStrategy()
        {
            // LabelGeometryStrategy is resolved from Mapping, not Mapping.Labeling, even though it
            // sits among the labeling types.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.LabelGeometryStrategy).TypeHandle);
        }

        private void StaticInitializer_64_FeatureReduction()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Reduction.FeatureReduction).TypeHandle);
        }

        private void StaticInitializer_65_SpatialReference()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Geometry.SpatialReference).TypeHandle);
        }

        private void StaticInitializer_66_DrawStatus()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.DrawStatus).TypeHandle);
        }

        /// <summary>
        /// Thickness is a WinUI struct. RunClassConstructor accepts value types as well as classes,
        /// and here it runs the struct's initializer if it has one.
        /// </summary>
        private void StaticInitializer_67_Thickness()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Microsoft.UI.Xaml.Thickness).TypeHandle);
        }

        private void StaticInitializer_68_TimeExtent()
        {
            // TimeExtent is written without a namespace. With no using directives in this file, it
            // is resolved through any global using directives or by searching the enclosing
            // namespaces outward from Esri.ArcGISRuntime.Esri_ArcGISRuntime_WinUI_XamlTypeInfo.
            // RuntimeObservableCollection and RuntimeCollection are resolved the same way.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TimeExtent).TypeHandle);
        }

        private void StaticInitializer_69_OverlayItemsControl()
        {
            // OverlayItemsControl is only initialized, while its collection type with suffix 71
            // also has an adder that accepts any object.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.Controls.OverlayItemsControl).TypeHandle);
        }

        private void StaticInitializer_71_OverlayItemsCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.Controls.OverlayItemsCollection).TypeHandle);
        }

        /// <summary>
        /// ObservableCollection&lt;object&gt; and Collection&lt;object&gt;, suffixes 72 and 73,
        /// come from System.Collections.ObjectModel. They pair with the untyped adders VectorAdd_72
        /// and VectorAdd_73.
        /// </summary>
        private void StaticInitializer_72_ObservableCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Collections.ObjectModel.ObservableCollection<object>).TypeHandle);
        }

        private void StaticInitializer_73_Collection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Collections.ObjectModel.Collection<object>).TypeHandle);
        }

        private void StaticInitializer_74_SelectionProperties()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.SelectionProperties).TypeHandle);
        }

        private void StaticInitializer_75_ViewLabelProperties()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.ViewLabelProperties).TypeHandle);
        }

        /// <summary>
        /// Grid here is Esri.ArcGISRuntime.UI.Grid. The fully qualified name keeps it apart from
        /// any other type called Grid.
        /// </summary>
        private void StaticInitializer_76_Grid()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.Grid).TypeHandle);
        }

        /// <summary>
        /// The ImageOverlay group, suffixes 77 through 80, mirrors the GraphicsOverlay group: a
        /// named collection, two generic collection instantiations and the element type.
        /// </summary>
        private void StaticInitializer_77_ImageOverlayCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.ImageOverlayCollection).TypeHandle);
        }

        private void StaticInitializer_78_RuntimeObservableCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RuntimeObservableCollection<Esri.ArcGISRuntime.UI.ImageOverlay>).TypeHandle);
        }

        private void StaticInitializer_79_RuntimeCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RuntimeCollection<Esri.ArcGISRuntime.UI.ImageOverlay>).TypeHandle);
        }

        private void StaticInitializer_80_ImageOverlay()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.ImageOverlay).TypeHandle);
        }

        private void StaticInitializer_81_ImageFrame()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.ImageFrame).TypeHandle);
        }

        private void StaticInitializer_82_MapPoint()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Geometry.MapPoint).TypeHandle);
        }

        /// <summary>
        /// SceneView comes from UI.Controls. The scene-related types that follow, Scene, the
        /// analysis collections, Camera and the effects, are each initialized by a separate call.
        /// </summary>
        private void StaticInitializer_84_SceneView()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.Controls.SceneView).TypeHandle);
        }

        private void StaticInitializer_85_Scene()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Scene).TypeHandle);
        }

        /// <summary>
        /// The analysis types come in two groups: overlays at suffixes 86 to 89 and analyses at 90
        /// to 93. Each group has a named collection, two generic instantiations and the element
        /// type.
        /// </summary>
        private void StaticInitializer_86_AnalysisOverlayCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.GeoAnalysis.AnalysisOverlayCollection).TypeHandle);
        }

        private void StaticInitializer_87_RuntimeObservableCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RuntimeObservableCollection<Esri.ArcGISRuntime.UI.GeoAnalysis.AnalysisOverlay>).TypeHandle);
        }

        private void StaticInitializer_88_RuntimeCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RuntimeCollection<Esri.ArcGISRuntime.UI.GeoAnalysis.AnalysisOverlay>).TypeHandle);
        }

        private void StaticInitializer_89_AnalysisOverlay()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.GeoAnalysis.AnalysisOverlay).TypeHandle);
        }

        private void StaticInitializer_90_AnalysisCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.GeoAnalysis.AnalysisCollection).TypeHandle);
        }

        private void StaticInitializer_91_RuntimeObservableCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RuntimeObservableCollection<Esri.ArcGISRuntime.UI.GeoAnalysis.Analysis>).TypeHandle);
        }

        private void StaticInitializer_92_RuntimeCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RuntimeCollection<Esri.ArcGISRuntime.UI.GeoAnalysis.Analysis>).TypeHandle);
        }

        private void StaticInitializer_93_Analysis()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.GeoAnalysis.Analysis).TypeHandle);
        }

        /// <summary>
        /// Camera is taken from Mapping, while CameraController in the next method comes from UI.
        /// </summary>
        private void StaticInitializer_94_Camera()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.Mapping.Camera).TypeHandle);
        }

        private void StaticInitializer_95_CameraController()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.CameraController).TypeHandle);
        }

        private void StaticInitializer_96_AtmosphereEffect()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.AtmosphereEffect).TypeHandle);
        }

        private void StaticInitializer_97_LightingMode()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.LightingMode).TypeHandle);
        }

        /// <summary>
        /// Framework types such as DateTimeOffset go through the same call. If earlier code has
        /// already touched the type, its initializer has already run and nothing happens.
        /// </summary>
        private void StaticInitializer_98_DateTimeOffset()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.DateTimeOffset).TypeHandle);
        }

        /// <summary>
        /// Color is taken from Windows.UI, while Thickness and TreeViewNode come from
        /// Microsoft.UI.Xaml namespaces. Each is named in full so the right type is chosen.
        /// </summary>
        private void StaticInitializer_99_Color()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows.UI.Color).TypeHandle);
        }

        private void StaticInitializer_100_SpaceEffect()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.SpaceEffect).TypeHandle);
        }

        private void StaticInitializer_101_SceneViewInteractionOptions()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.SceneViewInteractionOptions).TypeHandle);
        }

        private void StaticInitializer_102_Callout()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.Controls.Callout).TypeHandle);
        }

        private void StaticInitializer_104_CalloutLeaderPosition()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Esri.ArcGISRuntime.UI.CalloutLeaderPosition).TypeHandle);
        }

        /// <summary>
        /// TreeViewNode and IList&lt;TreeViewNode&gt; close the list of initializers. The list type
        /// pairs with VectorAdd_106_IList at the end of the class.
        /// </summary>
        private void StaticInitializer_105_TreeViewNode()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Microsoft.UI.Xaml.Controls.TreeViewNode).TypeHandle);
        }

        private void StaticInitializer_106_IList()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Collections.Generic.IList<Microsoft.UI.Xaml.Controls.TreeViewNode>).TypeHandle);
        }

        /// <summary>
        /// Both casts are explicit. An instance that does not implement
        /// ICollection&lt;GraphicsOverlay&gt;, or an item that is not a GraphicsOverlay, throws
        /// InvalidCastException before Add runs, so the collection is left unchanged.
        /// </summary>
        private void VectorAdd_20_GraphicsOverlayCollection(object instance, object item)
        {
            // Casting to the interface rather than to GraphicsOverlayCollection invokes the
            // instance's ICollection<GraphicsOverlay>.Add implementation. That may be an explicit
            // interface implementation instead of a public Add method.
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.GraphicsOverlay>)instance;
            // A null item passes the reference-type cast unchanged, so whether null is accepted is
            // up to the collection's own Add.
            var newItem = (Esri.ArcGISRuntime.UI.GraphicsOverlay)item;
            // A null instance also passes its cast and then fails here with a
            // NullReferenceException.
            collection.Add(newItem);
        }

        /// <summary>
        /// This method has the same body as suffix 20, only tied to
        /// RuntimeObservableCollection&lt;GraphicsOverlay&gt;. Because all three GraphicsOverlay
        /// adders cast to the same interface, each would accept an instance of the others' types.
        /// </summary>
        private void VectorAdd_21_RuntimeObservableCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.GraphicsOverlay>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.GraphicsOverlay)item;
            collection.Add(newItem);
        }

        private void VectorAdd_22_RuntimeCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.GraphicsOverlay>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.GraphicsOverlay)item;
            collection.Add(newItem);
        }

        /// <summary>
        /// The Graphic adders, suffixes 30 to 32, cast to ICollection&lt;Graphic&gt;. A
        /// GraphicsOverlay passed as the item here fails the item cast.
        /// </summary>
        private void VectorAdd_30_GraphicCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.Graphic>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.Graphic)item;
            collection.Add(newItem);
        }

        private void VectorAdd_31_RuntimeObservableCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.Graphic>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.Graphic)item;
            collection.Add(newItem);
        }

        private void VectorAdd_32_RuntimeCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.Graphic>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.Graphic)item;
            collection.Add(newItem);
        }

        /// <summary>
        /// MapAdd_37_IDictionary is the keyed counterpart of the VectorAdd methods: it takes a key
        /// as well as an item and adds the pair through IDictionary&lt;string, object&gt;.
        /// </summary>
        private void MapAdd_37_IDictionary(object instance, object key, object item)
        {
            var dictionary = (System.Collections.Generic.IDictionary<string, object>)instance;
            // A key that is not a string throws InvalidCastException. A null key passes the cast
            // and is handed to Add as is.
            var newKey = (string)key;
            // The item is not cast because the value type is object, so any value, including null,
            // reaches the dictionary.
            var newItem = item;
            // Add is used rather than the indexer, so an existing key is never silently
            // overwritten. If the instance is a Dictionary<string, object>, a duplicate key raises
            // ArgumentException and a null key raises ArgumentNullException.
            dictionary.Add(newKey, newItem);
        }

        /// <summary>
        /// IList&lt;T&gt; derives from ICollection&lt;T&gt;, so casting the list to
        /// ICollection&lt;LabelDefinition&gt; succeeds for any IList&lt;LabelDefinition&gt; and
        /// calls its Add.
        /// </summary>
        private void VectorAdd_39_IList(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.Mapping.LabelDefinition>)instance;
            var newItem = (Esri.ArcGISRuntime.Mapping.LabelDefinition)item;
            collection.Add(newItem);
        }

        /// <summary>
        /// This adds a LabelStackSeparator to the list type initialized by
        /// StaticInitializer_53_IList. An item of another labeling type fails the cast.
        /// </summary>
        private void VectorAdd_53_IList(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator>)instance;
            var newItem = (Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)item;
            collection.Add(newItem);
        }

        /// <summary>
        /// The element type is object, so the item is not cast. Any value, including null, goes
        /// straight to Add, and only the instance cast can fail.
        /// </summary>
        private void VectorAdd_71_OverlayItemsCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<object>)instance;
            var newItem = item;
            collection.Add(newItem);
        }

        /// <summary>
        /// This is the same untyped pattern as suffix 71. An ObservableCollection&lt;object&gt;
        /// raises its change notification from inside Add.
        /// </summary>
        private void VectorAdd_72_ObservableCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<object>)instance;
            var newItem = item;
            collection.Add(newItem);
        }

        /// <summary>
        /// Collection&lt;object&gt; also takes any object. An instance whose element type is not
        /// exactly object, such as Collection&lt;string&gt;, fails the cast because
        /// ICollection&lt;T&gt; is not covariant.
        /// </summary>
        private void VectorAdd_73_Collection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<object>)instance;
            var newItem = item;
            collection.Add(newItem);
        }

        /// <summary>
        /// The ImageOverlay adders, suffixes 77 to 79, follow the GraphicsOverlay pattern with
        /// ICollection&lt;ImageOverlay&gt; and an ImageOverlay item cast.
        /// </summary>
        private void VectorAdd_77_ImageOverlayCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.ImageOverlay>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.ImageOverlay)item;
            collection.Add(newItem);
        }

        private void VectorAdd_78_RuntimeObservableCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.ImageOverlay>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.ImageOverlay)item;
            collection.Add(newItem);
        }

        private void VectorAdd_79_RuntimeCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.ImageOverlay>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.ImageOverlay)item;
            collection.Add(newItem);
        }

        /// <summary>
        /// The AnalysisOverlay adders, suffixes 86 to 88, cast to
        /// ICollection&lt;AnalysisOverlay&gt;. An Analysis passed here fails the item cast unless
        /// it is also an AnalysisOverlay.
        /// </summary>
        private void VectorAdd_86_AnalysisOverlayCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.GeoAnalysis.AnalysisOverlay>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.GeoAnalysis.AnalysisOverlay)item;
            collection.Add(newItem);
        }

        private void VectorAdd_87_RuntimeObservableCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.GeoAnalysis.AnalysisOverlay>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.GeoAnalysis.AnalysisOverlay)item;
            collection.Add(newItem);
        }

        private void VectorAdd_88_RuntimeCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.GeoAnalysis.AnalysisOverlay>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.GeoAnalysis.AnalysisOverlay)item;
            collection.Add(newItem);
        }

        /// <summary>
        /// The Analysis adders, suffixes 90 to 92, take Analysis items. They have the same null and
        /// cast behaviour as every typed adder above.
        /// </summary>
        private void VectorAdd_90_AnalysisCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.GeoAnalysis.Analysis>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.GeoAnalysis.Analysis)item;
            collection.Add(newItem);
        }

        private void VectorAdd_91_RuntimeObservableCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.GeoAnalysis.Analysis>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.GeoAnalysis.Analysis)item;
            collection.Add(newItem);
        }

        private void VectorAdd_92_RuntimeCollection(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Esri.ArcGISRuntime.UI.GeoAnalysis.Analysis>)instance;
            var newItem = (Esri.ArcGISRuntime.UI.GeoAnalysis.Analysis)item;
            collection.Add(newItem);
        }

        /// <summary>
        /// This adds a TreeViewNode through ICollection&lt;TreeViewNode&gt;. Any
        /// IList&lt;TreeViewNode&gt; instance passes the cast, so this method works for the list
        /// type with suffix 106.
        /// </summary>
        private void VectorAdd_106_IList(object instance, object item)
        {
            var collection = (System.Collections.Generic.ICollection<Microsoft.UI.Xaml.Controls.TreeViewNode>)instance;
            var newItem = (Microsoft.UI.Xaml.Controls.TreeViewNode)item;
            collection.Add(newItem);
        }
    }
}
