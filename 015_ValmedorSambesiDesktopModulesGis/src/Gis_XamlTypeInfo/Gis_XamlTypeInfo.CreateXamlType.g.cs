namespace Valmedor.SambesiDesktop.Modules.Gis.Gis_XamlTypeInfo
{
    using System;
    using System.Linq;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Animation;
    
    
    #if !WINDOWS_UWP || WINDOWS_UWP_WINMD
    internal partial class XamlTypeInfoProvider
    {
        private Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            XamlSystemBaseType xamlSystemBaseType = null;
            string typeName = _typeNameTable[typeIndex];
            System.Type type = _typeTable[typeIndex];
 
            switch (typeIndex)
            {
            case 0:
                XamlUserType xamlUserType0;
                xamlSystemBaseType = xamlUserType0 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm>"))
                {
                    StaticInitializer = StaticInitializer_0_ContainerGisBase
                };
                xamlUserType0.SetIsLocalType();
                break;

            case 1:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar, Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm>"))
                {
                    StaticInitializer = StaticInitializer_1_ContentWithCommandBarAndNavigationView
                };
                break;

            case 2:
                XamlUserType xamlUserType2;
                xamlSystemBaseType = xamlUserType2 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm>"))
                {
                    StaticInitializer = StaticInitializer_2_ContentWithCommandBarView
                };
                xamlUserType2.AddMemberName("CommandBar");
                xamlUserType2.AddMemberName("ViewModel");
                xamlUserType2.AddMemberName("CommandBarView");
                break;

            case 3:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                {
                    StaticInitializer = StaticInitializer_3_BlockingUiControl
                };
                break;

            case 4:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 5:
                XamlUserType xamlUserType5;
                xamlSystemBaseType = xamlUserType5 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"))
                {
                    Activator = Activate_5_GisCommandBar,
                    StaticInitializer = StaticInitializer_5_GisCommandBar
                };
                xamlUserType5.SetIsLocalType();
                break;

            case 6:
                XamlUserType xamlUserType6;
                xamlSystemBaseType = xamlUserType6 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                {
                    Activator = Activate_6_CommandBarView,
                    StaticInitializer = StaticInitializer_6_CommandBarView
                };
                xamlUserType6.AddMemberName("ContentViewModel");
                break;

            case 7:
                XamlUserType xamlUserType7;
                xamlSystemBaseType = xamlUserType7 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel"))
                {
                    StaticInitializer = StaticInitializer_7_ContainerGisVm
                };
                xamlUserType7.SetIsReturnTypeStub();
                xamlUserType7.SetIsLocalType();
                break;

            case 8:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel"))
                {
                    StaticInitializer = StaticInitializer_8_ContainerViewModel
                };
                break;

            case 9:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"))
                {
                    Activator = Activate_9_RegionMemberViewModel,
                    StaticInitializer = StaticInitializer_9_RegionMemberViewModel
                };
                break;

            case 10:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Mvvm.BindableBase"))
                {
                    StaticInitializer = StaticInitializer_10_SambesiViewModel
                };
                break;

            case 11:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_11_BindableBase
                };
                break;

            case 12:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 13:
                XamlUserType xamlUserType13;
                xamlSystemBaseType = xamlUserType13 = new XamlUserType(this, typeName, type, null)
                {
                    StaticInitializer = StaticInitializer_13_ICommandBarView
                };
                xamlUserType13.SetIsReturnTypeStub();
                break;

            case 14:
                XamlUserType xamlUserType14;
                xamlSystemBaseType = xamlUserType14 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_14_ViewModelLocator
                };
                xamlUserType14.AddMemberName("AutoWireViewModel");
                break;

            case 15:
                XamlUserType xamlUserType15;
                xamlSystemBaseType = xamlUserType15 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                xamlUserType15.SetBoxedType(GetXamlTypeByName("Boolean"));
                xamlUserType15.BoxInstance = new BoxInstanceMethod(xamlUserType15.BoxType<bool>);
                xamlUserType15.StaticInitializer = StaticInitializer_15_Nullable;
                xamlUserType15.SetIsReturnTypeStub();
                break;

            case 16:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_16_ValueType
                };
                break;

            case 17:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 18:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 19:
                XamlUserType xamlUserType19;
                xamlSystemBaseType = xamlUserType19 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                {
                    Activator = Activate_19_ValidationErrorList,
                    StaticInitializer = StaticInitializer_19_ValidationErrorList
                };
                xamlUserType19.AddMemberName("Errors");
                xamlUserType19.AddMemberName("ShowClearErrorButton");
                break;

            case 20:
                XamlUserType xamlUserType20;
                xamlSystemBaseType = xamlUserType20 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<String>"))
                {
                    StaticInitializer = StaticInitializer_20_ObservableCollection,
                    CollectionAdd = VectorAdd_20_ObservableCollection
                };
                xamlUserType20.SetIsReturnTypeStub();
                break;

            case 21:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_21_Collection,
                    StaticInitializer = StaticInitializer_21_Collection,
                    CollectionAdd = VectorAdd_21_Collection
                };
                break;

            case 22:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 23:
                XamlUserType xamlUserType23;
                xamlSystemBaseType = xamlUserType23 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.UI.Controls.GeoView"))
                {
                    Activator = Activate_23_MapView,
                    StaticInitializer = StaticInitializer_23_MapView
                };
                xamlUserType23.SetContentPropertyName("Esri.ArcGISRuntime.UI.Controls.MapView.Map");
                xamlUserType23.AddMemberName("Map");
                xamlUserType23.AddMemberName("WrapAroundMode");
                xamlUserType23.AddMemberName("MapScale");
                xamlUserType23.AddMemberName("MapRotation");
                xamlUserType23.AddMemberName("UnitsPerPixel");
                xamlUserType23.AddMemberName("VisibleArea");
                xamlUserType23.AddMemberName("LocationDisplay");
                xamlUserType23.AddMemberName("BackgroundGrid");
                xamlUserType23.AddMemberName("SketchEditor");
                xamlUserType23.AddMemberName("GeometryEditor");
                xamlUserType23.AddMemberName("InteractionOptions");
                break;

            case 24:
                XamlUserType xamlUserType24;
                xamlSystemBaseType = xamlUserType24 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"))
                {
                    StaticInitializer = StaticInitializer_24_GeoView
                };
                xamlUserType24.AddMemberName("IsCalloutVisible");
                xamlUserType24.AddMemberName("GraphicsOverlays");
                xamlUserType24.AddMemberName("IsAttributionTextVisible");
                xamlUserType24.AddMemberName("AttributionText");
                xamlUserType24.AddMemberName("SpatialReference");
                xamlUserType24.AddMemberName("IsWrapAroundEnabled");
                xamlUserType24.AddMemberName("IsNavigating");
                xamlUserType24.AddMemberName("DrawStatus");
                xamlUserType24.AddMemberName("ViewInsets");
                xamlUserType24.AddMemberName("TimeExtent");
                xamlUserType24.AddMemberName("Overlays");
                xamlUserType24.AddMemberName("SelectionProperties");
                xamlUserType24.AddMemberName("Labeling");
                xamlUserType24.AddMemberName("Grid");
                xamlUserType24.AddMemberName("ImageOverlays");
                xamlUserType24.AddMemberName("ViewOverlayAnchor");
                break;

            case 25:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 26:
                XamlUserType xamlUserType26;
                xamlSystemBaseType = xamlUserType26 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.GeoModel"))
                {
                    StaticInitializer = StaticInitializer_26_Map
                };
                xamlUserType26.SetIsReturnTypeStub();
                break;

            case 27:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_27_GeoModel
                };
                break;

            case 28:
                XamlUserType xamlUserType28;
                xamlSystemBaseType = xamlUserType28 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_28_WrapAroundMode
                };
                xamlUserType28.AddEnumValue("EnabledWhenSupported", Esri.ArcGISRuntime.UI.WrapAroundMode.EnabledWhenSupported);
                xamlUserType28.AddEnumValue("Disabled", Esri.ArcGISRuntime.UI.WrapAroundMode.Disabled);
                break;

            case 29:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"))
                {
                    StaticInitializer = StaticInitializer_29_Enum
                };
                break;

            case 30:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 31:
                XamlUserType xamlUserType31;
                xamlSystemBaseType = xamlUserType31 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Multipart"))
                {
                    StaticInitializer = StaticInitializer_31_Polygon
                };
                xamlUserType31.SetIsReturnTypeStub();
                break;

            case 32:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Geometry"))
                {
                    StaticInitializer = StaticInitializer_32_Multipart
                };
                break;

            case 33:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_33_Geometry
                };
                break;

            case 34:
                XamlUserType xamlUserType34;
                xamlSystemBaseType = xamlUserType34 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_34_LocationDisplay
                };
                xamlUserType34.SetIsReturnTypeStub();
                break;

            case 35:
                XamlUserType xamlUserType35;
                xamlSystemBaseType = xamlUserType35 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_35_BackgroundGrid
                };
                xamlUserType35.SetIsReturnTypeStub();
                break;

            case 36:
                XamlUserType xamlUserType36;
                xamlSystemBaseType = xamlUserType36 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_36_SketchEditor
                };
                xamlUserType36.SetIsReturnTypeStub();
                break;

            case 37:
                XamlUserType xamlUserType37;
                xamlSystemBaseType = xamlUserType37 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_37_GeometryEditor
                };
                xamlUserType37.SetIsReturnTypeStub();
                break;

            case 38:
                XamlUserType xamlUserType38;
                xamlSystemBaseType = xamlUserType38 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.UI.InteractionOptions"))
                {
                    StaticInitializer = StaticInitializer_38_MapViewInteractionOptions
                };
                xamlUserType38.SetIsReturnTypeStub();
                break;

            case 39:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_39_InteractionOptions
                };
                break;

            case 40:
                XamlUserType xamlUserType40;
                xamlSystemBaseType = xamlUserType40 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.RuntimeObservableCollection`1<Esri.ArcGISRuntime.UI.GraphicsOverlay>"))
                {
                    StaticInitializer = StaticInitializer_40_GraphicsOverlayCollection,
                    CollectionAdd = VectorAdd_40_GraphicsOverlayCollection
                };
                xamlUserType40.SetIsReturnTypeStub();
                break;

            case 41:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.RuntimeCollection`1<Esri.ArcGISRuntime.UI.GraphicsOverlay>"))
                {
                    StaticInitializer = StaticInitializer_41_RuntimeObservableCollection,
                    CollectionAdd = VectorAdd_41_RuntimeObservableCollection
                };
                break;

            case 42:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_42_RuntimeCollection,
                    CollectionAdd = VectorAdd_42_RuntimeCollection
                };
                break;

            case 43:
                XamlUserType xamlUserType43;
                xamlSystemBaseType = xamlUserType43 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_43_GraphicsOverlay,
                    StaticInitializer = StaticInitializer_43_GraphicsOverlay
                };
                xamlUserType43.AddMemberName("Id");
                xamlUserType43.AddMemberName("Extent");
                xamlUserType43.AddMemberName("RenderingMode");
                xamlUserType43.AddMemberName("Renderer");
                xamlUserType43.AddMemberName("IsVisible");
                xamlUserType43.AddMemberName("Opacity");
                xamlUserType43.AddMemberName("ScaleSymbols");
                xamlUserType43.AddMemberName("IsPopupEnabled");
                xamlUserType43.AddMemberName("PopupDefinition");
                xamlUserType43.AddMemberName("MinScale");
                xamlUserType43.AddMemberName("MaxScale");
                xamlUserType43.AddMemberName("SceneProperties");
                xamlUserType43.AddMemberName("Graphics");
                xamlUserType43.AddMemberName("SelectedGraphics");
                xamlUserType43.AddMemberName("LabelDefinitions");
                xamlUserType43.AddMemberName("LabelsEnabled");
                xamlUserType43.AddMemberName("FeatureReduction");
                break;

            case 44:
                XamlUserType xamlUserType44;
                xamlSystemBaseType = xamlUserType44 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Geometry"))
                {
                    StaticInitializer = StaticInitializer_44_Envelope
                };
                xamlUserType44.SetIsReturnTypeStub();
                break;

            case 45:
                XamlUserType xamlUserType45;
                xamlSystemBaseType = xamlUserType45 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_45_GraphicsRenderingMode
                };
                xamlUserType45.AddEnumValue("Dynamic", Esri.ArcGISRuntime.UI.GraphicsRenderingMode.Dynamic);
                xamlUserType45.AddEnumValue("Static", Esri.ArcGISRuntime.UI.GraphicsRenderingMode.Static);
                break;

            case 46:
                XamlUserType xamlUserType46;
                xamlSystemBaseType = xamlUserType46 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_46_Renderer
                };
                xamlUserType46.SetIsReturnTypeStub();
                break;

            case 47:
                XamlUserType xamlUserType47;
                xamlSystemBaseType = xamlUserType47 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_47_PopupDefinition
                };
                xamlUserType47.SetIsReturnTypeStub();
                break;

            case 48:
                XamlUserType xamlUserType48;
                xamlSystemBaseType = xamlUserType48 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_48_LayerSceneProperties
                };
                xamlUserType48.SetIsReturnTypeStub();
                break;

            case 49:
                XamlUserType xamlUserType49;
                xamlSystemBaseType = xamlUserType49 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.RuntimeObservableCollection`1<Esri.ArcGISRuntime.UI.Graphic>"))
                {
                    StaticInitializer = StaticInitializer_49_GraphicCollection,
                    CollectionAdd = VectorAdd_49_GraphicCollection
                };
                xamlUserType49.SetIsReturnTypeStub();
                break;

            case 50:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.RuntimeCollection`1<Esri.ArcGISRuntime.UI.Graphic>"))
                {
                    StaticInitializer = StaticInitializer_50_RuntimeObservableCollection,
                    CollectionAdd = VectorAdd_50_RuntimeObservableCollection
                };
                break;

            case 51:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_51_RuntimeCollection,
                    CollectionAdd = VectorAdd_51_RuntimeCollection
                };
                break;

            case 52:
                XamlUserType xamlUserType52;
                xamlSystemBaseType = xamlUserType52 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.Data.GeoElement"))
                {
                    Activator = Activate_52_Graphic,
                    StaticInitializer = StaticInitializer_52_Graphic
                };
                xamlUserType52.AddMemberName("GraphicsOverlay");
                xamlUserType52.AddMemberName("Geometry");
                xamlUserType52.AddMemberName("Symbol");
                xamlUserType52.AddMemberName("IsVisible");
                xamlUserType52.AddMemberName("IsSelected");
                xamlUserType52.AddMemberName("ZIndex");
                break;

            case 53:
                XamlUserType xamlUserType53;
                xamlSystemBaseType = xamlUserType53 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_53_GeoElement
                };
                xamlUserType53.AddMemberName("Attributes");
                break;

            case 54:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_54_Symbol
                };
                break;

            case 55:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 56:
                XamlUserType xamlUserType56;
                xamlSystemBaseType = xamlUserType56 = new XamlUserType(this, typeName, type, null)
                {
                    StaticInitializer = StaticInitializer_56_IDictionary,
                    DictionaryAdd = MapAdd_56_IDictionary
                };
                xamlUserType56.SetIsReturnTypeStub();
                break;

            case 57:
                XamlUserType xamlUserType57;
                xamlSystemBaseType = xamlUserType57 = new XamlUserType(this, typeName, type, null)
                {
                    StaticInitializer = StaticInitializer_57_IEnumerable
                };
                xamlUserType57.SetIsReturnTypeStub();
                break;

            case 58:
                XamlUserType xamlUserType58;
                xamlSystemBaseType = xamlUserType58 = new XamlUserType(this, typeName, type, null)
                {
                    StaticInitializer = StaticInitializer_58_IList,
                    CollectionAdd = VectorAdd_58_IList
                };
                xamlUserType58.SetIsReturnTypeStub();
                break;

            case 59:
                XamlUserType xamlUserType59;
                xamlSystemBaseType = xamlUserType59 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_59_LabelDefinition
                };
                xamlUserType59.AddMemberName("DeconflictionStrategy");
                xamlUserType59.AddMemberName("Expression");
                xamlUserType59.AddMemberName("FeatureBoundaryOverlapStrategy");
                xamlUserType59.AddMemberName("FeatureInteriorOverlapStrategy");
                xamlUserType59.AddMemberName("LabelOverlapStrategy");
                xamlUserType59.AddMemberName("LineConnection");
                xamlUserType59.AddMemberName("LineOrientation");
                xamlUserType59.AddMemberName("MaxScale");
                xamlUserType59.AddMemberName("MinScale");
                xamlUserType59.AddMemberName("MultipartStrategy");
                xamlUserType59.AddMemberName("Name");
                xamlUserType59.AddMemberName("OffsetDistance");
                xamlUserType59.AddMemberName("OverrunStrategy");
                xamlUserType59.AddMemberName("Placement");
                xamlUserType59.AddMemberName("Priority");
                xamlUserType59.AddMemberName("RemoveDuplicatesDistance");
                xamlUserType59.AddMemberName("RemoveDuplicatesStrategy");
                xamlUserType59.AddMemberName("RepeatDistance");
                xamlUserType59.AddMemberName("RepeatStrategy");
                xamlUserType59.AddMemberName("StackAlignment");
                xamlUserType59.AddMemberName("StackBreakPosition");
                xamlUserType59.AddMemberName("StackRowLength");
                xamlUserType59.AddMemberName("StackSeparators");
                xamlUserType59.AddMemberName("StackStrategy");
                xamlUserType59.AddMemberName("TextLayout");
                xamlUserType59.AddMemberName("TextOrientation");
                xamlUserType59.AddMemberName("TextSymbol");
                xamlUserType59.AddMemberName("UseCodedValues");
                xamlUserType59.AddMemberName("WhereClause");
                xamlUserType59.AddMemberName("Angle");
                xamlUserType59.AddMemberName("GeometryStrategy");
                xamlUserType59.AddMemberName("UnknownJson");
                xamlUserType59.AddMemberName("UnsupportedJson");
                break;

            case 60:
                XamlUserType xamlUserType60;
                xamlSystemBaseType = xamlUserType60 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_60_LabelDeconflictionStrategy
                };
                xamlUserType60.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy.Automatic);
                xamlUserType60.AddEnumValue("Dynamic", Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy.Dynamic);
                xamlUserType60.AddEnumValue("None", Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy.None);
                xamlUserType60.AddEnumValue("Static", Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy.Static);
                xamlUserType60.AddEnumValue("DynamicNeverRemove", Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy.DynamicNeverRemove);
                break;

            case 61:
                XamlUserType xamlUserType61;
                xamlSystemBaseType = xamlUserType61 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_61_LabelExpression
                };
                xamlUserType61.SetIsReturnTypeStub();
                break;

            case 62:
                XamlUserType xamlUserType62;
                xamlSystemBaseType = xamlUserType62 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_62_LabelOverlapStrategy
                };
                xamlUserType62.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy.Automatic);
                xamlUserType62.AddEnumValue("Allow", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy.Allow);
                xamlUserType62.AddEnumValue("Avoid", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy.Avoid);
                xamlUserType62.AddEnumValue("Exclude", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy.Exclude);
                break;

            case 63:
                XamlUserType xamlUserType63;
                xamlSystemBaseType = xamlUserType63 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_63_LabelLineConnection
                };
                xamlUserType63.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection.Automatic);
                xamlUserType63.AddEnumValue("MinimizeLabels", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection.MinimizeLabels);
                xamlUserType63.AddEnumValue("None", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection.None);
                xamlUserType63.AddEnumValue("UnambiguousLabels", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection.UnambiguousLabels);
                break;

            case 64:
                XamlUserType xamlUserType64;
                xamlSystemBaseType = xamlUserType64 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_64_LabelLineOrientation
                };
                xamlUserType64.AddEnumValue("Direction", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineOrientation.Direction);
                xamlUserType64.AddEnumValue("Screen", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineOrientation.Screen);
                xamlUserType64.AddEnumValue("Unconstrained", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineOrientation.Unconstrained);
                break;

            case 65:
                XamlUserType xamlUserType65;
                xamlSystemBaseType = xamlUserType65 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_65_LabelMultipartStrategy
                };
                xamlUserType65.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy.Automatic);
                xamlUserType65.AddEnumValue("LabelLargest", Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy.LabelLargest);
                xamlUserType65.AddEnumValue("LabelPerFeature", Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy.LabelPerFeature);
                xamlUserType65.AddEnumValue("LabelPerPart", Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy.LabelPerPart);
                xamlUserType65.AddEnumValue("LabelPerSegment", Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy.LabelPerSegment);
                break;

            case 66:
                XamlUserType xamlUserType66;
                xamlSystemBaseType = xamlUserType66 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_66_LabelOverrunStrategy
                };
                xamlUserType66.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverrunStrategy.Automatic);
                xamlUserType66.AddEnumValue("None", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverrunStrategy.None);
                xamlUserType66.AddEnumValue("Allow", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverrunStrategy.Allow);
                break;

            case 67:
                XamlUserType xamlUserType67;
                xamlSystemBaseType = xamlUserType67 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_67_LabelingPlacement
                };
                xamlUserType67.AddEnumValue("Automatic", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.Automatic);
                xamlUserType67.AddEnumValue("LineAboveAfter", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineAboveAfter);
                xamlUserType67.AddEnumValue("LineAboveAlong", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineAboveAlong);
                xamlUserType67.AddEnumValue("LineAboveBefore", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineAboveBefore);
                xamlUserType67.AddEnumValue("LineAboveEnd", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineAboveEnd);
                xamlUserType67.AddEnumValue("LineAboveStart", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineAboveStart);
                xamlUserType67.AddEnumValue("LineBelowAfter", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineBelowAfter);
                xamlUserType67.AddEnumValue("LineBelowAlong", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineBelowAlong);
                xamlUserType67.AddEnumValue("LineBelowBefore", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineBelowBefore);
                xamlUserType67.AddEnumValue("LineBelowEnd", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineBelowEnd);
                xamlUserType67.AddEnumValue("LineBelowStart", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineBelowStart);
                xamlUserType67.AddEnumValue("LineCenterAfter", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineCenterAfter);
                xamlUserType67.AddEnumValue("LineCenterAlong", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineCenterAlong);
                xamlUserType67.AddEnumValue("LineCenterBefore", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineCenterBefore);
                xamlUserType67.AddEnumValue("LineCenterEnd", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineCenterEnd);
                xamlUserType67.AddEnumValue("LineCenterStart", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineCenterStart);
                xamlUserType67.AddEnumValue("PointAboveCenter", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointAboveCenter);
                xamlUserType67.AddEnumValue("PointAboveLeft", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointAboveLeft);
                xamlUserType67.AddEnumValue("PointAboveRight", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointAboveRight);
                xamlUserType67.AddEnumValue("PointBelowCenter", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointBelowCenter);
                xamlUserType67.AddEnumValue("PointBelowLeft", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointBelowLeft);
                xamlUserType67.AddEnumValue("PointBelowRight", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointBelowRight);
                xamlUserType67.AddEnumValue("PointCenterCenter", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointCenterCenter);
                xamlUserType67.AddEnumValue("PointCenterLeft", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointCenterLeft);
                xamlUserType67.AddEnumValue("PointCenterRight", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointCenterRight);
                xamlUserType67.AddEnumValue("PolygonAlwaysHorizontal", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PolygonAlwaysHorizontal);
                break;

            case 68:
                XamlUserType xamlUserType68;
                xamlSystemBaseType = xamlUserType68 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_68_LabelRemoveDuplicatesStrategy
                };
                xamlUserType68.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy.Automatic);
                xamlUserType68.AddEnumValue("All", Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy.All);
                xamlUserType68.AddEnumValue("FeatureType", Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy.FeatureType);
                xamlUserType68.AddEnumValue("LabelClass", Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy.LabelClass);
                xamlUserType68.AddEnumValue("None", Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy.None);
                break;

            case 69:
                XamlUserType xamlUserType69;
                xamlSystemBaseType = xamlUserType69 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_69_LabelRepeatStrategy
                };
                xamlUserType69.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelRepeatStrategy.Automatic);
                xamlUserType69.AddEnumValue("None", Esri.ArcGISRuntime.Mapping.Labeling.LabelRepeatStrategy.None);
                xamlUserType69.AddEnumValue("Repeat", Esri.ArcGISRuntime.Mapping.Labeling.LabelRepeatStrategy.Repeat);
                break;

            case 70:
                XamlUserType xamlUserType70;
                xamlSystemBaseType = xamlUserType70 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_70_LabelStackAlignment
                };
                xamlUserType70.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackAlignment.Automatic);
                xamlUserType70.AddEnumValue("Dynamic", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackAlignment.Dynamic);
                xamlUserType70.AddEnumValue("TextSymbol", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackAlignment.TextSymbol);
                break;

            case 71:
                XamlUserType xamlUserType71;
                xamlSystemBaseType = xamlUserType71 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_71_LabelStackBreakPosition
                };
                xamlUserType71.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackBreakPosition.Automatic);
                xamlUserType71.AddEnumValue("After", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackBreakPosition.After);
                xamlUserType71.AddEnumValue("Before", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackBreakPosition.Before);
                break;

            case 72:
                XamlUserType xamlUserType72;
                xamlSystemBaseType = xamlUserType72 = new XamlUserType(this, typeName, type, null)
                {
                    StaticInitializer = StaticInitializer_72_IList,
                    CollectionAdd = VectorAdd_72_IList
                };
                xamlUserType72.SetIsReturnTypeStub();
                break;

            case 73:
                XamlUserType xamlUserType73;
                xamlSystemBaseType = xamlUserType73 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_73_LabelStackSeparator,
                    StaticInitializer = StaticInitializer_73_LabelStackSeparator
                };
                xamlUserType73.AddMemberName("BreakPosition");
                xamlUserType73.AddMemberName("IsForced");
                xamlUserType73.AddMemberName("Separator");
                xamlUserType73.AddMemberName("IsVisible");
                xamlUserType73.AddMemberName("UnknownJson");
                xamlUserType73.AddMemberName("UnsupportedJson");
                break;

            case 74:
                XamlUserType xamlUserType74;
                xamlSystemBaseType = xamlUserType74 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_74_LabelStackSeparatorBreakPosition
                };
                xamlUserType74.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparatorBreakPosition.Automatic);
                xamlUserType74.AddEnumValue("After", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparatorBreakPosition.After);
                xamlUserType74.AddEnumValue("Before", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparatorBreakPosition.Before);
                break;

            case 75:
                XamlUserType xamlUserType75;
                xamlSystemBaseType = xamlUserType75 = new XamlUserType(this, typeName, type, null)
                {
                    StaticInitializer = StaticInitializer_75_IReadOnlyDictionary
                };
                xamlUserType75.SetIsReturnTypeStub();
                break;

            case 76:
                XamlUserType xamlUserType76;
                xamlSystemBaseType = xamlUserType76 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_76_LabelStackStrategy
                };
                xamlUserType76.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackStrategy.Automatic);
                xamlUserType76.AddEnumValue("None", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackStrategy.None);
                xamlUserType76.AddEnumValue("Allow", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackStrategy.Allow);
                break;

            case 77:
                XamlUserType xamlUserType77;
                xamlSystemBaseType = xamlUserType77 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_77_LabelTextLayout
                };
                xamlUserType77.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout.Automatic);
                xamlUserType77.AddEnumValue("Horizontal", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout.Horizontal);
                xamlUserType77.AddEnumValue("Perpendicular", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout.Perpendicular);
                xamlUserType77.AddEnumValue("Straight", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout.Straight);
                xamlUserType77.AddEnumValue("FollowFeature", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout.FollowFeature);
                break;

            case 78:
                XamlUserType xamlUserType78;
                xamlSystemBaseType = xamlUserType78 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_78_LabelTextOrientation
                };
                xamlUserType78.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextOrientation.Automatic);
                xamlUserType78.AddEnumValue("Direction", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextOrientation.Direction);
                xamlUserType78.AddEnumValue("Screen", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextOrientation.Screen);
                break;

            case 79:
                XamlUserType xamlUserType79;
                xamlSystemBaseType = xamlUserType79 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.MarkerSymbol"))
                {
                    StaticInitializer = StaticInitializer_79_TextSymbol
                };
                xamlUserType79.SetIsReturnTypeStub();
                break;

            case 80:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.Symbol"))
                {
                    StaticInitializer = StaticInitializer_80_MarkerSymbol
                };
                break;

            case 81:
                XamlUserType xamlUserType81;
                xamlSystemBaseType = xamlUserType81 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_81_LabelAngle
                };
                xamlUserType81.SetIsReturnTypeStub();
                break;

            case 82:
                XamlUserType xamlUserType82;
                xamlSystemBaseType = xamlUserType82 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_82_LabelGeometryStrategy
                };
                xamlUserType82.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.LabelGeometryStrategy.Automatic);
                xamlUserType82.AddEnumValue("UseGeometry", Esri.ArcGISRuntime.Mapping.LabelGeometryStrategy.UseGeometry);
                xamlUserType82.AddEnumValue("UseClippedGeometry", Esri.ArcGISRuntime.Mapping.LabelGeometryStrategy.UseClippedGeometry);
                break;

            case 83:
                XamlUserType xamlUserType83;
                xamlSystemBaseType = xamlUserType83 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_83_FeatureReduction
                };
                xamlUserType83.SetIsReturnTypeStub();
                break;

            case 84:
                XamlUserType xamlUserType84;
                xamlSystemBaseType = xamlUserType84 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_84_SpatialReference
                };
                xamlUserType84.SetIsReturnTypeStub();
                break;

            case 85:
                XamlUserType xamlUserType85;
                xamlSystemBaseType = xamlUserType85 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_85_DrawStatus
                };
                xamlUserType85.AddEnumValue("InProgress", Esri.ArcGISRuntime.UI.DrawStatus.InProgress);
                xamlUserType85.AddEnumValue("Completed", Esri.ArcGISRuntime.UI.DrawStatus.Completed);
                break;

            case 86:
                XamlUserType xamlUserType86;
                xamlSystemBaseType = xamlUserType86 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"))
                {
                    StaticInitializer = StaticInitializer_86_Thickness
                };
                xamlUserType86.SetIsReturnTypeStub();
                break;

            case 87:
                XamlUserType xamlUserType87;
                xamlSystemBaseType = xamlUserType87 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_87_TimeExtent
                };
                xamlUserType87.SetIsReturnTypeStub();
                break;

            case 88:
                XamlUserType xamlUserType88;
                xamlSystemBaseType = xamlUserType88 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                {
                    StaticInitializer = StaticInitializer_88_OverlayItemsControl
                };
                xamlUserType88.SetContentPropertyName("Esri.ArcGISRuntime.UI.Controls.OverlayItemsControl.Items");
                xamlUserType88.AddMemberName("Items");
                xamlUserType88.SetIsReturnTypeStub();
                break;

            case 89:
                XamlUserType xamlUserType89;
                xamlSystemBaseType = xamlUserType89 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Object>"))
                {
                    StaticInitializer = StaticInitializer_89_OverlayItemsCollection,
                    CollectionAdd = VectorAdd_89_OverlayItemsCollection
                };
                xamlUserType89.SetIsReturnTypeStub();
                break;

            case 90:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Object>"))
                {
                    Activator = Activate_90_ObservableCollection,
                    StaticInitializer = StaticInitializer_90_ObservableCollection,
                    CollectionAdd = VectorAdd_90_ObservableCollection
                };
                break;

            case 91:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_91_Collection,
                    StaticInitializer = StaticInitializer_91_Collection,
                    CollectionAdd = VectorAdd_91_Collection
                };
                break;

            case 92:
                XamlUserType xamlUserType92;
                xamlSystemBaseType = xamlUserType92 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_92_SelectionProperties
                };
                xamlUserType92.SetIsReturnTypeStub();
                break;

            case 93:
                XamlUserType xamlUserType93;
                xamlSystemBaseType = xamlUserType93 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_93_ViewLabelProperties
                };
                xamlUserType93.SetIsReturnTypeStub();
                break;

            case 94:
                XamlUserType xamlUserType94;
                xamlSystemBaseType = xamlUserType94 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_94_Grid
                };
                xamlUserType94.SetIsReturnTypeStub();
                break;

            case 95:
                XamlUserType xamlUserType95;
                xamlSystemBaseType = xamlUserType95 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.RuntimeObservableCollection`1<Esri.ArcGISRuntime.UI.ImageOverlay>"))
                {
                    StaticInitializer = StaticInitializer_95_ImageOverlayCollection,
                    CollectionAdd = VectorAdd_95_ImageOverlayCollection
                };
                xamlUserType95.SetIsReturnTypeStub();
                break;

            case 96:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.RuntimeCollection`1<Esri.ArcGISRuntime.UI.ImageOverlay>"))
                {
                    StaticInitializer = StaticInitializer_96_RuntimeObservableCollection,
                    CollectionAdd = VectorAdd_96_RuntimeObservableCollection
                };
                break;

            case 97:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_97_RuntimeCollection,
                    CollectionAdd = VectorAdd_97_RuntimeCollection
                };
                break;

            case 98:
                XamlUserType xamlUserType98;
                xamlSystemBaseType = xamlUserType98 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_98_ImageOverlay,
                    StaticInitializer = StaticInitializer_98_ImageOverlay
                };
                xamlUserType98.AddMemberName("Extent");
                xamlUserType98.AddMemberName("ImageFrame");
                xamlUserType98.AddMemberName("IsVisible");
                xamlUserType98.AddMemberName("Opacity");
                break;

            case 99:
                XamlUserType xamlUserType99;
                xamlSystemBaseType = xamlUserType99 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_99_ImageFrame
                };
                xamlUserType99.SetIsReturnTypeStub();
                break;

            case 100:
                XamlUserType xamlUserType100;
                xamlSystemBaseType = xamlUserType100 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Geometry"))
                {
                    StaticInitializer = StaticInitializer_100_MapPoint
                };
                xamlUserType100.SetIsReturnTypeStub();
                break;

            case 101:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 102:
                XamlUserType xamlUserType102;
                xamlSystemBaseType = xamlUserType102 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"))
                {
                    Activator = Activate_102_LayoutTransformControl,
                    StaticInitializer = StaticInitializer_102_LayoutTransformControl
                };
                xamlUserType102.SetContentPropertyName("CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl.Child");
                xamlUserType102.AddMemberName("Child");
                xamlUserType102.AddMemberName("Transform");
                break;

            case 103:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 104:
                XamlUserType xamlUserType104;
                xamlSystemBaseType = xamlUserType104 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"))
                {
                    Activator = Activate_104_GridSplitter,
                    StaticInitializer = StaticInitializer_104_GridSplitter
                };
                xamlUserType104.AddMemberName("Element");
                xamlUserType104.AddMemberName("ResizeDirection");
                xamlUserType104.AddMemberName("ResizeBehavior");
                xamlUserType104.AddMemberName("GripperForeground");
                xamlUserType104.AddMemberName("ParentLevel");
                xamlUserType104.AddMemberName("GripperCursor");
                xamlUserType104.AddMemberName("GripperCustomCursorResource");
                xamlUserType104.AddMemberName("CursorBehavior");
                break;

            case 105:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 106:
                XamlUserType xamlUserType106;
                xamlSystemBaseType = xamlUserType106 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_106_GridResizeDirection
                };
                xamlUserType106.AddEnumValue("Auto", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection.Auto);
                xamlUserType106.AddEnumValue("Columns", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection.Columns);
                xamlUserType106.AddEnumValue("Rows", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection.Rows);
                break;

            case 107:
                XamlUserType xamlUserType107;
                xamlSystemBaseType = xamlUserType107 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_107_GridResizeBehavior
                };
                xamlUserType107.AddEnumValue("BasedOnAlignment", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.BasedOnAlignment);
                xamlUserType107.AddEnumValue("CurrentAndNext", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.CurrentAndNext);
                xamlUserType107.AddEnumValue("PreviousAndCurrent", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.PreviousAndCurrent);
                xamlUserType107.AddEnumValue("PreviousAndNext", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.PreviousAndNext);
                break;

            case 108:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 109:
                XamlUserType xamlUserType109;
                xamlSystemBaseType = xamlUserType109 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_109_GripperCursorType
                };
                xamlUserType109.AddEnumValue("Default", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Default);
                xamlUserType109.AddEnumValue("Arrow", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Arrow);
                xamlUserType109.AddEnumValue("Cross", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Cross);
                xamlUserType109.AddEnumValue("Custom", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Custom);
                xamlUserType109.AddEnumValue("Hand", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Hand);
                xamlUserType109.AddEnumValue("Help", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Help);
                xamlUserType109.AddEnumValue("IBeam", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.IBeam);
                xamlUserType109.AddEnumValue("SizeAll", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeAll);
                xamlUserType109.AddEnumValue("SizeNortheastSouthwest", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeNortheastSouthwest);
                xamlUserType109.AddEnumValue("SizeNorthSouth", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeNorthSouth);
                xamlUserType109.AddEnumValue("SizeNorthwestSoutheast", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeNorthwestSoutheast);
                xamlUserType109.AddEnumValue("SizeWestEast", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeWestEast);
                xamlUserType109.AddEnumValue("UniversalNo", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.UniversalNo);
                xamlUserType109.AddEnumValue("UpArrow", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.UpArrow);
                xamlUserType109.AddEnumValue("Wait", CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Wait);
                break;

            case 110:
                XamlUserType xamlUserType110;
                xamlSystemBaseType = xamlUserType110 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_110_SplitterCursorBehavior
                };
                xamlUserType110.AddEnumValue("ChangeOnSplitterHover", CommunityToolkit.WinUI.UI.Controls.GridSplitter.SplitterCursorBehavior.ChangeOnSplitterHover);
                xamlUserType110.AddEnumValue("ChangeOnGripperHover", CommunityToolkit.WinUI.UI.Controls.GridSplitter.SplitterCursorBehavior.ChangeOnGripperHover);
                break;

            case 111:
                XamlUserType xamlUserType111;
                xamlSystemBaseType = xamlUserType111 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"))
                {
                    Activator = Activate_111_NavigationView,
                    StaticInitializer = StaticInitializer_111_NavigationView
                };
                xamlUserType111.AddMemberName("SelectedItem");
                xamlUserType111.AddMemberName("MenuItemsSource");
                xamlUserType111.AddMemberName("AlwaysShowHeader");
                xamlUserType111.AddMemberName("AutoSuggestBox");
                xamlUserType111.AddMemberName("CompactModeThresholdWidth");
                xamlUserType111.AddMemberName("CompactPaneLength");
                xamlUserType111.AddMemberName("ContentOverlay");
                xamlUserType111.AddMemberName("DisplayMode");
                xamlUserType111.AddMemberName("ExpandedModeThresholdWidth");
                xamlUserType111.AddMemberName("FooterMenuItems");
                xamlUserType111.AddMemberName("FooterMenuItemsSource");
                xamlUserType111.AddMemberName("Header");
                xamlUserType111.AddMemberName("HeaderTemplate");
                xamlUserType111.AddMemberName("IsBackButtonVisible");
                xamlUserType111.AddMemberName("IsBackEnabled");
                xamlUserType111.AddMemberName("IsPaneOpen");
                xamlUserType111.AddMemberName("IsPaneToggleButtonVisible");
                xamlUserType111.AddMemberName("IsPaneVisible");
                xamlUserType111.AddMemberName("IsSettingsVisible");
                xamlUserType111.AddMemberName("IsTitleBarAutoPaddingEnabled");
                xamlUserType111.AddMemberName("MenuItemContainerStyle");
                xamlUserType111.AddMemberName("MenuItemContainerStyleSelector");
                xamlUserType111.AddMemberName("MenuItemTemplate");
                xamlUserType111.AddMemberName("MenuItemTemplateSelector");
                xamlUserType111.AddMemberName("MenuItems");
                xamlUserType111.AddMemberName("OpenPaneLength");
                xamlUserType111.AddMemberName("OverflowLabelMode");
                xamlUserType111.AddMemberName("PaneCustomContent");
                xamlUserType111.AddMemberName("PaneDisplayMode");
                xamlUserType111.AddMemberName("PaneFooter");
                xamlUserType111.AddMemberName("PaneHeader");
                xamlUserType111.AddMemberName("PaneTitle");
                xamlUserType111.AddMemberName("PaneToggleButtonStyle");
                xamlUserType111.AddMemberName("SelectionFollowsFocus");
                xamlUserType111.AddMemberName("SettingsItem");
                xamlUserType111.AddMemberName("ShoulderNavigationEnabled");
                xamlUserType111.AddMemberName("TemplateSettings");
                break;

            case 112:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 113:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 114:
                XamlUserType xamlUserType114;
                xamlSystemBaseType = xamlUserType114 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_114_NavigationViewDisplayMode
                };
                xamlUserType114.AddEnumValue("Minimal", Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                xamlUserType114.AddEnumValue("Compact", Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                xamlUserType114.AddEnumValue("Expanded", Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                break;

            case 115:
                XamlUserType xamlUserType115;
                xamlSystemBaseType = xamlUserType115 = new XamlUserType(this, typeName, type, null)
                {
                    StaticInitializer = StaticInitializer_115_IList,
                    CollectionAdd = VectorAdd_115_IList
                };
                xamlUserType115.SetIsReturnTypeStub();
                break;

            case 116:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 117:
                XamlUserType xamlUserType117;
                xamlSystemBaseType = xamlUserType117 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_117_NavigationViewBackButtonVisible
                };
                xamlUserType117.AddEnumValue("Collapsed", Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                xamlUserType117.AddEnumValue("Visible", Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                xamlUserType117.AddEnumValue("Auto", Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                break;

            case 118:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 119:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 120:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 121:
                XamlUserType xamlUserType121;
                xamlSystemBaseType = xamlUserType121 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_121_NavigationViewOverflowLabelMode
                };
                xamlUserType121.AddEnumValue("MoreLabel", Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                xamlUserType121.AddEnumValue("NoLabel", Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                break;

            case 122:
                XamlUserType xamlUserType122;
                xamlSystemBaseType = xamlUserType122 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_122_NavigationViewPaneDisplayMode
                };
                xamlUserType122.AddEnumValue("Auto", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                xamlUserType122.AddEnumValue("Left", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                xamlUserType122.AddEnumValue("Top", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                xamlUserType122.AddEnumValue("LeftCompact", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                xamlUserType122.AddEnumValue("LeftMinimal", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                break;

            case 123:
                XamlUserType xamlUserType123;
                xamlSystemBaseType = xamlUserType123 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_123_NavigationViewSelectionFollowsFocus
                };
                xamlUserType123.AddEnumValue("Disabled", Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                xamlUserType123.AddEnumValue("Enabled", Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                break;

            case 124:
                XamlUserType xamlUserType124;
                xamlSystemBaseType = xamlUserType124 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_124_NavigationViewShoulderNavigationEnabled
                };
                xamlUserType124.AddEnumValue("WhenSelectionFollowsFocus", Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                xamlUserType124.AddEnumValue("Always", Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                xamlUserType124.AddEnumValue("Never", Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                break;

            case 125:
                XamlUserType xamlUserType125;
                xamlSystemBaseType = xamlUserType125 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                {
                    StaticInitializer = StaticInitializer_125_NavigationViewTemplateSettings
                };
                xamlUserType125.SetIsReturnTypeStub();
                break;

            case 126:
                XamlUserType xamlUserType126;
                xamlSystemBaseType = xamlUserType126 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                {
                    Activator = Activate_126_FeatureAttributeList,
                    StaticInitializer = StaticInitializer_126_FeatureAttributeList
                };
                xamlUserType126.SetIsLocalType();
                break;

            case 127:
                XamlUserType xamlUserType127;
                xamlSystemBaseType = xamlUserType127 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                {
                    Activator = Activate_127_Layerauswahl,
                    StaticInitializer = StaticInitializer_127_Layerauswahl
                };
                xamlUserType127.AddMemberName("GroupedKartenlayer");
                xamlUserType127.SetIsLocalType();
                break;

            case 128:
                XamlUserType xamlUserType128;
                xamlSystemBaseType = xamlUserType128 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.GroupedLayer>"))
                {
                    StaticInitializer = StaticInitializer_128_ObservableCollection,
                    CollectionAdd = VectorAdd_128_ObservableCollection
                };
                xamlUserType128.SetIsReturnTypeStub();
                break;

            case 129:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_129_Collection,
                    StaticInitializer = StaticInitializer_129_Collection,
                    CollectionAdd = VectorAdd_129_Collection
                };
                break;

            case 130:
                XamlUserType xamlUserType130;
                xamlSystemBaseType = xamlUserType130 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_130_GroupedLayer
                };
                xamlUserType130.AddMemberName("GroupName");
                xamlUserType130.AddMemberName("Layers");
                xamlUserType130.SetIsLocalType();
                break;

            case 131:
                XamlUserType xamlUserType131;
                xamlSystemBaseType = xamlUserType131 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Esri.ArcGISRuntime.Mapping.Layer>"))
                {
                    StaticInitializer = StaticInitializer_131_ObservableCollection,
                    CollectionAdd = VectorAdd_131_ObservableCollection
                };
                xamlUserType131.SetIsReturnTypeStub();
                break;

            case 132:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_132_Collection,
                    StaticInitializer = StaticInitializer_132_Collection,
                    CollectionAdd = VectorAdd_132_Collection
                };
                break;

            case 133:
                XamlUserType xamlUserType133;
                xamlSystemBaseType = xamlUserType133 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_133_Layer
                };
                xamlUserType133.AddMemberName("LoadStatus");
                xamlUserType133.AddMemberName("LoadError");
                xamlUserType133.AddMemberName("Item");
                xamlUserType133.AddMemberName("Attribution");
                xamlUserType133.AddMemberName("Description");
                xamlUserType133.AddMemberName("MaxScale");
                xamlUserType133.AddMemberName("MinScale");
                xamlUserType133.AddMemberName("SpatialReference");
                xamlUserType133.AddMemberName("Opacity");
                xamlUserType133.AddMemberName("Id");
                xamlUserType133.AddMemberName("FullExtent");
                xamlUserType133.AddMemberName("CanChangeVisibility");
                xamlUserType133.AddMemberName("IsVisible");
                xamlUserType133.AddMemberName("IsIdentifyEnabled");
                xamlUserType133.AddMemberName("Name");
                xamlUserType133.AddMemberName("ShowInLegend");
                xamlUserType133.AddMemberName("SublayerContents");
                break;

            case 134:
                XamlUserType xamlUserType134;
                xamlSystemBaseType = xamlUserType134 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_134_LoadStatus
                };
                xamlUserType134.AddEnumValue("Loaded", Esri.ArcGISRuntime.LoadStatus.Loaded);
                xamlUserType134.AddEnumValue("Loading", Esri.ArcGISRuntime.LoadStatus.Loading);
                xamlUserType134.AddEnumValue("FailedToLoad", Esri.ArcGISRuntime.LoadStatus.FailedToLoad);
                xamlUserType134.AddEnumValue("NotLoaded", Esri.ArcGISRuntime.LoadStatus.NotLoaded);
                break;

            case 135:
                XamlUserType xamlUserType135;
                xamlSystemBaseType = xamlUserType135 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_135_Exception
                };
                xamlUserType135.SetIsReturnTypeStub();
                break;

            case 136:
                XamlUserType xamlUserType136;
                xamlSystemBaseType = xamlUserType136 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_136_Item
                };
                xamlUserType136.SetIsReturnTypeStub();
                break;

            case 137:
                XamlUserType xamlUserType137;
                xamlSystemBaseType = xamlUserType137 = new XamlUserType(this, typeName, type, null)
                {
                    StaticInitializer = StaticInitializer_137_IReadOnlyList
                };
                xamlUserType137.SetIsReturnTypeStub();
                break;

            case 138:
                XamlUserType xamlUserType138;
                xamlSystemBaseType = xamlUserType138 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension"))
                {
                    Activator = Activate_138_LocGis,
                    StaticInitializer = StaticInitializer_138_LocGis
                };
                xamlUserType138.AddMemberName("ResourceLoader");
                xamlUserType138.SetIsMarkupExtension();
                xamlUserType138.SetIsLocalType();
                break;

            case 139:
                XamlUserType xamlUserType139;
                xamlSystemBaseType = xamlUserType139 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Markup.MarkupExtension"))
                {
                    StaticInitializer = StaticInitializer_139_BaseLocMarkupExtension
                };
                xamlUserType139.AddMemberName("Key");
                xamlUserType139.SetIsMarkupExtension();
                break;

            case 140:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 141:
                XamlUserType xamlUserType141;
                xamlSystemBaseType = xamlUserType141 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_141_ResourceLoader
                };
                xamlUserType141.SetIsReturnTypeStub();
                break;

            case 142:
                XamlUserType xamlUserType142;
                xamlSystemBaseType = xamlUserType142 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"))
                {
                    Activator = Activate_142_ScaleLine,
                    StaticInitializer = StaticInitializer_142_ScaleLine
                };
                xamlUserType142.AddMemberName("MapScale");
                xamlUserType142.AddMemberName("TargetWidth");
                xamlUserType142.AddMemberName("MapView");
                break;

            case 143:
                XamlUserType xamlUserType143;
                xamlSystemBaseType = xamlUserType143 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"))
                {
                    Activator = Activate_143_Expander,
                    StaticInitializer = StaticInitializer_143_Expander
                };
                xamlUserType143.AddMemberName("Header");
                xamlUserType143.AddMemberName("ExpandDirection");
                xamlUserType143.AddMemberName("HeaderTemplate");
                xamlUserType143.AddMemberName("HeaderTemplateSelector");
                xamlUserType143.AddMemberName("IsExpanded");
                xamlUserType143.AddMemberName("TemplateSettings");
                break;

            case 144:
                XamlUserType xamlUserType144;
                xamlSystemBaseType = xamlUserType144 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_144_ExpandDirection
                };
                xamlUserType144.AddEnumValue("Down", Microsoft.UI.Xaml.Controls.ExpandDirection.Down);
                xamlUserType144.AddEnumValue("Up", Microsoft.UI.Xaml.Controls.ExpandDirection.Up);
                break;

            case 145:
                XamlUserType xamlUserType145;
                xamlSystemBaseType = xamlUserType145 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                {
                    StaticInitializer = StaticInitializer_145_ExpanderTemplateSettings
                };
                xamlUserType145.SetIsReturnTypeStub();
                break;

            case 146:
                XamlUserType xamlUserType146;
                xamlSystemBaseType = xamlUserType146 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"))
                {
                    Activator = Activate_146_Legend,
                    StaticInitializer = StaticInitializer_146_Legend
                };
                xamlUserType146.AddMemberName("GeoView");
                xamlUserType146.AddMemberName("ReverseLayerOrder");
                xamlUserType146.AddMemberName("FilterByVisibleScaleRange");
                xamlUserType146.AddMemberName("LayerItemTemplate");
                xamlUserType146.AddMemberName("FilterHiddenLayers");
                xamlUserType146.AddMemberName("SublayerItemTemplate");
                xamlUserType146.AddMemberName("LegendInfoItemTemplate");
                xamlUserType146.AddMemberName("ItemTemplateSelector");
                break;

            case 147:
                XamlUserType xamlUserType147;
                xamlSystemBaseType = xamlUserType147 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisBase"))
                {
                    StaticInitializer = StaticInitializer_147_ContainerGis
                };
                xamlUserType147.SetIsLocalType();
                break;

            case 148:
                XamlUserType xamlUserType148;
                xamlSystemBaseType = xamlUserType148 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                {
                    Activator = Activate_148_ValmedorSfDataGrid,
                    StaticInitializer = StaticInitializer_148_ValmedorSfDataGrid
                };
                xamlUserType148.AddMemberName("ItemsSource");
                xamlUserType148.AddMemberName("IsBusy");
                xamlUserType148.AddMemberName("SortColumnDescriptions");
                xamlUserType148.AddMemberName("Columns");
                xamlUserType148.AddMemberName("PrimaryCommandBarElements");
                xamlUserType148.AddMemberName("ViewModel");
                xamlUserType148.AddMemberName("HasActiveFilters");
                xamlUserType148.AddMemberName("HasGroups");
                xamlUserType148.AddMemberName("ItemsCount");
                xamlUserType148.AddMemberName("SelectedItem");
                xamlUserType148.AddMemberName("SelectedItems");
                xamlUserType148.AddMemberName("ContextFlyout");
                xamlUserType148.AddMemberName("StandardGroupColumnDescriptions");
                xamlUserType148.AddMemberName("DetailsViewDefinition");
                xamlUserType148.AddMemberName("SecondaryCommandBarElements");
                xamlUserType148.AddMemberName("IsStandardgruppierungAktiv");
                xamlUserType148.AddMemberName("CommandBarSichtbar");
                xamlUserType148.AddMemberName("TableSummaryRows");
                xamlUserType148.AddMemberName("IsMultiSelect");
                xamlUserType148.AddMemberName("RowStyleSelector");
                xamlUserType148.AddMemberName("IsAdvancedFilterActive");
                xamlUserType148.AddMemberName("IsAdvancedFilterAllowed");
                xamlUserType148.AddMemberName("IsSummeActive");
                xamlUserType148.AddMemberName("AutoExpandGroups");
                xamlUserType148.AddMemberName("SaveLayoutEnabled");
                xamlUserType148.AddMemberName("GridCellValueChangedCommand");
                xamlUserType148.AddMemberName("NewRowAddedCommand");
                xamlUserType148.AddMemberName("NewRowInitiatingCommand");
                xamlUserType148.AddMemberName("VisibleRecordIdsChangedCommand");
                xamlUserType148.AddMemberName("RowDroppedCommand");
                xamlUserType148.AddMemberName("AllowRowDragDrop");
                xamlUserType148.AddMemberName("GridNameSuffix");
                xamlUserType148.AddMemberName("LiveDataUpdateMode");
                xamlUserType148.AddMemberName("EditTrigger");
                xamlUserType148.AddMemberName("ShowRowHeader");
                xamlUserType148.AddMemberName("AddNewRowPosition");
                xamlUserType148.AddMemberName("AddNewRowText");
                xamlUserType148.AddMemberName("FocusOnLoaded");
                xamlUserType148.AddMemberName("CellDoubleTappedCommand");
                xamlUserType148.AddMemberName("CurrentCellBeginEditCommand");
                xamlUserType148.AddMemberName("CurrentCellEndEditCommand");
                xamlUserType148.AddMemberName("RecordDeletingCommand");
                xamlUserType148.AddMemberName("AlleDatensaetzeLadenCommand");
                xamlUserType148.AddMemberName("CancelCommand");
                xamlUserType148.AddMemberName("IncrementalLoadingVisibility");
                xamlUserType148.AddMemberName("AlleDatensaetzeLadenText");
                xamlUserType148.AddMemberName("GroupCaptionTextFormat");
                break;

            case 149:
                XamlUserType xamlUserType149;
                xamlSystemBaseType = xamlUserType149 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Grids.SortColumnDescription>"))
                {
                    StaticInitializer = StaticInitializer_149_SortColumnDescriptions,
                    CollectionAdd = VectorAdd_149_SortColumnDescriptions
                };
                xamlUserType149.SetIsReturnTypeStub();
                break;

            case 150:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Grids.SortColumnDescription>"))
                {
                    Activator = Activate_150_ObservableCollection,
                    StaticInitializer = StaticInitializer_150_ObservableCollection,
                    CollectionAdd = VectorAdd_150_ObservableCollection
                };
                break;

            case 151:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_151_Collection,
                    StaticInitializer = StaticInitializer_151_Collection,
                    CollectionAdd = VectorAdd_151_Collection
                };
                break;

            case 152:
                XamlUserType xamlUserType152;
                xamlSystemBaseType = xamlUserType152 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                {
                    Activator = Activate_152_SortColumnDescription,
                    StaticInitializer = StaticInitializer_152_SortColumnDescription
                };
                xamlUserType152.AddMemberName("ColumnName");
                xamlUserType152.AddMemberName("SortDirection");
                break;

            case 153:
                XamlUserType xamlUserType153;
                xamlSystemBaseType = xamlUserType153 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_153_SortDirection
                };
                xamlUserType153.AddEnumValue("Ascending", Syncfusion.UI.Xaml.Data.SortDirection.Ascending);
                xamlUserType153.AddEnumValue("Descending", Syncfusion.UI.Xaml.Data.SortDirection.Descending);
                break;

            case 154:
                XamlUserType xamlUserType154;
                xamlSystemBaseType = xamlUserType154 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GridColumn>"))
                {
                    StaticInitializer = StaticInitializer_154_Columns,
                    CollectionAdd = VectorAdd_154_Columns
                };
                xamlUserType154.SetIsReturnTypeStub();
                break;

            case 155:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GridColumn>"))
                {
                    Activator = Activate_155_ObservableCollection,
                    StaticInitializer = StaticInitializer_155_ObservableCollection,
                    CollectionAdd = VectorAdd_155_ObservableCollection
                };
                break;

            case 156:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_156_Collection,
                    StaticInitializer = StaticInitializer_156_Collection,
                    CollectionAdd = VectorAdd_156_Collection
                };
                break;

            case 157:
                XamlUserType xamlUserType157;
                xamlSystemBaseType = xamlUserType157 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase"))
                {
                    StaticInitializer = StaticInitializer_157_GridColumn
                };
                xamlUserType157.AddMemberName("ColumnMemberType");
                xamlUserType157.AddMemberName("FilterRowCellStyle");
                xamlUserType157.AddMemberName("UseBindingValue");
                xamlUserType157.AddMemberName("ColumnWidthMode");
                xamlUserType157.AddMemberName("AllowDragging");
                xamlUserType157.AddMemberName("AllowGrouping");
                xamlUserType157.AddMemberName("AllowResizing");
                xamlUserType157.AddMemberName("AllowFiltering");
                xamlUserType157.AddMemberName("ImmediateUpdateColumnFilter");
                xamlUserType157.AddMemberName("FilterRowOptionsVisibility");
                xamlUserType157.AddMemberName("FilterRowCondition");
                xamlUserType157.AddMemberName("FilterPopupStyle");
                xamlUserType157.AddMemberName("FilterPopupTemplate");
                xamlUserType157.AddMemberName("AllowBlankFilters");
                xamlUserType157.AddMemberName("FilterRowText");
                xamlUserType157.AddMemberName("IsCaseSensitiveFilterRow");
                xamlUserType157.AddMemberName("GroupMode");
                xamlUserType157.AddMemberName("SortMode");
                xamlUserType157.AddMemberName("CellType");
                xamlUserType157.AddMemberName("FilteredFrom");
                xamlUserType157.AddMemberName("FilterPredicates");
                xamlUserType157.AddMemberName("FilterBehavior");
                xamlUserType157.AddMemberName("ColumnFilter");
                xamlUserType157.AddMemberName("FilterRowEditorType");
                break;

            case 158:
                XamlUserType xamlUserType158;
                xamlSystemBaseType = xamlUserType158 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.ColumnBase`1<Syncfusion.UI.Xaml.Grids.SfGridBase>"))
                {
                    StaticInitializer = StaticInitializer_158_GridColumnBase
                };
                xamlUserType158.AddMemberName("IsAutoGenerated");
                xamlUserType158.AddMemberName("ActualWidth");
                xamlUserType158.AddMemberName("MappingName");
                xamlUserType158.AddMemberName("HeaderText");
                xamlUserType158.AddMemberName("AllowEditing");
                xamlUserType158.AddMemberName("IsReadOnly");
                xamlUserType158.AddMemberName("DataValidationMode");
                xamlUserType158.AddMemberName("UpdateTrigger");
                xamlUserType158.AddMemberName("Padding");
                xamlUserType158.AddMemberName("AllowFocus");
                xamlUserType158.AddMemberName("HeaderTemplate");
                xamlUserType158.AddMemberName("CellTemplate");
                xamlUserType158.AddMemberName("SetCellBoundValue");
                xamlUserType158.AddMemberName("CellTemplateSelector");
                xamlUserType158.AddMemberName("CellStyle");
                xamlUserType158.AddMemberName("CellStyleSelector");
                xamlUserType158.AddMemberName("HeaderStyle");
                xamlUserType158.AddMemberName("AllowSorting");
                xamlUserType158.AddMemberName("VerticalAlignment");
                xamlUserType158.AddMemberName("TextAlignment");
                xamlUserType158.AddMemberName("HorizontalHeaderContentAlignment");
                xamlUserType158.AddMemberName("Width");
                xamlUserType158.AddMemberName("IsHidden");
                xamlUserType158.AddMemberName("MaximumWidth");
                xamlUserType158.AddMemberName("MinimumWidth");
                xamlUserType158.AddMemberName("ValueBinding");
                xamlUserType158.AddMemberName("DisplayBinding");
                xamlUserType158.AddMemberName("ShowHeaderToolTip");
                xamlUserType158.AddMemberName("ToolTipTemplate");
                xamlUserType158.AddMemberName("HeaderToolTipTemplate");
                xamlUserType158.AddMemberName("ToolTipTemplateSelector");
                xamlUserType158.AddMemberName("ShowToolTip");
                xamlUserType158.AddMemberName("SetCellBoundToolTip");
                break;

            case 159:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                {
                    Activator = Activate_159_ColumnBase,
                    StaticInitializer = StaticInitializer_159_ColumnBase
                };
                break;

            case 160:
                XamlUserType xamlUserType160;
                xamlSystemBaseType = xamlUserType160 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Reflection.MemberInfo"))
                {
                    StaticInitializer = StaticInitializer_160_Type
                };
                xamlUserType160.SetIsReturnTypeStub();
                break;

            case 161:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_161_MemberInfo
                };
                break;

            case 162:
                XamlUserType xamlUserType162;
                xamlSystemBaseType = xamlUserType162 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_162_ColumnWidthMode
                };
                xamlUserType162.AddEnumValue("None", Syncfusion.UI.Xaml.Grids.ColumnWidthMode.None);
                xamlUserType162.AddEnumValue("Auto", Syncfusion.UI.Xaml.Grids.ColumnWidthMode.Auto);
                xamlUserType162.AddEnumValue("AutoWithLastColumnFill", Syncfusion.UI.Xaml.Grids.ColumnWidthMode.AutoWithLastColumnFill);
                xamlUserType162.AddEnumValue("AutoLastColumnFill", Syncfusion.UI.Xaml.Grids.ColumnWidthMode.AutoLastColumnFill);
                xamlUserType162.AddEnumValue("SizeToCells", Syncfusion.UI.Xaml.Grids.ColumnWidthMode.SizeToCells);
                xamlUserType162.AddEnumValue("SizeToHeader", Syncfusion.UI.Xaml.Grids.ColumnWidthMode.SizeToHeader);
                xamlUserType162.AddEnumValue("Star", Syncfusion.UI.Xaml.Grids.ColumnWidthMode.Star);
                break;

            case 163:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 164:
                XamlUserType xamlUserType164;
                xamlSystemBaseType = xamlUserType164 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_164_FilterRowCondition
                };
                xamlUserType164.AddEnumValue("LessThan", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.LessThan);
                xamlUserType164.AddEnumValue("LessThanOrEqual", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.LessThanOrEqual);
                xamlUserType164.AddEnumValue("GreaterThanOrEqual", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.GreaterThanOrEqual);
                xamlUserType164.AddEnumValue("GreaterThan", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.GreaterThan);
                xamlUserType164.AddEnumValue("Equals", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Equals);
                xamlUserType164.AddEnumValue("NotEquals", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEquals);
                xamlUserType164.AddEnumValue("BeginsWith", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.BeginsWith);
                xamlUserType164.AddEnumValue("NotBeginsWith", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotBeginsWith);
                xamlUserType164.AddEnumValue("EndsWith", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.EndsWith);
                xamlUserType164.AddEnumValue("NotEndsWith", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEndsWith);
                xamlUserType164.AddEnumValue("Contains", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Contains);
                xamlUserType164.AddEnumValue("NotContains", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotContains);
                xamlUserType164.AddEnumValue("Before", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Before);
                xamlUserType164.AddEnumValue("BeforeOrEqual", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.BeforeOrEqual);
                xamlUserType164.AddEnumValue("After", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.After);
                xamlUserType164.AddEnumValue("AfterOrEqual", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.AfterOrEqual);
                xamlUserType164.AddEnumValue("Null", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Null);
                xamlUserType164.AddEnumValue("NotNull", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotNull);
                xamlUserType164.AddEnumValue("Empty", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Empty);
                xamlUserType164.AddEnumValue("NotEmpty", Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEmpty);
                break;

            case 165:
                XamlUserType xamlUserType165;
                xamlSystemBaseType = xamlUserType165 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_165_DataReflectionMode
                };
                xamlUserType165.AddEnumValue("Default", Syncfusion.UI.Xaml.Data.DataReflectionMode.Default);
                xamlUserType165.AddEnumValue("Display", Syncfusion.UI.Xaml.Data.DataReflectionMode.Display);
                xamlUserType165.AddEnumValue("Value", Syncfusion.UI.Xaml.Data.DataReflectionMode.Value);
                break;

            case 166:
                XamlUserType xamlUserType166;
                xamlSystemBaseType = xamlUserType166 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_166_FilteredFrom
                };
                xamlUserType166.AddEnumValue("CheckboxFilter", Syncfusion.UI.Xaml.Grids.FilteredFrom.CheckboxFilter);
                xamlUserType166.AddEnumValue("AdvancedFilter", Syncfusion.UI.Xaml.Grids.FilteredFrom.AdvancedFilter);
                xamlUserType166.AddEnumValue("FilterRow", Syncfusion.UI.Xaml.Grids.FilteredFrom.FilterRow);
                xamlUserType166.AddEnumValue("None", Syncfusion.UI.Xaml.Grids.FilteredFrom.None);
                break;

            case 167:
                XamlUserType xamlUserType167;
                xamlSystemBaseType = xamlUserType167 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Data.FilterPredicate>"))
                {
                    StaticInitializer = StaticInitializer_167_ObservableCollection,
                    CollectionAdd = VectorAdd_167_ObservableCollection
                };
                xamlUserType167.SetIsReturnTypeStub();
                break;

            case 168:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_168_Collection,
                    StaticInitializer = StaticInitializer_168_Collection,
                    CollectionAdd = VectorAdd_168_Collection
                };
                break;

            case 169:
                XamlUserType xamlUserType169;
                xamlSystemBaseType = xamlUserType169 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_169_FilterPredicate,
                    StaticInitializer = StaticInitializer_169_FilterPredicate
                };
                xamlUserType169.AddMemberName("FilterType");
                xamlUserType169.AddMemberName("FilterValue");
                xamlUserType169.AddMemberName("PredicateType");
                xamlUserType169.AddMemberName("FilterBehavior");
                xamlUserType169.AddMemberName("IsCaseSensitive");
                xamlUserType169.AddMemberName("FilterMode");
                break;

            case 170:
                XamlUserType xamlUserType170;
                xamlSystemBaseType = xamlUserType170 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_170_FilterType
                };
                xamlUserType170.AddEnumValue("LessThan", Syncfusion.UI.Xaml.Data.FilterType.LessThan);
                xamlUserType170.AddEnumValue("LessThanOrEqual", Syncfusion.UI.Xaml.Data.FilterType.LessThanOrEqual);
                xamlUserType170.AddEnumValue("Equals", Syncfusion.UI.Xaml.Data.FilterType.Equals);
                xamlUserType170.AddEnumValue("NotEquals", Syncfusion.UI.Xaml.Data.FilterType.NotEquals);
                xamlUserType170.AddEnumValue("GreaterThanOrEqual", Syncfusion.UI.Xaml.Data.FilterType.GreaterThanOrEqual);
                xamlUserType170.AddEnumValue("GreaterThan", Syncfusion.UI.Xaml.Data.FilterType.GreaterThan);
                xamlUserType170.AddEnumValue("StartsWith", Syncfusion.UI.Xaml.Data.FilterType.StartsWith);
                xamlUserType170.AddEnumValue("NotStartsWith", Syncfusion.UI.Xaml.Data.FilterType.NotStartsWith);
                xamlUserType170.AddEnumValue("EndsWith", Syncfusion.UI.Xaml.Data.FilterType.EndsWith);
                xamlUserType170.AddEnumValue("NotEndsWith", Syncfusion.UI.Xaml.Data.FilterType.NotEndsWith);
                xamlUserType170.AddEnumValue("Contains", Syncfusion.UI.Xaml.Data.FilterType.Contains);
                xamlUserType170.AddEnumValue("NotContains", Syncfusion.UI.Xaml.Data.FilterType.NotContains);
                break;

            case 171:
                XamlUserType xamlUserType171;
                xamlSystemBaseType = xamlUserType171 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_171_PredicateType
                };
                xamlUserType171.AddEnumValue("And", Syncfusion.UI.Xaml.Data.PredicateType.And);
                xamlUserType171.AddEnumValue("Or", Syncfusion.UI.Xaml.Data.PredicateType.Or);
                xamlUserType171.AddEnumValue("AndAlso", Syncfusion.UI.Xaml.Data.PredicateType.AndAlso);
                xamlUserType171.AddEnumValue("OrElse", Syncfusion.UI.Xaml.Data.PredicateType.OrElse);
                break;

            case 172:
                XamlUserType xamlUserType172;
                xamlSystemBaseType = xamlUserType172 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_172_FilterBehavior
                };
                xamlUserType172.AddEnumValue("StronglyTyped", Syncfusion.UI.Xaml.Data.FilterBehavior.StronglyTyped);
                xamlUserType172.AddEnumValue("StringTyped", Syncfusion.UI.Xaml.Data.FilterBehavior.StringTyped);
                break;

            case 173:
                XamlUserType xamlUserType173;
                xamlSystemBaseType = xamlUserType173 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_173_ColumnFilter
                };
                xamlUserType173.AddEnumValue("Value", Syncfusion.UI.Xaml.Data.ColumnFilter.Value);
                xamlUserType173.AddEnumValue("DisplayText", Syncfusion.UI.Xaml.Data.ColumnFilter.DisplayText);
                break;

            case 174:
                XamlUserType xamlUserType174;
                xamlSystemBaseType = xamlUserType174 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_174_GridValidationMode
                };
                xamlUserType174.AddEnumValue("InView", Syncfusion.UI.Xaml.Grids.GridValidationMode.InView);
                xamlUserType174.AddEnumValue("None", Syncfusion.UI.Xaml.Grids.GridValidationMode.None);
                break;

            case 175:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 176:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 177:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 178:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 179:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 180:
                XamlUserType xamlUserType180;
                xamlSystemBaseType = xamlUserType180 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>"))
                {
                    StaticInitializer = StaticInitializer_180_ObservableCollection,
                    CollectionAdd = VectorAdd_180_ObservableCollection
                };
                xamlUserType180.SetIsReturnTypeStub();
                break;

            case 181:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_181_Collection,
                    StaticInitializer = StaticInitializer_181_Collection,
                    CollectionAdd = VectorAdd_181_Collection
                };
                break;

            case 182:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 183:
                XamlUserType xamlUserType183;
                xamlSystemBaseType = xamlUserType183 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_183_ValmedorSfDataGridVm
                };
                xamlUserType183.SetIsReturnTypeStub();
                break;

            case 184:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 185:
                XamlUserType xamlUserType185;
                xamlSystemBaseType = xamlUserType185 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>"))
                {
                    StaticInitializer = StaticInitializer_185_GroupColumnDescriptions,
                    CollectionAdd = VectorAdd_185_GroupColumnDescriptions
                };
                xamlUserType185.SetIsReturnTypeStub();
                break;

            case 186:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>"))
                {
                    Activator = Activate_186_ObservableCollection,
                    StaticInitializer = StaticInitializer_186_ObservableCollection,
                    CollectionAdd = VectorAdd_186_ObservableCollection
                };
                break;

            case 187:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_187_Collection,
                    StaticInitializer = StaticInitializer_187_Collection,
                    CollectionAdd = VectorAdd_187_Collection
                };
                break;

            case 188:
                XamlUserType xamlUserType188;
                xamlSystemBaseType = xamlUserType188 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                {
                    Activator = Activate_188_GroupColumnDescription,
                    StaticInitializer = StaticInitializer_188_GroupColumnDescription
                };
                xamlUserType188.AddMemberName("ColumnName");
                xamlUserType188.AddMemberName("KeySelector");
                xamlUserType188.AddMemberName("Comparer");
                xamlUserType188.AddMemberName("SortGroupRecords");
                break;

            case 189:
                XamlUserType xamlUserType189;
                xamlSystemBaseType = xamlUserType189 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.MulticastDelegate"))
                {
                    StaticInitializer = StaticInitializer_189_Func
                };
                xamlUserType189.SetIsReturnTypeStub();
                break;

            case 190:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Delegate"))
                {
                    StaticInitializer = StaticInitializer_190_MulticastDelegate
                };
                break;

            case 191:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_191_Delegate
                };
                break;

            case 192:
                XamlUserType xamlUserType192;
                xamlSystemBaseType = xamlUserType192 = new XamlUserType(this, typeName, type, null)
                {
                    StaticInitializer = StaticInitializer_192_IComparer
                };
                xamlUserType192.SetIsReturnTypeStub();
                break;

            case 193:
                XamlUserType xamlUserType193;
                xamlSystemBaseType = xamlUserType193 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.ViewDefinition>"))
                {
                    StaticInitializer = StaticInitializer_193_DetailsViewDefinition,
                    CollectionAdd = VectorAdd_193_DetailsViewDefinition
                };
                xamlUserType193.SetIsReturnTypeStub();
                break;

            case 194:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.ViewDefinition>"))
                {
                    Activator = Activate_194_ObservableCollection,
                    StaticInitializer = StaticInitializer_194_ObservableCollection,
                    CollectionAdd = VectorAdd_194_ObservableCollection
                };
                break;

            case 195:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_195_Collection,
                    StaticInitializer = StaticInitializer_195_Collection,
                    CollectionAdd = VectorAdd_195_Collection
                };
                break;

            case 196:
                XamlUserType xamlUserType196;
                xamlSystemBaseType = xamlUserType196 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                {
                    StaticInitializer = StaticInitializer_196_ViewDefinition
                };
                xamlUserType196.AddMemberName("RelationalColumn");
                break;

            case 197:
                XamlUserType xamlUserType197;
                xamlSystemBaseType = xamlUserType197 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>"))
                {
                    StaticInitializer = StaticInitializer_197_ObservableCollection,
                    CollectionAdd = VectorAdd_197_ObservableCollection
                };
                xamlUserType197.SetIsReturnTypeStub();
                break;

            case 198:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_198_Collection,
                    StaticInitializer = StaticInitializer_198_Collection,
                    CollectionAdd = VectorAdd_198_Collection
                };
                break;

            case 199:
                XamlUserType xamlUserType199;
                xamlSystemBaseType = xamlUserType199 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                {
                    Activator = Activate_199_GridSummaryRow,
                    StaticInitializer = StaticInitializer_199_GridSummaryRow
                };
                xamlUserType199.AddMemberName("Name");
                xamlUserType199.AddMemberName("ShowSummaryInRow");
                xamlUserType199.AddMemberName("CalculationUnit");
                xamlUserType199.AddMemberName("SummaryColumns");
                xamlUserType199.AddMemberName("Title");
                xamlUserType199.AddMemberName("TitleTemplate");
                xamlUserType199.AddMemberName("TitleTemplateSelector");
                xamlUserType199.AddMemberName("TitleColumnCount");
                break;

            case 200:
                XamlUserType xamlUserType200;
                xamlSystemBaseType = xamlUserType200 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_200_SummaryCalculationUnit
                };
                xamlUserType200.AddEnumValue("AllRows", Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.AllRows);
                xamlUserType200.AddEnumValue("SelectedRows", Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.SelectedRows);
                xamlUserType200.AddEnumValue("Mixed", Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.Mixed);
                break;

            case 201:
                XamlUserType xamlUserType201;
                xamlSystemBaseType = xamlUserType201 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Data.ISummaryColumn>"))
                {
                    StaticInitializer = StaticInitializer_201_ObservableCollection,
                    CollectionAdd = VectorAdd_201_ObservableCollection
                };
                xamlUserType201.SetIsReturnTypeStub();
                break;

            case 202:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    Activator = Activate_202_Collection,
                    StaticInitializer = StaticInitializer_202_Collection,
                    CollectionAdd = VectorAdd_202_Collection
                };
                break;

            case 203:
                XamlUserType xamlUserType203;
                xamlSystemBaseType = xamlUserType203 = new XamlUserType(this, typeName, type, null)
                {
                    StaticInitializer = StaticInitializer_203_ISummaryColumn
                };
                xamlUserType203.AddMemberName("CustomAggregate");
                xamlUserType203.AddMemberName("Format");
                xamlUserType203.AddMemberName("MappingName");
                xamlUserType203.AddMemberName("Name");
                xamlUserType203.AddMemberName("SummaryType");
                break;

            case 204:
                XamlUserType xamlUserType204;
                xamlSystemBaseType = xamlUserType204 = new XamlUserType(this, typeName, type, null)
                {
                    StaticInitializer = StaticInitializer_204_ISummaryAggregate
                };
                xamlUserType204.SetIsReturnTypeStub();
                break;

            case 205:
                XamlUserType xamlUserType205;
                xamlSystemBaseType = xamlUserType205 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_205_SummaryType
                };
                xamlUserType205.AddEnumValue("CountAggregate", Syncfusion.UI.Xaml.Data.SummaryType.CountAggregate);
                xamlUserType205.AddEnumValue("DoubleAggregate", Syncfusion.UI.Xaml.Data.SummaryType.DoubleAggregate);
                xamlUserType205.AddEnumValue("Int32Aggregate", Syncfusion.UI.Xaml.Data.SummaryType.Int32Aggregate);
                xamlUserType205.AddEnumValue("Custom", Syncfusion.UI.Xaml.Data.SummaryType.Custom);
                break;

            case 206:
                XamlUserType xamlUserType206;
                xamlSystemBaseType = xamlUserType206 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Commands.DelegateCommandBase"))
                {
                    StaticInitializer = StaticInitializer_206_DelegateCommand
                };
                xamlUserType206.SetIsReturnTypeStub();
                break;

            case 207:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_207_DelegateCommandBase
                };
                break;

            case 208:
                XamlUserType xamlUserType208;
                xamlSystemBaseType = xamlUserType208 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Commands.DelegateCommandBase"))
                {
                    StaticInitializer = StaticInitializer_208_DelegateCommand
                };
                xamlUserType208.SetIsReturnTypeStub();
                break;

            case 209:
                XamlUserType xamlUserType209;
                xamlSystemBaseType = xamlUserType209 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Commands.DelegateCommandBase"))
                {
                    StaticInitializer = StaticInitializer_209_DelegateCommand
                };
                xamlUserType209.SetIsReturnTypeStub();
                break;

            case 210:
                XamlUserType xamlUserType210;
                xamlSystemBaseType = xamlUserType210 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_210_LiveDataUpdateMode
                };
                xamlUserType210.AddEnumValue("Default", Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.Default);
                xamlUserType210.AddEnumValue("AllowSummaryUpdate", Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowSummaryUpdate);
                xamlUserType210.AddEnumValue("AllowDataShaping", Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowDataShaping);
                xamlUserType210.AddEnumValue("AllowChildViewUpdate", Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowChildViewUpdate);
                break;

            case 211:
                XamlUserType xamlUserType211;
                xamlSystemBaseType = xamlUserType211 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_211_EditTrigger
                };
                xamlUserType211.AddEnumValue("OnTap", Syncfusion.UI.Xaml.Grids.EditTrigger.OnTap);
                xamlUserType211.AddEnumValue("OnDoubleTap", Syncfusion.UI.Xaml.Grids.EditTrigger.OnDoubleTap);
                break;

            case 212:
                XamlUserType xamlUserType212;
                xamlSystemBaseType = xamlUserType212 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_212_AddNewRowPosition
                };
                xamlUserType212.AddEnumValue("None", Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition.None);
                xamlUserType212.AddEnumValue("Top", Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition.Top);
                xamlUserType212.AddEnumValue("FixedTop", Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition.FixedTop);
                xamlUserType212.AddEnumValue("Bottom", Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition.Bottom);
                break;

            case 213:
                XamlUserType xamlUserType213;
                xamlSystemBaseType = xamlUserType213 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_213_EIncrementalLoadingVisibility
                };
                xamlUserType213.AddEnumValue("Collapsed", Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.Collapsed);
                xamlUserType213.AddEnumValue("ButtonAlleDatensatzeLadenVisible", Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.ButtonAlleDatensatzeLadenVisible);
                xamlUserType213.AddEnumValue("ButtonAbbrechenVisible", Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.ButtonAbbrechenVisible);
                xamlUserType213.AddEnumValue("TextZuVieleDatensaetzeVisible", Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.TextZuVieleDatensaetzeVisible);
                break;

            case 214:
                XamlUserType xamlUserType214;
                xamlSystemBaseType = xamlUserType214 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"))
                {
                    Activator = Activate_214_GridTextColumn,
                    StaticInitializer = StaticInitializer_214_GridTextColumn
                };
                xamlUserType214.AddMemberName("IsSpellCheckEnabled");
                break;

            case 215:
                XamlUserType xamlUserType215;
                xamlSystemBaseType = xamlUserType215 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn"))
                {
                    StaticInitializer = StaticInitializer_215_GridTextColumnBase
                };
                xamlUserType215.AddMemberName("TextTrimming");
                xamlUserType215.AddMemberName("TextWrapping");
                break;

            case 216:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 217:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 218:
                XamlUserType xamlUserType218;
                xamlSystemBaseType = xamlUserType218 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"))
                {
                    Activator = Activate_218_ExcelExport,
                    StaticInitializer = StaticInitializer_218_ExcelExport
                };
                xamlUserType218.AddMemberName("ExcelExportCommand");
                xamlUserType218.AddMemberName("ValmedorSfDataGrid");
                break;

            case 219:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 220:
                XamlUserType xamlUserType220;
                xamlSystemBaseType = xamlUserType220 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"))
                {
                    Activator = Activate_220_FilterLoeschen,
                    StaticInitializer = StaticInitializer_220_FilterLoeschen
                };
                xamlUserType220.AddMemberName("ValmedorSfDataGrid");
                break;

            case 221:
                XamlUserType xamlUserType221;
                xamlSystemBaseType = xamlUserType221 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"))
                {
                    Activator = Activate_221_AdvancedFilter,
                    StaticInitializer = StaticInitializer_221_AdvancedFilter
                };
                xamlUserType221.AddMemberName("ValmedorSfDataGrid");
                break;

            case 222:
                XamlUserType xamlUserType222;
                xamlSystemBaseType = xamlUserType222 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarElementContainer"))
                {
                    Activator = Activate_222_AnzahlDatenSaetze,
                    StaticInitializer = StaticInitializer_222_AnzahlDatenSaetze
                };
                xamlUserType222.AddMemberName("ValmedorSfDataGrid");
                break;

            case 223:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 224:
                XamlUserType xamlUserType224;
                xamlSystemBaseType = xamlUserType224 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.FrameworkElement"))
                {
                    Activator = Activate_224_ItemsRepeater,
                    StaticInitializer = StaticInitializer_224_ItemsRepeater
                };
                xamlUserType224.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplate");
                xamlUserType224.AddMemberName("ItemTemplate");
                xamlUserType224.AddMemberName("ItemsSource");
                xamlUserType224.AddMemberName("Layout");
                xamlUserType224.AddMemberName("Background");
                xamlUserType224.AddMemberName("HorizontalCacheLength");
                xamlUserType224.AddMemberName("ItemTransitionProvider");
                xamlUserType224.AddMemberName("ItemsSourceView");
                xamlUserType224.AddMemberName("VerticalCacheLength");
                break;

            case 225:
                XamlUserType xamlUserType225;
                xamlSystemBaseType = xamlUserType225 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                {
                    StaticInitializer = StaticInitializer_225_Layout
                };
                xamlUserType225.AddMemberName("IndexBasedLayoutOrientation");
                break;

            case 226:
                XamlUserType xamlUserType226;
                xamlSystemBaseType = xamlUserType226 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_226_ItemCollectionTransitionProvider
                };
                xamlUserType226.SetIsReturnTypeStub();
                break;

            case 227:
                XamlUserType xamlUserType227;
                xamlSystemBaseType = xamlUserType227 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"))
                {
                    StaticInitializer = StaticInitializer_227_ItemsSourceView
                };
                xamlUserType227.SetIsReturnTypeStub();
                break;

            case 228:
                XamlUserType xamlUserType228;
                xamlSystemBaseType = xamlUserType228 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.VirtualizingLayout"))
                {
                    Activator = Activate_228_StackLayout,
                    StaticInitializer = StaticInitializer_228_StackLayout
                };
                xamlUserType228.AddMemberName("Orientation");
                xamlUserType228.AddMemberName("Spacing");
                break;

            case 229:
                xamlSystemBaseType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Layout"))
                {
                    Activator = Activate_229_VirtualizingLayout,
                    StaticInitializer = StaticInitializer_229_VirtualizingLayout
                };
                break;

            case 230:
                xamlSystemBaseType = new XamlSystemBaseType(typeName, type);
                break;

            case 231:
                XamlUserType xamlUserType231;
                xamlSystemBaseType = xamlUserType231 = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"))
                {
                    StaticInitializer = StaticInitializer_231_IndexBasedLayoutOrientation
                };
                xamlUserType231.AddEnumValue("None", Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation.None);
                xamlUserType231.AddEnumValue("TopToBottom", Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation.TopToBottom);
                xamlUserType231.AddEnumValue("LeftToRight", Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation.LeftToRight);
                break;

            case 232:
                XamlUserType xamlUserType232;
                xamlSystemBaseType = xamlUserType232 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                {
                    Activator = Activate_232_TreeViewNode,
                    StaticInitializer = StaticInitializer_232_TreeViewNode
                };
                xamlUserType232.AddMemberName("Children");
                xamlUserType232.AddMemberName("Content");
                xamlUserType232.AddMemberName("Depth");
                xamlUserType232.AddMemberName("HasChildren");
                xamlUserType232.AddMemberName("HasUnrealizedChildren");
                xamlUserType232.AddMemberName("IsExpanded");
                xamlUserType232.AddMemberName("Parent");
                xamlUserType232.SetIsBindable();
                break;

            case 233:
                XamlUserType xamlUserType233;
                xamlSystemBaseType = xamlUserType233 = new XamlUserType(this, typeName, type, null)
                {
                    StaticInitializer = StaticInitializer_233_IList,
                    CollectionAdd = VectorAdd_233_IList
                };
                xamlUserType233.SetIsReturnTypeStub();
                break;

            case 234:
                XamlUserType xamlUserType234;
                xamlSystemBaseType = xamlUserType234 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                {
                    Activator = Activate_234_DoubleToObjectConverter,
                    StaticInitializer = StaticInitializer_234_DoubleToObjectConverter
                };
                xamlUserType234.AddMemberName("TrueValue");
                xamlUserType234.AddMemberName("FalseValue");
                xamlUserType234.AddMemberName("NullValue");
                xamlUserType234.AddMemberName("GreaterThan");
                xamlUserType234.AddMemberName("LessThan");
                xamlUserType234.SetIsBindable();
                break;

            case 235:
                XamlUserType xamlUserType235;
                xamlSystemBaseType = xamlUserType235 = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter"))
                {
                    Activator = Activate_235_DoubleToVisibilityConverter,
                    StaticInitializer = StaticInitializer_235_DoubleToVisibilityConverter
                };
                xamlUserType235.SetIsBindable();
                break;
            }
            return xamlSystemBaseType;
        }
    }
    #endif
}
