namespace Valmedor.SambesiDesktop.Modules.Gis.Gis_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }

            for (int i=0; i<_typeNameTable.Length; i++)
            {
                if (string.CompareOrdinal(_typeNameTable[i], typeName)==0)
                {
                    return i;
                }
            }

            return -1;
        }

        private int LookupTypeIndexByType(global::System.Type type)
        {
            if (_typeTable == null)
            {
                InitTypeTables();
            }

            for (int i=0; i<_typeTable.Length; i++)
            {
                if (type == _typeTable[i])
                {
                    return i;
                }
            }

            return -1;
        }

        #region Activate

        private object Activate_5_GisCommandBar() { return new global::Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar(); }

        private object Activate_6_CommandBarView() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView(); }

        private object Activate_9_RegionMemberViewModel() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel(); }

        private object Activate_19_ValidationErrorList() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList(); }

        private object Activate_20_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<string>(); }

        private object Activate_21_Collection() { return new global::System.Collections.ObjectModel.Collection<string>(); }

        private object Activate_23_MapView() { return new global::Esri.ArcGISRuntime.UI.Controls.MapView(); }

        private object Activate_26_Map() { return new global::Esri.ArcGISRuntime.Mapping.Map(); }

        private object Activate_35_BackgroundGrid() { return new global::Esri.ArcGISRuntime.UI.BackgroundGrid(); }

        private object Activate_36_SketchEditor() { return new global::Esri.ArcGISRuntime.UI.SketchEditor(); }

        private object Activate_37_GeometryEditor() { return new global::Esri.ArcGISRuntime.UI.Editing.GeometryEditor(); }

        private object Activate_38_MapViewInteractionOptions() { return new global::Esri.ArcGISRuntime.UI.MapViewInteractionOptions(); }

        private object Activate_40_GraphicsOverlayCollection() { return new global::Esri.ArcGISRuntime.UI.GraphicsOverlayCollection(); }

        private object Activate_43_GraphicsOverlay() { return new global::Esri.ArcGISRuntime.UI.GraphicsOverlay(); }

        private object Activate_47_PopupDefinition() { return new global::Esri.ArcGISRuntime.Mapping.Popups.PopupDefinition(); }

        private object Activate_48_LayerSceneProperties() { return new global::Esri.ArcGISRuntime.Mapping.LayerSceneProperties(); }

        private object Activate_52_Graphic() { return new global::Esri.ArcGISRuntime.UI.Graphic(); }

        private object Activate_73_LabelStackSeparator() { return new global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator(); }

        private object Activate_79_TextSymbol() { return new global::Esri.ArcGISRuntime.Symbology.TextSymbol(); }

        private object Activate_88_OverlayItemsControl() { return new global::Esri.ArcGISRuntime.UI.Controls.OverlayItemsControl(); }

        private object Activate_90_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<object>(); }

        private object Activate_91_Collection() { return new global::System.Collections.ObjectModel.Collection<object>(); }

        private object Activate_92_SelectionProperties() { return new global::Esri.ArcGISRuntime.UI.SelectionProperties(); }

        private object Activate_93_ViewLabelProperties() { return new global::Esri.ArcGISRuntime.UI.ViewLabelProperties(); }

        private object Activate_95_ImageOverlayCollection() { return new global::Esri.ArcGISRuntime.UI.ImageOverlayCollection(); }

        private object Activate_98_ImageOverlay() { return new global::Esri.ArcGISRuntime.UI.ImageOverlay(); }

        private object Activate_102_LayoutTransformControl() { return new global::CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl(); }

        private object Activate_104_GridSplitter() { return new global::CommunityToolkit.WinUI.UI.Controls.GridSplitter(); }

        private object Activate_111_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView(); }

        private object Activate_125_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings(); }

        private object Activate_126_FeatureAttributeList() { return new global::Valmedor.SambesiDesktop.Modules.Gis.Views.FeatureAttributeList(); }

        private object Activate_127_Layerauswahl() { return new global::Valmedor.SambesiDesktop.Modules.Gis.Views.Layerauswahl(); }

        private object Activate_128_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.GroupedLayer>(); }

        private object Activate_129_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.GroupedLayer>(); }

        private object Activate_131_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Esri.ArcGISRuntime.Mapping.Layer>(); }

        private object Activate_132_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Esri.ArcGISRuntime.Mapping.Layer>(); }

        private object Activate_135_Exception() { return new global::System.Exception(); }

        private object Activate_138_LocGis() { return new global::Valmedor.SambesiDesktop.Modules.Gis.strings.LocGis(); }

        private object Activate_141_ResourceLoader() { return new global::Windows.ApplicationModel.Resources.ResourceLoader(); }

        private object Activate_142_ScaleLine() { return new global::Esri.ArcGISRuntime.Toolkit.UI.Controls.ScaleLine(); }

        private object Activate_143_Expander() { return new global::Microsoft.UI.Xaml.Controls.Expander(); }

        private object Activate_146_Legend() { return new global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend(); }

        private object Activate_148_ValmedorSfDataGrid() { return new global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid(); }

        private object Activate_149_SortColumnDescriptions() { return new global::Syncfusion.UI.Xaml.Grids.SortColumnDescriptions(); }

        private object Activate_150_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>(); }

        private object Activate_151_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>(); }

        private object Activate_152_SortColumnDescription() { return new global::Syncfusion.UI.Xaml.Grids.SortColumnDescription(); }

        private object Activate_154_Columns() { return new global::Syncfusion.UI.Xaml.DataGrid.Columns(); }

        private object Activate_155_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>(); }

        private object Activate_156_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>(); }

        private object Activate_159_ColumnBase() { return new global::Syncfusion.UI.Xaml.Grids.ColumnBase<global::Syncfusion.UI.Xaml.Grids.SfGridBase>(); }

        private object Activate_167_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>(); }

        private object Activate_168_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>(); }

        private object Activate_169_FilterPredicate() { return new global::Syncfusion.UI.Xaml.Data.FilterPredicate(); }

        private object Activate_180_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>(); }

        private object Activate_181_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>(); }

        private object Activate_185_GroupColumnDescriptions() { return new global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions(); }

        private object Activate_186_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>(); }

        private object Activate_187_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>(); }

        private object Activate_188_GroupColumnDescription() { return new global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription(); }

        private object Activate_193_DetailsViewDefinition() { return new global::Syncfusion.UI.Xaml.DataGrid.DetailsViewDefinition(); }

        private object Activate_194_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>(); }

        private object Activate_195_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>(); }

        private object Activate_197_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>(); }

        private object Activate_198_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>(); }

        private object Activate_199_GridSummaryRow() { return new global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow(); }

        private object Activate_201_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>(); }

        private object Activate_202_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>(); }

        private object Activate_214_GridTextColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn(); }

        private object Activate_218_ExcelExport() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport(); }

        private object Activate_220_FilterLoeschen() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen(); }

        private object Activate_221_AdvancedFilter() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter(); }

        private object Activate_222_AnzahlDatenSaetze() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze(); }

        private object Activate_224_ItemsRepeater() { return new global::Microsoft.UI.Xaml.Controls.ItemsRepeater(); }

        private object Activate_226_ItemCollectionTransitionProvider() { return new global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider(); }

        private object Activate_228_StackLayout() { return new global::Microsoft.UI.Xaml.Controls.StackLayout(); }

        private object Activate_229_VirtualizingLayout() { return new global::Microsoft.UI.Xaml.Controls.VirtualizingLayout(); }

        private object Activate_232_TreeViewNode() { return new global::Microsoft.UI.Xaml.Controls.TreeViewNode(); }

        private object Activate_234_DoubleToObjectConverter() { return new global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter(); }

        private object Activate_235_DoubleToVisibilityConverter() { return new global::Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter(); }

        #endregion

        #region ActivateStaticMethods

        private void StaticInitializer_0_ContainerGisBase()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisBase).TypeHandle);
        }

        private void StaticInitializer_1_ContentWithCommandBarAndNavigationView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView<global::Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar, global::Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm>).TypeHandle);
        }

        private void StaticInitializer_2_ContentWithCommandBarView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar, global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm>).TypeHandle);
        }

        private void StaticInitializer_3_BlockingUiControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl<global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm>).TypeHandle);
        }

        private void StaticInitializer_5_GisCommandBar()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar).TypeHandle);
        }

        private void StaticInitializer_6_CommandBarView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView).TypeHandle);
        }

        private void StaticInitializer_7_ContainerGisVm()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm).TypeHandle);
        }

        private void StaticInitializer_8_ContainerViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel).TypeHandle);
        }

        private void StaticInitializer_9_RegionMemberViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel).TypeHandle);
        }

        private void StaticInitializer_10_SambesiViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel).TypeHandle);
        }

        private void StaticInitializer_11_BindableBase()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Prism.Mvvm.BindableBase).TypeHandle);
        }

        private void StaticInitializer_13_ICommandBarView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView).TypeHandle);
        }

        private void StaticInitializer_14_ViewModelLocator()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Prism.Mvvm.ViewModelLocator).TypeHandle);
        }

        private void StaticInitializer_15_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<bool>).TypeHandle);
        }

        private void StaticInitializer_16_ValueType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.ValueType).TypeHandle);
        }

        private void StaticInitializer_19_ValidationErrorList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList).TypeHandle);
        }

        private void StaticInitializer_20_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<string>).TypeHandle);
        }

        private void StaticInitializer_21_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<string>).TypeHandle);
        }

        private void StaticInitializer_23_MapView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.Controls.MapView).TypeHandle);
        }

        private void StaticInitializer_24_GeoView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.Controls.GeoView).TypeHandle);
        }

        private void StaticInitializer_26_Map()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Map).TypeHandle);
        }

        private void StaticInitializer_27_GeoModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.GeoModel).TypeHandle);
        }

        private void StaticInitializer_28_WrapAroundMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.WrapAroundMode).TypeHandle);
        }

        private void StaticInitializer_29_Enum()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Enum).TypeHandle);
        }

        private void StaticInitializer_31_Polygon()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Geometry.Polygon).TypeHandle);
        }

        private void StaticInitializer_32_Multipart()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Geometry.Multipart).TypeHandle);
        }

        private void StaticInitializer_33_Geometry()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Geometry.Geometry).TypeHandle);
        }

        private void StaticInitializer_34_LocationDisplay()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.LocationDisplay).TypeHandle);
        }

        private void StaticInitializer_35_BackgroundGrid()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.BackgroundGrid).TypeHandle);
        }

        private void StaticInitializer_36_SketchEditor()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.SketchEditor).TypeHandle);
        }

        private void StaticInitializer_37_GeometryEditor()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.Editing.GeometryEditor).TypeHandle);
        }

        private void StaticInitializer_38_MapViewInteractionOptions()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.MapViewInteractionOptions).TypeHandle);
        }

        private void StaticInitializer_39_InteractionOptions()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.InteractionOptions).TypeHandle);
        }

        private void StaticInitializer_40_GraphicsOverlayCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.GraphicsOverlayCollection).TypeHandle);
        }

        private void StaticInitializer_41_RuntimeObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.RuntimeObservableCollection<global::Esri.ArcGISRuntime.UI.GraphicsOverlay>).TypeHandle);
        }

        private void StaticInitializer_42_RuntimeCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.RuntimeCollection<global::Esri.ArcGISRuntime.UI.GraphicsOverlay>).TypeHandle);
        }

        private void StaticInitializer_43_GraphicsOverlay()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.GraphicsOverlay).TypeHandle);
        }

        private void StaticInitializer_44_Envelope()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Geometry.Envelope).TypeHandle);
        }

        private void StaticInitializer_45_GraphicsRenderingMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.GraphicsRenderingMode).TypeHandle);
        }

        private void StaticInitializer_46_Renderer()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Symbology.Renderer).TypeHandle);
        }

        private void StaticInitializer_47_PopupDefinition()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Popups.PopupDefinition).TypeHandle);
        }

        private void StaticInitializer_48_LayerSceneProperties()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.LayerSceneProperties).TypeHandle);
        }

        private void StaticInitializer_49_GraphicCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.GraphicCollection).TypeHandle);
        }

        private void StaticInitializer_50_RuntimeObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.RuntimeObservableCollection<global::Esri.ArcGISRuntime.UI.Graphic>).TypeHandle);
        }

        private void StaticInitializer_51_RuntimeCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.RuntimeCollection<global::Esri.ArcGISRuntime.UI.Graphic>).TypeHandle);
        }

        private void StaticInitializer_52_Graphic()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.UI.Graphic).TypeHandle);
        }

        private void StaticInitializer_53_GeoElement()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Data.GeoElement).TypeHandle);
        }

        private void StaticInitializer_54_Symbol()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Symbology.Symbol).TypeHandle);
        }

        private void StaticInitializer_56_IDictionary()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IDictionary<string, object>).TypeHandle);
        }

        private void StaticInitializer_57_IEnumerable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IEnumerable<global::Esri.ArcGISRuntime.UI.Graphic>).TypeHandle);
        }

        private void StaticInitializer_58_IList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::Esri.ArcGISRuntime.Mapping.LabelDefinition>).TypeHandle);
        }

        private void StaticInitializer_59_LabelDefinition()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.LabelDefinition).TypeHandle);
        }

        private void StaticInitializer_60_LabelDeconflictionStrategy()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy).TypeHandle);
        }

        private void StaticInitializer_61_LabelExpression()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelExpression).TypeHandle);
        }

        private void StaticInitializer_62_LabelOverlapStrategy()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy).TypeHandle);
        }

        private void StaticInitializer_63_LabelLineConnection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection).TypeHandle);
        }

        private void StaticInitializer_64_LabelLineOrientation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelLineOrientation).TypeHandle);
        }

        private void StaticInitializer_65_LabelMultipartStrategy()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy).TypeHandle);
        }

        private void StaticInitializer_66_LabelOverrunStrategy()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelOverrunStrategy).TypeHandle);
        }

        private void StaticInitializer_67_LabelingPlacement()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement).TypeHandle);
        }

        private void StaticInitializer_68_LabelRemoveDuplicatesStrategy()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy).TypeHandle);
        }

        private void StaticInitializer_69_LabelRepeatStrategy()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelRepeatStrategy).TypeHandle);
        }

        private void StaticInitializer_70_LabelStackAlignment()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackAlignment).TypeHandle);
        }

        private void StaticInitializer_71_LabelStackBreakPosition()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackBreakPosition).TypeHandle);
        }

        private void StaticInitializer_72_IList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator>).TypeHandle);
        }

        private void StaticInitializer_73_LabelStackSeparator()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator).TypeHandle);
        }

        private void StaticInitializer_74_LabelStackSeparatorBreakPosition()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparatorBreakPosition).TypeHandle);
        }

        private void StaticInitializer_75_IReadOnlyDictionary()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IReadOnlyDictionary<string, object>).TypeHandle);
        }

        private void StaticInitializer_76_LabelStackStrategy()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackStrategy).TypeHandle);
        }

        private void StaticInitializer_77_LabelTextLayout()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout).TypeHandle);
        }

        private void StaticInitializer_78_LabelTextOrientation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelTextOrientation).TypeHandle);
        }

        private void StaticInitializer_79_TextSymbol()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Symbology.TextSymbol).TypeHandle);
        }

        private void StaticInitializer_80_MarkerSymbol()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Symbology.MarkerSymbol).TypeHandle);
        }

        private void StaticInitializer_81_LabelAngle()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelAngle).TypeHandle);
        }

        private void StaticInitializer_82_LabelGeometryStrategy()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Mapping.LabelGeometryStrategy).TypeHandle);
        }

        private void StaticInitializer_83_FeatureReduction()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Reduction.FeatureReduction).TypeHandle);
        }

        private void StaticInitializer_84_SpatialReference()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference).TypeHandle);
        }

        #endregion
    }
}
