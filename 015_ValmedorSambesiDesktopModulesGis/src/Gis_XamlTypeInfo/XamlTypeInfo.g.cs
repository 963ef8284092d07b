#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Modules.Gis.Gis_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if(_otherProviders is null)
                {
                    _otherProviders = new global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>();
                    global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xmlProvider;
                    xmlProvider = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();
                    _otherProviders.Add(xmlProvider);
                    xmlProvider = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Layout_XamlTypeInfo.XamlMetaDataProvider();
                    _otherProviders.Add(xmlProvider);
                    xmlProvider = new global::Esri.ArcGISRuntime.Toolkit.Esri_ArcGISRuntime_Toolkit_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    _otherProviders.Add(xmlProvider);
                    xmlProvider = new global::Esri.ArcGISRuntime.Esri_ArcGISRuntime_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    _otherProviders.Add(xmlProvider);
                    xmlProvider = new global::Valmedor.SambesiDesktop.Core.SambesiDesktop_Core_XamlTypeInfo.XamlMetaDataProvider();
                    _otherProviders.Add(xmlProvider);
                    xmlProvider = new global::Syncfusion.UI.Xaml.Calendar.Syncfusion_Calendar_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    _otherProviders.Add(xmlProvider);
                    xmlProvider = new global::Syncfusion.Chart.WinUI.Syncfusion_Chart_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    _otherProviders.Add(xmlProvider);
                    xmlProvider = new global::Syncfusion.Core.WinUI.Syncfusion_Core_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    _otherProviders.Add(xmlProvider);
                    xmlProvider = new global::Syncfusion.Editors.WinUI.Syncfusion_Editors_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    _otherProviders.Add(xmlProvider);
                    xmlProvider = new global::Syncfusion.SfGrid.WinUI.Syncfusion_SfGrid_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    _otherProviders.Add(xmlProvider);
                    xmlProvider = new global::Syncfusion.TreeView.WinUI.Syncfusion_TreeView_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    _otherProviders.Add(xmlProvider);
                }
                return _otherProviders;
            }
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType notConstructibleXamlTypeMatch = null;

            foreach(var provider in OtherProviders)
            {
                xamlType = provider.GetXamlType(typeName);

                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    else
                    {
                        notConstructibleXamlTypeMatch = xamlType;
                    }
                }
            }

            return notConstructibleXamlTypeMatch;
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType notConstructibleXamlTypeMatch = null;

            foreach(var provider in OtherProviders)
            {
                xamlType = provider.GetXamlType(type);

                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    else
                    {
                        notConstructibleXamlTypeMatch = xamlType;
                    }
                }
            }

            return notConstructibleXamlTypeMatch;
        }

