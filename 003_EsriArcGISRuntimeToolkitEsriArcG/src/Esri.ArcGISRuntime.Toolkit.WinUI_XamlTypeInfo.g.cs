#pragma warning disable 436 // Suppress warnings due to two embedded copies of Esri.ArcGISRuntime.Toolkit.dll (one being a reference to the library project Esri.ArcGISRuntime.Toolkit.WinUI)
#pragma warning disable 101 // Suppress warning "The namespace 'X' already contains a definition for 'Y'" since these are generated along the original type
namespace Esri.ArcGISRuntime.Toolkit.Esri_ArcGISRuntime_Toolkit_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object get_156_LinearUnit_UnitType(object instance)
        {
            return((global::Esri.ArcGISRuntime.Geometry.Unit)(global::Esri.ArcGISRuntime.Geometry.LinearUnit)instance).UnitType;
        }
        private object get_157_Unit_Wkid(object instance)
        {
            return((global::Esri.ArcGISRuntime.Geometry.Unit)instance).Wkid;
        }
        private object get_158_Unit_Name(object instance)
        {
            return((global::Esri.ArcGISRuntime.Geometry.Unit)instance).Name;
        }
        private object get_159_Unit_Abbreviation(object instance)
        {
            return((global::Esri.ArcGISRuntime.Geometry.Unit)instance).Abbreviation;
        }
        private object get_160_Unit_DisplayName(object instance)
        {
            return((global::Esri.ArcGISRuntime.Geometry.Unit)instance).DisplayName;
        }
        private object get_161_Unit_PluralDisplayName(object instance)
        {
            return((global::Esri.ArcGISRuntime.Geometry.Unit)instance).PluralDisplayName;
        }

        private object get_162_MeasureToolbar_SelectedLinearUnit(object instance)
        {
            return((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).SelectedLinearUnit;
        }

        private void set_162_MeasureToolbar_SelectedLinearUnit(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).SelectedLinearUnit = (global::Esri.ArcGISRuntime.Geometry.LinearUnit)Value;
        }

        private object get_163_MeasureToolbar_AreaUnits(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).AreaUnits;
        }

        private void set_163_MeasureToolbar_AreaUnits(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).AreaUnits = (global::System.Collections.Generic.IList<global::Esri.ArcGISRuntime.Geometry.AreaUnit>)Value;
        }
        private object get_164_AreaUnit_UnitType(object instance)
        {
            return((global::Esri.ArcGISRuntime.Geometry.Unit)(global::Esri.ArcGISRuntime.Geometry.AreaUnit)instance).UnitType;
        }

        private object get_165_MeasureToolbar_SelectedAreaUnit(object instance)
        {
            return((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).SelectedAreaUnit;
        }

        private void set_165_MeasureToolbar_SelectedAreaUnit(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).SelectedAreaUnit = (global::Esri.ArcGISRuntime.Geometry.AreaUnit)Value;
        }

        private object get_166_OverviewMap_AreaSymbol(object instance)
        {
            return((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.OverviewMap)instance).AreaSymbol;
        }

        private void set_166_OverviewMap_AreaSymbol(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.OverviewMap)instance).AreaSymbol = (global::Esri.ArcGISRuntime.Symbology.Symbol)Value;
        }

        private object get_167_OverviewMap_GeoView(object instance)
        {
            return((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.OverviewMap)instance).GeoView;
        }

        private void set_167_OverviewMap_GeoView(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.OverviewMap)instance).GeoView = (global::Esri.ArcGISRuntime.UI.Controls.GeoView)Value;
        }

        private object get_168_OverviewMap_Map(object instance)
        {
            return((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.OverviewMap)instance).Map;
        }

        private void set_168_OverviewMap_Map(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.OverviewMap)instance).Map = (global::Esri.ArcGISRuntime.Mapping.Map)Value;
        }

        private object get_169_OverviewMap_PointSymbol(object instance)
        {
            return((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.OverviewMap)instance).PointSymbol;
        }

        private void set_169_OverviewMap_PointSymbol(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.OverviewMap)instance).PointSymbol = (global::Esri.ArcGISRuntime.Symbology.Symbol)Value;
        }

        private object get_170_OverviewMap_ScaleFactor(object instance)
        {
            return((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.OverviewMap)instance).ScaleFactor;
        }

        private void set_170_OverviewMap_ScaleFactor(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.OverviewMap)instance).ScaleFactor = (global::System.Double)Value;
        }
        private object get_171_GeoView_IsAttributionTextVisible(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.GeoView)instance).IsAttributionTextVisible;
        }

        private void set_171_GeoView_IsAttributionTextVisible(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.Controls.GeoView)instance).IsAttributionTextVisible = (global::System.Boolean)Value;
        }
        private object get_172_MapView_MapScale(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).MapScale;
        }

        private object get_173_MapView_MapRotation(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).MapRotation;
        }

        private object get_174_MapView_UnitsPerPixel(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).UnitsPerPixel;
        }

        private object get_175_MapView_VisibleArea(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).VisibleArea;
        }

        private object get_176_MapView_WrapAroundMode(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).WrapAroundMode;
        }

        private void set_176_MapView_WrapAroundMode(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).WrapAroundMode = (global::Esri.ArcGISRuntime.UI.WrapAroundMode)Value;
        }

        private object get_177_MapView_LocationDisplay(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).LocationDisplay;
        }

        private object get_178_MapView_BackgroundGrid(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).BackgroundGrid;
        }

        private void set_178_MapView_BackgroundGrid(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).BackgroundGrid = (global::Esri.ArcGISRuntime.UI.BackgroundGrid)Value;
        }

        private object get_179_MapView_SketchEditor(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).SketchEditor;
        }

        private void set_179_MapView_SketchEditor(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).SketchEditor = (global::Esri.ArcGISRuntime.UI.SketchEditor)Value;
        }

        private object get_180_MapView_GeometryEditor(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).GeometryEditor;
        }

        private void set_180_MapView_GeometryEditor(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).GeometryEditor = (global::Esri.ArcGISRuntime.UI.Editing.GeometryEditor)Value;
        }

        private object get_181_MapView_InteractionOptions(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).InteractionOptions;
        }

        private void set_181_MapView_InteractionOptions(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).InteractionOptions = (global::Esri.ArcGISRuntime.UI.MapViewInteractionOptions)Value;
        }
        private object get_182_GeoView_IsCalloutVisible(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.GeoView)instance).IsCalloutVisible;
        }

        private object get_183_GeoView_GraphicsOverlays(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Controls.GeoView)instance).GraphicsOverlays;
        }

        private void set_183_GeoView_GraphicsOverlays(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.Controls.GeoView)instance).GraphicsOverlays = (global::Esri.ArcGISRuntime.UI.GraphicsOverlayCollection)Value;
        }
        private object get_184_GraphicsOverlay_Id(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Id;
        }

        private void set_184_GraphicsOverlay_Id(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Id = (global::System.String)Value;
        }

        private object get_185_GraphicsOverlay_Extent(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Extent;
        }

        private object get_186_GraphicsOverlay_RenderingMode(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).RenderingMode;
        }

        private void set_186_GraphicsOverlay_RenderingMode(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).RenderingMode = (global::Esri.ArcGISRuntime.UI.GraphicsRenderingMode)Value;
        }

        private object get_187_GraphicsOverlay_Renderer(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Renderer;
        }

        private void set_187_GraphicsOverlay_Renderer(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Renderer = (global::Esri.ArcGISRuntime.Symbology.Renderer)Value;
        }

        private object get_188_GraphicsOverlay_IsVisible(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).IsVisible;
        }

        private void set_188_GraphicsOverlay_IsVisible(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).IsVisible = (global::System.Boolean)Value;
        }

        private object get_189_GraphicsOverlay_Opacity(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Opacity;
        }

        private void set_189_GraphicsOverlay_Opacity(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Opacity = (global::System.Double)Value;
        }

        private object get_190_GraphicsOverlay_ScaleSymbols(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).ScaleSymbols;
        }

        private void set_190_GraphicsOverlay_ScaleSymbols(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).ScaleSymbols = (global::System.Boolean)Value;
        }

        private object get_191_GraphicsOverlay_IsPopupEnabled(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).IsPopupEnabled;
        }

        private void set_191_GraphicsOverlay_IsPopupEnabled(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).IsPopupEnabled = (global::System.Boolean)Value;
        }

        private object get_192_GraphicsOverlay_PopupDefinition(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).PopupDefinition;
        }

        private void set_192_GraphicsOverlay_PopupDefinition(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).PopupDefinition = (global::Esri.ArcGISRuntime.Mapping.Popups.PopupDefinition)Value;
        }

        private object get_193_GraphicsOverlay_MinScale(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).MinScale;
        }

        private void set_193_GraphicsOverlay_MinScale(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).MinScale = (global::System.Double)Value;
        }

        private object get_194_GraphicsOverlay_MaxScale(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).MaxScale;
        }

        private void set_194_GraphicsOverlay_MaxScale(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).MaxScale = (global::System.Double)Value;
        }

        private object get_195_GraphicsOverlay_SceneProperties(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).SceneProperties;
        }

        private void set_195_GraphicsOverlay_SceneProperties(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).SceneProperties = (global::Esri.ArcGISRuntime.Mapping.LayerSceneProperties)Value;
        }
        private object get_196_GraphicsOverlay_Graphics(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).Graphics;
        }
        private object get_197_Graphic_GraphicsOverlay(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Graphic)instance).GraphicsOverlay;
        }

        private object get_198_Graphic_Geometry(object instance)
        {
            return((global::Esri.ArcGISRuntime.Data.GeoElement)(global::Esri.ArcGISRuntime.UI.Graphic)instance).Geometry;
        }

        private void set_198_Graphic_Geometry(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Data.GeoElement)(global::Esri.ArcGISRuntime.UI.Graphic)instance).Geometry = (global::Esri.ArcGISRuntime.Geometry.Geometry)Value;
        }

        private object get_199_Graphic_Symbol(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Graphic)instance).Symbol;
        }

        private void set_199_Graphic_Symbol(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.Graphic)instance).Symbol = (global::Esri.ArcGISRuntime.Symbology.Symbol)Value;
        }

        private object get_200_Graphic_IsVisible(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Graphic)instance).IsVisible;
        }

        private void set_200_Graphic_IsVisible(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.Graphic)instance).IsVisible = (global::System.Boolean)Value;
        }

        private object get_201_Graphic_IsSelected(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Graphic)instance).IsSelected;
        }

        private void set_201_Graphic_IsSelected(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.Graphic)instance).IsSelected = (global::System.Boolean)Value;
        }

        private object get_202_Graphic_ZIndex(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.Graphic)instance).ZIndex;
        }

        private void set_202_Graphic_ZIndex(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.UI.Graphic)instance).ZIndex = (global::System.Int32)Value;
        }
        private object get_203_GeoElement_Attributes(object instance)
        {
            return(global::System.Collections.Generic.IDictionary<global::System.String, global::System.Object>)((global::Esri.ArcGISRuntime.Data.GeoElement)instance).Attributes;
        }
        private object get_204_GraphicsOverlay_SelectedGraphics(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).SelectedGraphics;
        }

        private object get_205_GraphicsOverlay_LabelDefinitions(object instance)
        {
            return((global::Esri.ArcGISRuntime.UI.GraphicsOverlay)instance).LabelDefinitions;
        }

        private object get_206_LabelDefinition_DeconflictionStrategy(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).DeconflictionStrategy;
        }

        private void set_206_LabelDefinition_DeconflictionStrategy(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).DeconflictionStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy)Value;
        }

        private object get_207_LabelDefinition_Expression(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Expression;
        }

        private void set_207_LabelDefinition_Expression(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Expression = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelExpression)Value;
        }

        private object get_208_LabelDefinition_FeatureBoundaryOverlapStrategy(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).FeatureBoundaryOverlapStrategy;
        }

        private void set_208_LabelDefinition_FeatureBoundaryOverlapStrategy(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).FeatureBoundaryOverlapStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy)Value;
        }

        private object get_209_LabelDefinition_FeatureInteriorOverlapStrategy(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).FeatureInteriorOverlapStrategy;
        }

        private void set_209_LabelDefinition_FeatureInteriorOverlapStrategy(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).FeatureInteriorOverlapStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy)Value;
        }

        private object get_210_LabelDefinition_LabelOverlapStrategy(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).LabelOverlapStrategy;
        }

        private void set_210_LabelDefinition_LabelOverlapStrategy(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).LabelOverlapStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy)Value;
        }

        private object get_211_LabelDefinition_LineConnection(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).LineConnection;
        }

        private void set_211_LabelDefinition_LineConnection(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).LineConnection = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection)Value;
        }

        private object get_212_LabelDefinition_LineOrientation(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).LineOrientation;
        }

        private void set_212_LabelDefinition_LineOrientation(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).LineOrientation = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelLineOrientation)Value;
        }

        private object get_213_LabelDefinition_MaxScale(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).MaxScale;
        }

        private void set_213_LabelDefinition_MaxScale(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).MaxScale = (global::System.Double)Value;
        }

        private object get_214_LabelDefinition_MinScale(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).MinScale;
        }

        private void set_214_LabelDefinition_MinScale(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).MinScale = (global::System.Double)Value;
        }

        private object get_215_LabelDefinition_MultipartStrategy(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).MultipartStrategy;
        }

        private void set_215_LabelDefinition_MultipartStrategy(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).MultipartStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy)Value;
        }

        private object get_216_LabelDefinition_Name(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Name;
        }

        private void set_216_LabelDefinition_Name(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Name = (global::System.String)Value;
        }

        private object get_217_LabelDefinition_OffsetDistance(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).OffsetDistance;
        }

        private void set_217_LabelDefinition_OffsetDistance(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).OffsetDistance = (global::System.Double)Value;
        }

        private object get_218_LabelDefinition_OverrunStrategy(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).OverrunStrategy;
        }

        private void set_218_LabelDefinition_OverrunStrategy(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).OverrunStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelOverrunStrategy)Value;
        }

        private object get_219_LabelDefinition_Placement(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Placement;
        }

        private void set_219_LabelDefinition_Placement(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Placement = (global::Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement)Value;
        }

        private object get_220_LabelDefinition_Priority(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Priority;
        }

        private void set_220_LabelDefinition_Priority(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Priority = (global::System.Double)Value;
        }

        private object get_221_LabelDefinition_RemoveDuplicatesDistance(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RemoveDuplicatesDistance;
        }

        private void set_221_LabelDefinition_RemoveDuplicatesDistance(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RemoveDuplicatesDistance = (global::System.Double)Value;
        }

        private object get_222_LabelDefinition_RemoveDuplicatesStrategy(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RemoveDuplicatesStrategy;
        }

        private void set_222_LabelDefinition_RemoveDuplicatesStrategy(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RemoveDuplicatesStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy)Value;
        }

        private object get_223_LabelDefinition_RepeatDistance(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RepeatDistance;
        }

        private void set_223_LabelDefinition_RepeatDistance(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RepeatDistance = (global::System.Double)Value;
        }

        private object get_224_LabelDefinition_RepeatStrategy(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RepeatStrategy;
        }

        private void set_224_LabelDefinition_RepeatStrategy(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).RepeatStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelRepeatStrategy)Value;
        }

        private object get_225_LabelDefinition_StackAlignment(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackAlignment;
        }

        private void set_225_LabelDefinition_StackAlignment(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackAlignment = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackAlignment)Value;
        }

        private object get_226_LabelDefinition_StackBreakPosition(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackBreakPosition;
        }

        private void set_226_LabelDefinition_StackBreakPosition(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackBreakPosition = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackBreakPosition)Value;
        }

        private object get_227_LabelDefinition_StackRowLength(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackRowLength;
        }

        private void set_227_LabelDefinition_StackRowLength(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackRowLength = (global::System.Double)Value;
        }

        private object get_228_LabelDefinition_StackSeparators(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackSeparators;
        }

        private object get_229_LabelStackSeparator_BreakPosition(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).BreakPosition;
        }

        private void set_229_LabelStackSeparator_BreakPosition(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).BreakPosition = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparatorBreakPosition)Value;
        }

        private object get_230_LabelStackSeparator_IsForced(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).IsForced;
        }

        private void set_230_LabelStackSeparator_IsForced(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).IsForced = (global::System.Boolean)Value;
        }

        private object get_231_LabelStackSeparator_Separator(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).Separator;
        }

        private void set_231_LabelStackSeparator_Separator(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).Separator = (global::System.String)Value;
        }

        private object get_232_LabelStackSeparator_IsVisible(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).IsVisible;
        }

        private void set_232_LabelStackSeparator_IsVisible(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).IsVisible = (global::System.Boolean)Value;
        }

        private object get_233_LabelStackSeparator_UnknownJson(object instance)
        {
            return(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object>)((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).UnknownJson;
        }

        private object get_234_LabelStackSeparator_UnsupportedJson(object instance)
        {
            return(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object>)((global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator)instance).UnsupportedJson;
        }

        private object get_235_LabelDefinition_StackStrategy(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackStrategy;
        }

        private void set_235_LabelDefinition_StackStrategy(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).StackStrategy = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackStrategy)Value;
        }

        private object get_236_LabelDefinition_TextLayout(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).TextLayout;
        }

        private void set_236_LabelDefinition_TextLayout(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).TextLayout = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout)Value;
        }

        private object get_237_LabelDefinition_TextOrientation(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).TextOrientation;
        }

        private void set_237_LabelDefinition_TextOrientation(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).TextOrientation = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelTextOrientation)Value;
        }

        private object get_238_LabelDefinition_TextSymbol(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).TextSymbol;
        }

        private void set_238_LabelDefinition_TextSymbol(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).TextSymbol = (global::Esri.ArcGISRuntime.Symbology.TextSymbol)Value;
        }

        private object get_239_LabelDefinition_UseCodedValues(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).UseCodedValues;
        }

        private void set_239_LabelDefinition_UseCodedValues(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).UseCodedValues = (global::System.Boolean)Value;
        }

        private object get_240_LabelDefinition_WhereClause(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).WhereClause;
        }

        private void set_240_LabelDefinition_WhereClause(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).WhereClause = (global::System.String)Value;
        }

        private object get_241_LabelDefinition_Angle(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Angle;
        }

        private void set_241_LabelDefinition_Angle(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).Angle = (global::Esri.ArcGISRuntime.Mapping.Labeling.LabelAngle)Value;
        }

        private object get_242_LabelDefinition_GeometryStrategy(object instance)
        {
            return((global::Esri.ArcGISRuntime.Mapping.LabelDefinition)instance).GeometryStrategy;
        }
    }
}
#pragma warning restore 436
#pragma warning restore 101