private object get_0_ContentWithCommandBarView_CommandBar(object instance)
{
    return (object)((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar, global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm>)instance).CommandBar;
}
private object get_1_ContentWithCommandBarView_ViewModel(object instance)
{
    return (object)((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar, global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm>)instance).ViewModel;
}
private object get_2_ContentWithCommandBarView_CommandBarView(object instance)
{
    return (object)((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar, global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm>)instance).CommandBarView;
}
private object get_3_ViewModelLocator_AutoWireViewModel(object instance)
{
    return (object)global::Prism.Mvvm.ViewModelLocator.GetAutoWireViewModel((global::Microsoft.UI.Xaml.DependencyObject)instance);
}
private void set_3_ViewModelLocator_AutoWireViewModel(object instance, object Value)
{
    global::Prism.Mvvm.ViewModelLocator.SetAutoWireViewModel((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::System.Nullable<bool>)Value);
}
private object get_4_ValidationErrorList_Errors(object instance)
{
    return (object)((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList)instance).Errors;
}
private void set_4_ValidationErrorList_Errors(object instance, object Value)
{
    ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList)instance).Errors = (global::System.Collections.ObjectModel.ObservableCollection<string>)Value;
}
private object get_5_ValidationErrorList_ShowClearErrorButton(object instance)
{
    return (object)((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList)instance).ShowClearErrorButton;
}
private void set_5_ValidationErrorList_ShowClearErrorButton(object instance, object Value)
{
    ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList)instance).ShowClearErrorButton = (bool)Value;
}
private object get_6_MapView_Map(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).Map;
}
private void set_6_MapView_Map(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).Map = (global::Esri.ArcGISRuntime.Mapping.Map)Value;
}
private object get_7_MapView_WrapAroundMode(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).WrapAroundMode;
}
private void set_7_MapView_WrapAroundMode(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).WrapAroundMode = (global::Esri.ArcGISRuntime.UI.WrapAroundMode)Value;
}
private object get_8_MapView_MapScale(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).MapScale;
}
private object get_9_MapView_MapRotation(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).MapRotation;
}
private object get_10_MapView_UnitsPerPixel(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).UnitsPerPixel;
}
private object get_11_MapView_VisibleArea(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).VisibleArea;
}
private object get_12_MapView_LocationDisplay(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).LocationDisplay;
}
private object get_13_MapView_BackgroundGrid(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).BackgroundGrid;
}
private void set_13_MapView_BackgroundGrid(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).BackgroundGrid = (global::Esri.ArcGISRuntime.UI.BackgroundGrid)Value;
}
private object get_14_MapView_SketchEditor(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).SketchEditor;
}
private void set_14_MapView_SketchEditor(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).SketchEditor = (global::Esri.ArcGISRuntime.UI.SketchEditor)Value;
}
private object get_15_MapView_GeometryEditor(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).GeometryEditor;
}
private void set_15_MapView_GeometryEditor(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).GeometryEditor = (global::Esri.ArcGISRuntime.UI.Editing.GeometryEditor)Value;
}
private object get_16_MapView_InteractionOptions(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).InteractionOptions;
}
private void set_16_MapView_InteractionOptions(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).InteractionOptions = (global::Esri.ArcGISRuntime.UI.MapViewInteractionOptions)Value;
}
private object get_17_GeoView_IsCalloutVisible(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.GeoView)instance).IsCalloutVisible;
}
private object get_18_GeoView_GraphicsOverlays(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Controls.GeoView)instance).GraphicsOverlays;
}
private void set_18_GeoView_GraphicsOverlays(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.Controls.GeoView)instance).GraphicsOverlays = (global::Esri.ArcGISRuntime.UI.GraphicsOverlayCollection)Value;
}
private object get_19_GraphicsOverlay_Id(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Id;
}
private void set_19_GraphicsOverlay_Id(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Id = (string)Value;
}
private object get_20_GraphicsOverlay_Extent(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Extent;
}
private object get_21_GraphicsOverlay_RenderingMode(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).RenderingMode;
}
private void set_21_GraphicsOverlay_RenderingMode(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).RenderingMode = (global::Esri.ArcGISRuntime.UI.GraphicsRenderingMode)Value;
}
private object get_22_GraphicsOverlay_Renderer(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Renderer;
}
private void set_22_GraphicsOverlay_Renderer(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Renderer = (global::Esri.ArcGISRuntime.Symbology.Renderer)Value;
}
private object get_23_GraphicsOverlay_IsVisible(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).IsVisible;
}
private void set_23_GraphicsOverlay_IsVisible(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).IsVisible = (bool)Value;
}
private object get_24_GraphicsOverlay_Opacity(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Opacity;
}
private void set_24_GraphicsOverlay_Opacity(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Opacity = (double)Value;
}
private object get_25_GraphicsOverlay_ScaleSymbols(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).ScaleSymbols;
}
private void set_25_GraphicsOverlay_ScaleSymbols(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).ScaleSymbols = (bool)Value;
}
private object get_26_GraphicsOverlay_IsPopupEnabled(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).IsPopupEnabled;
}
private void set_26_GraphicsOverlay_IsPopupEnabled(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).IsPopupEnabled = (bool)Value;
}
private object get_27_GraphicsOverlay_PopupDefinition(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).PopupDefinition;
}
private void set_27_GraphicsOverlay_PopupDefinition(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).PopupDefinition = (global::Esri.ArcGISRuntime.Mapping.Popups.PopupDefinition)Value;
}
private object get_28_GraphicsOverlay_MinScale(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).MinScale;
}
private void set_28_GraphicsOverlay_MinScale(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).MinScale = (double)Value;
}
private object get_29_GraphicsOverlay_MaxScale(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).MaxScale;
}
private void set_29_GraphicsOverlay_MaxScale(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).MaxScale = (double)Value;
}
private object get_30_GraphicsOverlay_SceneProperties(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).SceneProperties;
}
private void set_30_GraphicsOverlay_SceneProperties(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).SceneProperties = (global::Esri.ArcGISRuntime.Mapping.LayerSceneProperties)Value;
}
private object get_31_GraphicsOverlay_Graphics(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Graphics;
}
private object get_32_Graphic_GraphicsOverlay(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Graphic)instance).GraphicsOverlay;
}
private object get_33_Graphic_Geometry(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Graphic)instance).Geometry;
}
private void set_33_Graphic_Geometry(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.Graphic)instance).Geometry = (global::Esri.ArcGISRuntime.Geometry.Geometry)Value;
}
private object get_34_Graphic_Symbol(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Graphic)instance).Symbol;
}
private void set_34_Graphic_Symbol(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.Graphic)instance).Symbol = (global::Esri.ArcGISRuntime.Symbology.Symbol)Value;
}
private object get_35_Graphic_IsVisible(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Graphic)instance).IsVisible;
}
private void set_35_Graphic_IsVisible(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.Graphic)instance).IsVisible = (bool)Value;
}
private object get_36_Graphic_IsSelected(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Graphic)instance).IsSelected;
}
private void set_36_Graphic_IsSelected(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.Graphic)instance).IsSelected = (bool)Value;
}
private object get_37_Graphic_ZIndex(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.Graphic)instance).ZIndex;
}
private void set_37_Graphic_ZIndex(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.UI.Graphic)instance).ZIndex = (int)Value;
}
private object get_38_GeoElement_Attributes(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Data.GeoElement)instance).Attributes;
}
private object get_39_GraphicsOverlay_SelectedGraphics(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).SelectedGraphics;
}
private object get_40_GraphicsOverlay_LabelDefinitions(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).LabelDefinitions;
}
private object get_41_LabelDefinition_DeconflictionStrategy(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).DeconflictionStrategy;
}
private void set_41_LabelDefinition_DeconflictionStrategy(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).DeconflictionStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy)Value;
}
private object get_42_LabelDefinition_Expression(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Expression;
}
private void set_42_LabelDefinition_Expression(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Expression = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelExpression)Value;
}
private object get_43_LabelDefinition_FeatureBoundaryOverlapStrategy(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).FeatureBoundaryOverlapStrategy;
}
private void set_43_LabelDefinition_FeatureBoundaryOverlapStrategy(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).FeatureBoundaryOverlapStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy)Value;
}
private object get_44_LabelDefinition_FeatureInteriorOverlapStrategy(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).FeatureInteriorOverlapStrategy;
}
private void set_44_LabelDefinition_FeatureInteriorOverlapStrategy(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).FeatureInteriorOverlapStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy)Value;
}
private object get_45_LabelDefinition_LabelOverlapStrategy(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).LabelOverlapStrategy;
}
private void set_45_LabelDefinition_LabelOverlapStrategy(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).LabelOverlapStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy)Value;
}
private object get_46_LabelDefinition_LineConnection(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).LineConnection;
}
private void set_46_LabelDefinition_LineConnection(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).LineConnection = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection)Value;
}
private object get_47_LabelDefinition_LineOrientation(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).LineOrientation;
}
private void set_47_LabelDefinition_LineOrientation(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).LineOrientation = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelLineOrientation)Value;
}
private object get_48_LabelDefinition_MaxScale(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).MaxScale;
}
private void set_48_LabelDefinition_MaxScale(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).MaxScale = (double)Value;
}
private object get_49_LabelDefinition_MinScale(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).MinScale;
}
private void set_49_LabelDefinition_MinScale(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).MinScale = (double)Value;
}
private object get_50_LabelDefinition_MultipartStrategy(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).MultipartStrategy;
}
private void set_50_LabelDefinition_MultipartStrategy(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).MultipartStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy)Value;
}
private object get_51_LabelDefinition_Name(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Name;
}
private void set_51_LabelDefinition_Name(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Name = (string)Value;
}
private object get_52_LabelDefinition_OffsetDistance(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).OffsetDistance;
}
private void set_52_LabelDefinition_OffsetDistance(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).OffsetDistance = (double)Value;
}
private object get_53_LabelDefinition_OverrunStrategy(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).OverrunStrategy;
}
private void set_53_LabelDefinition_OverrunStrategy(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).OverrunStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelOverrunStrategy)Value;
}
private object get_54_LabelDefinition_Placement(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Placement;
}
private void set_54_LabelDefinition_Placement(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Placement = (global::Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement)Value;
}
private object get_55_LabelDefinition_Priority(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Priority;
}
private void set_55_LabelDefinition_Priority(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Priority = (double)Value;
}
private object get_56_LabelDefinition_RemoveDuplicatesDistance(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RemoveDuplicatesDistance;
}
private void set_56_LabelDefinition_RemoveDuplicatesDistance(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RemoveDuplicatesDistance = (double)Value;
}
private object get_57_LabelDefinition_RemoveDuplicatesStrategy(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RemoveDuplicatesStrategy;
}
private void set_57_LabelDefinition_RemoveDuplicatesStrategy(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RemoveDuplicatesStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy)Value;
}
private object get_58_LabelDefinition_RepeatDistance(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RepeatDistance;
}
private void set_58_LabelDefinition_RepeatDistance(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RepeatDistance = (double)Value;
}
private object get_59_LabelDefinition_RepeatStrategy(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RepeatStrategy;
}
private void set_59_LabelDefinition_RepeatStrategy(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RepeatStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelRepeatStrategy)Value;
}
private object get_60_LabelDefinition_StackAlignment(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackAlignment;
}
private void set_60_LabelDefinition_StackAlignment(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackAlignment = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackAlignment)Value;
}
private object get_61_LabelDefinition_StackBreakPosition(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackBreakPosition;
}
private void set_61_LabelDefinition_StackBreakPosition(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackBreakPosition = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackBreakPosition)Value;
}
private object get_62_LabelDefinition_StackRowLength(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackRowLength;
}
private void set_62_LabelDefinition_StackRowLength(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackRowLength = (double)Value;
}
private object get_63_LabelDefinition_StackSeparators(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackSeparators;
}
private object get_64_LabelStackSeparator_BreakPosition(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).BreakPosition;
}
private void set_64_LabelStackSeparator_BreakPosition(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).BreakPosition = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparatorBreakPosition)Value;
}
private object get_65_LabelStackSeparator_IsForced(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).IsForced;
}
private void set_65_LabelStackSeparator_IsForced(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).IsForced = (bool)Value;
}
private object get_66_LabelStackSeparator_Separator(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).Separator;
}
private void set_66_LabelStackSeparator_Separator(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).Separator = (string)Value;
}
private object get_67_LabelStackSeparator_IsVisible(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).IsVisible;
}
private void set_67_LabelStackSeparator_IsVisible(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).IsVisible = (bool)Value;
}
private object get_68_LabelStackSeparator_UnknownJson(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).UnknownJson;
}
private object get_69_LabelStackSeparator_UnsupportedJson(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).UnsupportedJson;
}
private object get_70_LabelDefinition_StackStrategy(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackStrategy;
}
private void set_70_LabelDefinition_StackStrategy(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackStrategy)Value;
}
private object get_71_LabelDefinition_TextLayout(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).TextLayout;
}
private void set_71_LabelDefinition_TextLayout(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).TextLayout = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout)Value;
}
private object get_72_LabelDefinition_TextOrientation(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).TextOrientation;
}
private void set_72_LabelDefinition_TextOrientation(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).TextOrientation = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelTextOrientation)Value;
}
private object get_73_LabelDefinition_TextSymbol(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).TextSymbol;
}
private void set_73_LabelDefinition_TextSymbol(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).TextSymbol = (global::Esri.ArcGISRuntime.Symbology.TextSymbol)Value;
}
private object get_74_LabelDefinition_UseCodedValues(object instance)
{
    return (object)((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).UseCodedValues;
}
private void set_74_LabelDefinition_UseCodedValues(object instance, object Value)
{
    ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).UseCodedValues = (bool)Value;
}
    }
}
