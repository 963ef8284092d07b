#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Modules.Gis.Gis_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void InitTypeTables()
        {
            _typeNameTable = new string[236];
            _typeNameTable[0] = "Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisBase";
            _typeNameTable[1] = "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Rem" +
                "ec.SambesiDesktop.Modules.Gis.Views.GisCommandBar, Valmedor.SambesiDesktop.Core.Anl" +
                "ageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGi" +
                "sVm>";
            _typeNameTable[2] = "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiD" +
                "esktop.Modules.Gis.Views.GisCommandBar, Valmedor.SambesiDesktop.Modules.Gis.Views.C" +
                "ontainerGisVm>";
            _typeNameTable[3] = "Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDeskto" +
                "p.Modules.Gis.Views.ContainerGisVm>";
            _typeNameTable[4] = "Microsoft.UI.Xaml.Controls.UserControl";
            _typeNameTable[5] = "Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar";
            _typeNameTable[6] = "Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView";
            _typeNameTable[7] = "Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm";
            _typeNameTable[8] = "Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel";
            _typeNameTable[9] = "Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel";
            _typeNameTable[10] = "Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel";
            _typeNameTable[11] = "Prism.Mvvm.BindableBase";
            _typeNameTable[12] = "Object";
            _typeNameTable[13] = "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView";
            _typeNameTable[14] = "Prism.Mvvm.ViewModelLocator";
            _typeNameTable[15] = "System.Nullable`1<Boolean>";
            _typeNameTable[16] = "System.ValueType";
            _typeNameTable[17] = "Boolean";
            _typeNameTable[18] = "Microsoft.UI.Xaml.DependencyObject";
            _typeNameTable[19] = "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList";
            _typeNameTable[20] = "System.Collections.ObjectModel.ObservableCollection`1<String>";
            _typeNameTable[21] = "System.Collections.ObjectModel.Collection`1<String>";
            _typeNameTable[22] = "String";
            _typeNameTable[23] = "Esri.ArcGISRuntime.UI.Controls.MapView";
            _typeNameTable[24] = "Esri.ArcGISRuntime.UI.Controls.GeoView";
            _typeNameTable[25] = "Microsoft.UI.Xaml.Controls.Control";
            _typeNameTable[26] = "Esri.ArcGISRuntime.Mapping.Map";
            _typeNameTable[27] = "Esri.ArcGISRuntime.Mapping.GeoModel";
            _typeNameTable[28] = "Esri.ArcGISRuntime.UI.WrapAroundMode";
            _typeNameTable[29] = "System.Enum";
            _typeNameTable[30] = "Double";
            _typeNameTable[31] = "Esri.ArcGISRuntime.Geometry.Polygon";
            _typeNameTable[32] = "Esri.ArcGISRuntime.Geometry.Multipart";
            _typeNameTable[33] = "Esri.ArcGISRuntime.Geometry.Geometry";
            _typeNameTable[34] = "Esri.ArcGISRuntime.UI.LocationDisplay";
            _typeNameTable[35] = "Esri.ArcGISRuntime.UI.BackgroundGrid";
            _typeNameTable[36] = "Esri.ArcGISRuntime.UI.SketchEditor";
            _typeNameTable[37] = "Esri.ArcGISRuntime.UI.Editing.GeometryEditor";
            _typeNameTable[38] = "Esri.ArcGISRuntime.UI.MapViewInteractionOptions";
            _typeNameTable[39] = "Esri.ArcGISRuntime.UI.InteractionOptions";
            _typeNameTable[40] = "Esri.ArcGISRuntime.UI.GraphicsOverlayCollection";
            _typeNameTable[41] = "Esri.ArcGISRuntime.RuntimeObservableCollection`1<Esri.ArcGISRuntime.UI.Gr" +
                "aphicsOverlay>";
            _typeNameTable[42] = "Esri.ArcGISRuntime.RuntimeCollection`1<Esri.ArcGISRuntime.UI.GraphicsOve" +
                "rlay>";
            _typeNameTable[43] = "Esri.ArcGISRuntime.UI.GraphicsOverlay";
            _typeNameTable[44] = "Esri.ArcGISRuntime.Geometry.Envelope";
            _typeNameTable[45] = "Esri.ArcGISRuntime.UI.GraphicsRenderingMode";
            _typeNameTable[46] = "Esri.ArcGISRuntime.Symbology.Renderer";
            _typeNameTable[47] = "Esri.ArcGISRuntime.Mapping.Popups.PopupDefinition";
            _typeNameTable[48] = "Esri.ArcGISRuntime.Mapping.LayerSceneProperties";
            _typeNameTable[49] = "Esri.ArcGISRuntime.UI.GraphicCollection";
            _typeNameTable[50] = "Esri.ArcGISRuntime.RuntimeObservableCollection`1<Esri.ArcGISRuntime.UI.Gr" +
                "aphic>";
            _typeNameTable[51] = "Esri.ArcGISRuntime.RuntimeCollection`1<Esri.ArcGISRuntime.UI.Graphic>";
            _typeNameTable[52] = "Esri.ArcGISRuntime.UI.Graphic";
            _typeNameTable[53] = "Esri.ArcGISRuntime.Data.GeoElement";
            _typeNameTable[54] = "Esri.ArcGISRuntime.Symbology.Symbol";
            _typeNameTable[55] = "Int32";
            _typeNameTable[56] = "System.Collections.Generic.IDictionary`2<String, Object>";
            _typeNameTable[57] = "System.Collections.Generic.IEnumerable`1<Esri.ArcGISRuntime.UI.Graphic>";
            _typeNameTable[58] = "System.Collections.Generic.IList`1<Esri.ArcGISRuntime.Mapping.LabelDefi" +
                "nition>";
            _typeNameTable[59] = "Esri.ArcGISRuntime.Mapping.LabelDefinition";
            _typeNameTable[60] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy";
            _typeNameTable[61] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelExpression";
            _typeNameTable[62] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy";
            _typeNameTable[63] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection";
            _typeNameTable[64] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelLineOrientation";
            _typeNameTable[65] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy";
            _typeNameTable[66] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelOverrunStrategy";
            _typeNameTable[67] = "Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement";
            _typeNameTable[68] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy";
            _typeNameTable[69] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelRepeatStrategy";
            _typeNameTable[70] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelStackAlignment";
            _typeNameTable[71] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelStackBreakPosition";
            _typeNameTable[72] = "System.Collections.Generic.IList`1<Esri.ArcGISRuntime.Mapping.Labeling.L" +
                "abelStackSeparator>";
            _typeNameTable[73] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator";
            _typeNameTable[74] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparatorBreakPosition";
            _typeNameTable[75] = "System.Collections.Generic.IReadOnlyDictionary`2<String, Object>";
            _typeNameTable[76] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelStackStrategy";
            _typeNameTable[77] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout";
            _typeNameTable[78] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelTextOrientation";
            _typeNameTable[79] = "Esri.ArcGISRuntime.Symbology.TextSymbol";
            _typeNameTable[80] = "Esri.ArcGISRuntime.Symbology.MarkerSymbol";
            _typeNameTable[81] = "Esri.ArcGISRuntime.Mapping.Labeling.LabelAngle";
            _typeNameTable[82] = "Esri.ArcGISRuntime.Mapping.LabelGeometryStrategy";
            _typeNameTable[83] = "Esri.ArcGISRuntime.Reduction.FeatureReduction";
            _typeNameTable[84] = "Esri.ArcGISRuntime.Geometry.SpatialReference";
            _typeNameTable[85] = "Esri.ArcGISRuntime.UI.DrawStatus";
            _typeNameTable[86] = "Microsoft.UI.Xaml.Thickness";
            _typeNameTable[87] = "Esri.ArcGISRuntime.TimeExtent";
            _typeNameTable[88] = "Esri.ArcGISRuntime.UI.Controls.OverlayItemsControl";
            _typeNameTable[89] = "Esri.ArcGISRuntime.UI.Controls.OverlayItemsCollection";
            _typeNameTable[90] = "System.Collections.ObjectModel.ObservableCollection`1<Object>";
            _typeNameTable[91] = "System.Collections.ObjectModel.Collection`1<Object>";
            _typeNameTable[92] = "Esri.ArcGISRuntime.UI.SelectionProperties";
            _typeNameTable[93] = "Esri.ArcGISRuntime.UI.ViewLabelProperties";
            _typeNameTable[94] = "Esri.ArcGISRuntime.UI.Grid";
            _typeNameTable[95] = "Esri.ArcGISRuntime.UI.ImageOverlayCollection";
            _typeNameTable[96] = "Esri.ArcGISRuntime.RuntimeObservableCollection`1<Esri.ArcGISRuntime.UI.I" +
                "mageOverlay>";
            _typeNameTable[97] = "Esri.ArcGISRuntime.RuntimeCollection`1<Esri.ArcGISRuntime.UI.ImageOverla" +
                "y>";
            _typeNameTable[98] = "Esri.ArcGISRuntime.UI.ImageOverlay";
            _typeNameTable[99] = "Esri.ArcGISRuntime.UI.ImageFrame";
            _typeNameTable[100] = "Esri.ArcGISRuntime.Geometry.MapPoint";
            _typeNameTable[101] = "Microsoft.UI.Xaml.FrameworkElement";
            _typeNameTable[102] = "CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl";
            _typeNameTable[103] = "Microsoft.UI.Xaml.Media.Transform";
            _typeNameTable[104] = "CommunityToolkit.WinUI.UI.Controls.GridSplitter";
            _typeNameTable[105] = "Microsoft.UI.Xaml.UIElement";
            _typeNameTable[106] = "CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection";
            _typeNameTable[107] = "CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior";
            _typeNameTable[108] = "Microsoft.UI.Xaml.Media.Brush";
            _typeNameTable[109] = "CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType";
            _typeNameTable[110] = "CommunityToolkit.WinUI.UI.Controls.GridSplitter.SplitterCursorBehavior";
            _typeNameTable[111] = "Microsoft.UI.Xaml.Controls.NavigationView";
            _typeNameTable[112] = "Microsoft.UI.Xaml.Controls.ContentControl";
            _typeNameTable[113] = "Microsoft.UI.Xaml.Controls.AutoSuggestBox";
            _typeNameTable[114] = "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode";
            _typeNameTable[115] = "System.Collections.Generic.IList`1<Object>";
            _typeNameTable[116] = "Microsoft.UI.Xaml.DataTemplate";
            _typeNameTable[117] = "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible";
            _typeNameTable[118] = "Microsoft.UI.Xaml.Style";
            _typeNameTable[119] = "Microsoft.UI.Xaml.Controls.StyleSelector";
            _typeNameTable[120] = "Microsoft.UI.Xaml.Controls.DataTemplateSelector";
            _typeNameTable[121] = "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode";
            _typeNameTable[122] = "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode";
            _typeNameTable[123] = "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus";
            _typeNameTable[124] = "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled";
            _typeNameTable[125] = "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings";
            _typeNameTable[126] = "Valmedor.SambesiDesktop.Modules.Gis.Views.FeatureAttributeList";
            _typeNameTable[127] = "Valmedor.SambesiDesktop.Modules.Gis.Views.Layerauswahl";
            _typeNameTable[128] = "System.Collections.ObjectModel.ObservableCollection`1<Valmedor.SambesiDesk" +
                "top.Modules.Gis.ArcGisHelpers.GroupedLayer>";
            _typeNameTable[129] = "System.Collections.ObjectModel.Collection`1<Valmedor.SambesiDesktop.Module" +
                "s.Gis.ArcGisHelpers.GroupedLayer>";
            _typeNameTable[130] = "Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.GroupedLayer";
            _typeNameTable[131] = "System.Collections.ObjectModel.ObservableCollection`1<Esri.ArcGISRuntim" +
                "e.Mapping.Layer>";
            _typeNameTable[132] = "System.Collections.ObjectModel.Collection`1<Esri.ArcGISRuntime.Mapping." +
                "Layer>";
            _typeNameTable[133] = "Esri.ArcGISRuntime.Mapping.Layer";
            _typeNameTable[134] = "Esri.ArcGISRuntime.LoadStatus";
            _typeNameTable[135] = "System.Exception";
            _typeNameTable[136] = "Esri.ArcGISRuntime.Portal.Item";
            _typeNameTable[137] = "System.Collections.Generic.IReadOnlyList`1<Esri.ArcGISRuntime.Mapping.I" +
                "LayerContent>";
            _typeNameTable[138] = "Valmedor.SambesiDesktop.Modules.Gis.strings.LocGis";
            _typeNameTable[139] = "Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension";
            _typeNameTable[140] = "Microsoft.UI.Xaml.Markup.MarkupExtension";
            _typeNameTable[141] = "Windows.ApplicationModel.Resources.ResourceLoader";
            _typeNameTable[142] = "Esri.ArcGISRuntime.Toolkit.UI.Controls.ScaleLine";
            _typeNameTable[143] = "Microsoft.UI.Xaml.Controls.Expander";
            _typeNameTable[144] = "Microsoft.UI.Xaml.Controls.ExpandDirection";
            _typeNameTable[145] = "Microsoft.UI.Xaml.Controls.ExpanderTemplateSettings";
            _typeNameTable[146] = "Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend";
            _typeNameTable[147] = "Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGis";
            _typeNameTable[148] = "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid";
            _typeNameTable[149] = "Syncfusion.UI.Xaml.Grids.SortColumnDescriptions";
            _typeNameTable[150] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml" +
                ".Grids.SortColumnDescription>";
            _typeNameTable[151] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Grids.Sor" +
                "tColumnDescription>";
            _typeNameTable[152] = "Syncfusion.UI.Xaml.Grids.SortColumnDescription";
            _typeNameTable[153] = "Syncfusion.UI.Xaml.Data.SortDirection";
            _typeNameTable[154] = "Syncfusion.UI.Xaml.DataGrid.Columns";
            _typeNameTable[155] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml" +
                ".DataGrid.GridColumn>";
            _typeNameTable[156] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid" +
                ".GridColumn>";
            _typeNameTable[157] = "Syncfusion.UI.Xaml.DataGrid.GridColumn";
            _typeNameTable[158] = "Syncfusion.UI.Xaml.Grids.GridColumnBase";
            _typeNameTable[159] = "Syncfusion.UI.Xaml.Grids.ColumnBase`1<Syncfusion.UI.Xaml.Grids.SfGridBase" +
                ">";
            _typeNameTable[160] = "System.Type";
            _typeNameTable[161] = "System.Reflection.MemberInfo";
            _typeNameTable[162] = "Syncfusion.UI.Xaml.Grids.ColumnWidthMode";
            _typeNameTable[163] = "Microsoft.UI.Xaml.Visibility";
            _typeNameTable[164] = "Syncfusion.UI.Xaml.DataGrid.FilterRowCondition";
            _typeNameTable[165] = "Syncfusion.UI.Xaml.Data.DataReflectionMode";
            _typeNameTable[166] = "Syncfusion.UI.Xaml.Grids.FilteredFrom";
            _typeNameTable[167] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml" +
                ".Data.FilterPredicate>";
            _typeNameTable[168] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Data.Filt" +
                "erPredicate>";
            _typeNameTable[169] = "Syncfusion.UI.Xaml.Data.FilterPredicate";
            _typeNameTable[170] = "Syncfusion.UI.Xaml.Data.FilterType";
            _typeNameTable[171] = "Syncfusion.UI.Xaml.Data.PredicateType";
            _typeNameTable[172] = "Syncfusion.UI.Xaml.Data.FilterBehavior";
            _typeNameTable[173] = "Syncfusion.UI.Xaml.Data.ColumnFilter";
            _typeNameTable[174] = "Syncfusion.UI.Xaml.Grids.GridValidationMode";
            _typeNameTable[175] = "Microsoft.UI.Xaml.Data.UpdateSourceTrigger";
            _typeNameTable[176] = "Microsoft.UI.Xaml.VerticalAlignment";
            _typeNameTable[177] = "Microsoft.UI.Xaml.TextAlignment";
            _typeNameTable[178] = "Microsoft.UI.Xaml.HorizontalAlignment";
            _typeNameTable[179] = "Microsoft.UI.Xaml.Data.BindingBase";
            _typeNameTable[180] = "System.Collections.ObjectModel.ObservableCollection`1<Microsoft.UI.Xaml" +
                ".Controls.ICommandBarElement>";
            _typeNameTable[181] = "System.Collections.ObjectModel.Collection`1<Microsoft.UI.Xaml.Controls." +
                "ICommandBarElement>";
            _typeNameTable[182] = "Microsoft.UI.Xaml.Controls.ICommandBarElement";
            _typeNameTable[183] = "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGridVm";
            _typeNameTable[184] = "Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase";
            _typeNameTable[185] = "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions";
            _typeNameTable[186] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml" +
                ".DataGrid.GroupColumnDescription>";
            _typeNameTable[187] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid" +
                ".GroupColumnDescription>";
            _typeNameTable[188] = "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription";
            _typeNameTable[189] = "System.Func`3<String, Object, Object>";
            _typeNameTable[190] = "System.MulticastDelegate";
            _typeNameTable[191] = "System.Delegate";
            _typeNameTable[192] = "System.Collections.Generic.IComparer`1<Object>";
            _typeNameTable[193] = "Syncfusion.UI.Xaml.DataGrid.DetailsViewDefinition";
            _typeNameTable[194] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml" +
                ".DataGrid.ViewDefinition>";
            _typeNameTable[195] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid" +
                ".ViewDefinition>";
            _typeNameTable[196] = "Syncfusion.UI.Xaml.DataGrid.ViewDefinition";
            _typeNameTable[197] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml" +
                ".DataGrid.GridSummaryRow>";
            _typeNameTable[198] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid" +
                ".GridSummaryRow>";
            _typeNameTable[199] = "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow";
            _typeNameTable[200] = "Syncfusion.UI.Xaml.Data.SummaryCalculationUnit";
            _typeNameTable[201] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml" +
                ".Data.ISummaryColumn>";
            _typeNameTable[202] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Data.ISum" +
                "maryColumn>";
            _typeNameTable[203] = "Syncfusion.UI.Xaml.Data.ISummaryColumn";
            _typeNameTable[204] = "Syncfusion.UI.Xaml.Data.ISummaryAggregate";
            _typeNameTable[205] = "Syncfusion.UI.Xaml.Data.SummaryType";
            _typeNameTable[206] = "Prism.Commands.DelegateCommand`1<Object>";
            _typeNameTable[207] = "Prism.Commands.DelegateCommandBase";
            _typeNameTable[208] = "Prism.Commands.DelegateCommand`1<System.Collections.Generic.IEnumerable`" +
                "1<Int32>>";
            _typeNameTable[209] = "Prism.Commands.DelegateCommand";
            _typeNameTable[210] = "Syncfusion.UI.Xaml.Data.LiveDataUpdateMode";
            _typeNameTable[211] = "Syncfusion.UI.Xaml.Grids.EditTrigger";
            _typeNameTable[212] = "Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition";
            _typeNameTable[213] = "Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility";
            _typeNameTable[214] = "Syncfusion.UI.Xaml.DataGrid.GridTextColumn";
            _typeNameTable[215] = "Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase";
            _typeNameTable[216] = "Microsoft.UI.Xaml.TextTrimming";
            _typeNameTable[217] = "Microsoft.UI.Xaml.TextWrapping";
            _typeNameTable[218] = "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport";
            _typeNameTable[219] = "Microsoft.UI.Xaml.Controls.AppBarButton";
            _typeNameTable[220] = "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen";
            _typeNameTable[221] = "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilte" +
                "r";
            _typeNameTable[222] = "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSae" +
                "tze";
            _typeNameTable[223] = "Microsoft.UI.Xaml.Controls.AppBarElementContainer";
            _typeNameTable[224] = "Microsoft.UI.Xaml.Controls.ItemsRepeater";
            _typeNameTable[225] = "Microsoft.UI.Xaml.Controls.Layout";
            _typeNameTable[226] = "Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider";
            _typeNameTable[227] = "Microsoft.UI.Xaml.Controls.ItemsSourceView";
            _typeNameTable[228] = "Microsoft.UI.Xaml.Controls.StackLayout";
            _typeNameTable[229] = "Microsoft.UI.Xaml.Controls.VirtualizingLayout";
            _typeNameTable[230] = "Microsoft.UI.Xaml.Controls.Orientation";
            _typeNameTable[231] = "Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation";
            _typeNameTable[232] = "Microsoft.UI.Xaml.Controls.TreeViewNode";
            _typeNameTable[233] = "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeView" +
                "Node>";
            _typeNameTable[234] = "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter";
            _typeNameTable[235] = "Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter";

            _typeTable = new global::System.Type[236];
            _typeTable[0] = typeof(global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisBase);
            _typeTable[1] = typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView<global::Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar, global::Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm>);
            _typeTable[2] = typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar, global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm>);
            _typeTable[3] = typeof(global::Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl<global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm>);
            _typeTable[4] = typeof(global::Microsoft.UI.Xaml.Controls.UserControl);
            _typeTable[5] = typeof(global::Valmedor.SambesiDesktop.Modules.Gis.Views.GisCommandBar);
            _typeTable[6] = typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView);
            _typeTable[7] = typeof(global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGisVm);
            _typeTable[8] = typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel);
            _typeTable[9] = typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel);
            _typeTable[10] = typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel);
            _typeTable[11] = typeof(global::Prism.Mvvm.BindableBase);
            _typeTable[12] = typeof(global::System.Object);
            _typeTable[13] = typeof(global::Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView);
            _typeTable[14] = typeof(global::Prism.Mvvm.ViewModelLocator);
            _typeTable[15] = typeof(global::System.Nullable<global::System.Boolean>);
            _typeTable[16] = typeof(global::System.ValueType);
            _typeTable[17] = typeof(global::System.Boolean);
            _typeTable[18] = typeof(global::Microsoft.UI.Xaml.DependencyObject);
            _typeTable[19] = typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList);
            _typeTable[20] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::System.String>);
            _typeTable[21] = typeof(global::System.Collections.ObjectModel.Collection<global::System.String>);
            _typeTable[22] = typeof(global::System.String);
            _typeTable[23] = typeof(global::Esri.ArcGISRuntime.UI.Controls.MapView);
            _typeTable[24] = typeof(global::Esri.ArcGISRuntime.UI.Controls.GeoView);
            _typeTable[25] = typeof(global::Microsoft.UI.Xaml.Controls.Control);
            _typeTable[26] = typeof(global::Esri.ArcGISRuntime.Mapping.Map);
            _typeTable[27] = typeof(global::Esri.ArcGISRuntime.Mapping.GeoModel);
            _typeTable[28] = typeof(global::Esri.ArcGISRuntime.UI.WrapAroundMode);
            _typeTable[29] = typeof(global::System.Enum);
            _typeTable[30] = typeof(global::System.Double);
            _typeTable[31] = typeof(global::Esri.ArcGISRuntime.Geometry.Polygon);
            _typeTable[32] = typeof(global::Esri.ArcGISRuntime.Geometry.Multipart);
            _typeTable[33] = typeof(global::Esri.ArcGISRuntime.Geometry.Geometry);
            _typeTable[34] = typeof(global::Esri.ArcGISRuntime.UI.LocationDisplay);
            _typeTable[35] = typeof(global::Esri.ArcGISRuntime.UI.BackgroundGrid);
            _typeTable[36] = typeof(global::Esri.ArcGISRuntime.UI.SketchEditor);
            _typeTable[37] = typeof(global::Esri.ArcGISRuntime.UI.Editing.GeometryEditor);
            _typeTable[38] = typeof(global::Esri.ArcGISRuntime.UI.MapViewInteractionOptions);
            _typeTable[39] = typeof(global::Esri.ArcGISRuntime.UI.InteractionOptions);
            _typeTable[40] = typeof(global::Esri.ArcGISRuntime.UI.GraphicsOverlayCollection);
            _typeTable[41] = typeof(global::Esri.ArcGISRuntime.RuntimeObservableCollection<global::Esri.ArcGISRuntime.UI.GraphicsOverlay>);
            _typeTable[42] = typeof(global::Esri.ArcGISRuntime.RuntimeCollection<global::Esri.ArcGISRuntime.UI.GraphicsOverlay>);
            _typeTable[43] = typeof(global::Esri.ArcGISRuntime.UI.GraphicsOverlay);
            _typeTable[44] = typeof(global::Esri.ArcGISRuntime.Geometry.Envelope);
            _typeTable[45] = typeof(global::Esri.ArcGISRuntime.UI.GraphicsRenderingMode);
            _typeTable[46] = typeof(global::Esri.ArcGISRuntime.Symbology.Renderer);
            _typeTable[47] = typeof(global::Esri.ArcGISRuntime.Mapping.Popups.PopupDefinition);
            _typeTable[48] = typeof(global::Esri.ArcGISRuntime.Mapping.LayerSceneProperties);
            _typeTable[49] = typeof(global::Esri.ArcGISRuntime.UI.GraphicCollection);
            _typeTable[50] = typeof(global::Esri.ArcGISRuntime.RuntimeObservableCollection<global::Esri.ArcGISRuntime.UI.Graphic>);
            _typeTable[51] = typeof(global::Esri.ArcGISRuntime.RuntimeCollection<global::Esri.ArcGISRuntime.UI.Graphic>);
            _typeTable[52] = typeof(global::Esri.ArcGISRuntime.UI.Graphic);
            _typeTable[53] = typeof(global::Esri.ArcGISRuntime.Data.GeoElement);
            _typeTable[54] = typeof(global::Esri.ArcGISRuntime.Symbology.Symbol);
            _typeTable[55] = typeof(global::System.Int32);
            _typeTable[56] = typeof(global::System.Collections.Generic.IDictionary<global::System.String, object>);
            _typeTable[57] = typeof(global::System.Collections.Generic.IEnumerable<global::Esri.ArcGISRuntime.UI.Graphic>);
            _typeTable[58] = typeof(global::System.Collections.Generic.IList<global::Esri.ArcGISRuntime.Mapping.LabelDefinition>);
            _typeTable[59] = typeof(global::Esri.ArcGISRuntime.Mapping.LabelDefinition);
            _typeTable[60] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy);
            _typeTable[61] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelExpression);
            _typeTable[62] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy);
            _typeTable[63] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection);
            _typeTable[64] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelLineOrientation);
            _typeTable[65] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy);
            _typeTable[66] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelOverrunStrategy);
            _typeTable[67] = typeof(global::Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement);
            _typeTable[68] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy);
            _typeTable[69] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelRepeatStrategy);
            _typeTable[70] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackAlignment);
            _typeTable[71] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackBreakPosition);
            _typeTable[72] = typeof(global::System.Collections.Generic.IList<global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator>);
            _typeTable[73] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator);
            _typeTable[74] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparatorBreakPosition);
            _typeTable[75] = typeof(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, object>);
            _typeTable[76] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelStackStrategy);
            _typeTable[77] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout);
            _typeTable[78] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelTextOrientation);
            _typeTable[79] = typeof(global::Esri.ArcGISRuntime.Symbology.TextSymbol);
            _typeTable[80] = typeof(global::Esri.ArcGISRuntime.Symbology.MarkerSymbol);
            _typeTable[81] = typeof(global::Esri.ArcGISRuntime.Mapping.Labeling.LabelAngle);
            _typeTable[82] = typeof(global::Esri.ArcGISRuntime.Mapping.LabelGeometryStrategy);
            _typeTable[83] = typeof(global::Esri.ArcGISRuntime.Reduction.FeatureReduction);
            _typeTable[84] = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference);
            _typeTable[85] = typeof(global::Esri.ArcGISRuntime.UI.DrawStatus);
            _typeTable[86] = typeof(global::Microsoft.UI.Xaml.Thickness);
            _typeTable[87] = typeof(global::Esri.ArcGISRuntime.TimeExtent);
            _typeTable[88] = typeof(global::Esri.ArcGISRuntime.UI.Controls.OverlayItemsControl);
            _typeTable[89] = typeof(global::Esri.ArcGISRuntime.UI.Controls.OverlayItemsCollection);
            _typeTable[90] = typeof(global::System.Collections.ObjectModel.ObservableCollection<object>);
            _typeTable[91] = typeof(global::System.Collections.ObjectModel.Collection<object>);
            _typeTable[92] = typeof(global::Esri.ArcGISRuntime.UI.SelectionProperties);
            _typeTable[93] = typeof(global::Esri.ArcGISRuntime.UI.ViewLabelProperties);
            _typeTable[94] = typeof(global::Esri.ArcGISRuntime.UI.Grid);
            _typeTable[95] = typeof(global::Esri.ArcGISRuntime.UI.ImageOverlayCollection);
            _typeTable[96] = typeof(global::Esri.ArcGISRuntime.RuntimeObservableCollection<global::Esri.ArcGISRuntime.UI.ImageOverlay>);
            _typeTable[97] = typeof(global::Esri.ArcGISRuntime.RuntimeCollection<global::Esri.ArcGISRuntime.UI.ImageOverlay>);
            _typeTable[98] = typeof(global::Esri.ArcGISRuntime.UI.ImageOverlay);
            _typeTable[99] = typeof(global::Esri.ArcGISRuntime.UI.ImageFrame);
            _typeTable[100] = typeof(global::Esri.ArcGISRuntime.Geometry.MapPoint);
            _typeTable[101] = typeof(global::Microsoft.UI.Xaml.FrameworkElement);
            _typeTable[102] = typeof(global::CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl);
            _typeTable[103] = typeof(global::Microsoft.UI.Xaml.Media.Transform);
            _typeTable[104] = typeof(global::CommunityToolkit.WinUI.UI.Controls.GridSplitter);
            _typeTable[105] = typeof(global::Microsoft.UI.Xaml.UIElement);
            _typeTable[106] = typeof(global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection);
            _typeTable[107] = typeof(global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior);
            _typeTable[108] = typeof(global::Microsoft.UI.Xaml.Media.Brush);
            _typeTable[109] = typeof(global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType);
            _typeTable[110] = typeof(global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.SplitterCursorBehavior);
            _typeTable[111] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationView);
            _typeTable[112] = typeof(global::Microsoft.UI.Xaml.Controls.ContentControl);
            _typeTable[113] = typeof(global::Microsoft.UI.Xaml.Controls.AutoSuggestBox);
            _typeTable[114] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode);
            _typeTable[115] = typeof(global::System.Collections.Generic.IList<object>);
            _typeTable[116] = typeof(global::Microsoft.UI.Xaml.DataTemplate);
            _typeTable[117] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible);
            _typeTable[118] = typeof(global::Microsoft.UI.Xaml.Style);
            _typeTable[119] = typeof(global::Microsoft.UI.Xaml.Controls.StyleSelector);
            _typeTable[120] = typeof(global::Microsoft.UI.Xaml.Controls.DataTemplateSelector);
            _typeTable[121] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode);
            _typeTable[122] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode);
            _typeTable[123] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus);
            _typeTable[124] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled);
            _typeTable[125] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings);
            _typeTable[126] = typeof(global::Valmedor.SambesiDesktop.Modules.Gis.Views.FeatureAttributeList);
            _typeTable[127] = typeof(global::Valmedor.SambesiDesktop.Modules.Gis.Views.Layerauswahl);
            _typeTable[128] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.GroupedLayer>);
            _typeTable[129] = typeof(global::System.Collections.ObjectModel.Collection<global::Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.GroupedLayer>);
            _typeTable[130] = typeof(global::Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.GroupedLayer);
            _typeTable[131] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Esri.ArcGISRuntime.Mapping.Layer>);
            _typeTable[132] = typeof(global::System.Collections.ObjectModel.Collection<global::Esri.ArcGISRuntime.Mapping.Layer>);
            _typeTable[133] = typeof(global::Esri.ArcGISRuntime.Mapping.Layer);
            _typeTable[134] = typeof(global::Esri.ArcGISRuntime.LoadStatus);
            _typeTable[135] = typeof(global::System.Exception);
            _typeTable[136] = typeof(global::Esri.ArcGISRuntime.Portal.Item);
            _typeTable[137] = typeof(global::System.Collections.Generic.IReadOnlyList<global::Esri.ArcGISRuntime.Mapping.ILayerContent>);
            _typeTable[138] = typeof(global::Valmedor.SambesiDesktop.Modules.Gis.strings.LocGis);
            _typeTable[139] = typeof(global::Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension);
            _typeTable[140] = typeof(global::Microsoft.UI.Xaml.Markup.MarkupExtension);
            _typeTable[141] = typeof(global::Windows.ApplicationModel.Resources.ResourceLoader);
            _typeTable[142] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.Controls.ScaleLine);
            _typeTable[143] = typeof(global::Microsoft.UI.Xaml.Controls.Expander);
            _typeTable[144] = typeof(global::Microsoft.UI.Xaml.Controls.ExpandDirection);
            _typeTable[145] = typeof(global::Microsoft.UI.Xaml.Controls.ExpanderTemplateSettings);
            _typeTable[146] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend);
            _typeTable[147] = typeof(global::Valmedor.SambesiDesktop.Modules.Gis.Views.ContainerGis);
            _typeTable[148] = typeof(global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid);
            _typeTable[149] = typeof(global::Syncfusion.UI.Xaml.Grids.SortColumnDescriptions);
            _typeTable[150] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>);
            _typeTable[151] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>);
            _typeTable[152] = typeof(global::Syncfusion.UI.Xaml.Grids.SortColumnDescription);
            _typeTable[153] = typeof(global::Syncfusion.UI.Xaml.Data.SortDirection);
            _typeTable[154] = typeof(global::Syncfusion.UI.Xaml.DataGrid.Columns);
            _typeTable[155] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>);
            _typeTable[156] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>);
            _typeTable[157] = typeof(global::Syncfusion.UI.Xaml.DataGrid.GridColumn);
            _typeTable[158] = typeof(global::Syncfusion.UI.Xaml.Grids.GridColumnBase);
            _typeTable[159] = typeof(global::Syncfusion.UI.Xaml.Grids.ColumnBase<global::Syncfusion.UI.Xaml.Grids.SfGridBase>);
            _typeTable[160] = typeof(global::System.Type);
            _typeTable[161] = typeof(global::System.Reflection.MemberInfo);
            _typeTable[162] = typeof(global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode);
            _typeTable[163] = typeof(global::Microsoft.UI.Xaml.Visibility);
            _typeTable[164] = typeof(global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition);
            _typeTable[165] = typeof(global::Syncfusion.UI.Xaml.Data.DataReflectionMode);
            _typeTable[166] = typeof(global::Syncfusion.UI.Xaml.Grids.FilteredFrom);
            _typeTable[167] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>);
            _typeTable[168] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>);
            _typeTable[169] = typeof(global::Syncfusion.UI.Xaml.Data.FilterPredicate);
            _typeTable[170] = typeof(global::Syncfusion.UI.Xaml.Data.FilterType);
            _typeTable[171] = typeof(global::Syncfusion.UI.Xaml.Data.PredicateType);
            _typeTable[172] = typeof(global::Syncfusion.UI.Xaml.Data.FilterBehavior);
            _typeTable[173] = typeof(global::Syncfusion.UI.Xaml.Data.ColumnFilter);
            _typeTable[174] = typeof(global::Syncfusion.UI.Xaml.Grids.GridValidationMode);
            _typeTable[175] = typeof(global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger);
            _typeTable[176] = typeof(global::Microsoft.UI.Xaml.VerticalAlignment);
            _typeTable[177] = typeof(global::Microsoft.UI.Xaml.TextAlignment);
            _typeTable[178] = typeof(global::Microsoft.UI.Xaml.HorizontalAlignment);
            _typeTable[179] = typeof(global::Microsoft.UI.Xaml.Data.BindingBase);
            _typeTable[180] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>);
            _typeTable[181] = typeof(global::System.Collections.ObjectModel.Collection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>);
            _typeTable[182] = typeof(global::Microsoft.UI.Xaml.Controls.ICommandBarElement);
            _typeTable[183] = typeof(global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGridVm);
            _typeTable[184] = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase);
            _typeTable[185] = typeof(global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions);
            _typeTable[186] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>);
            _typeTable[187] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>);
            _typeTable[188] = typeof(global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription);
            _typeTable[189] = typeof(global::System.Func<global::System.String, object, object>);
            _typeTable[190] = typeof(global::System.MulticastDelegate);
            _typeTable[191] = typeof(global::System.Delegate);
            _typeTable[192] = typeof(global::System.Collections.Generic.IComparer<object>);
            _typeTable[193] = typeof(global::Syncfusion.UI.Xaml.DataGrid.DetailsViewDefinition);
            _typeTable[194] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>);
            _typeTable[195] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>);
            _typeTable[196] = typeof(global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition);
            _typeTable[197] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>);
            _typeTable[198] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>);
            _typeTable[199] = typeof(global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow);
            _typeTable[200] = typeof(global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit);
            _typeTable[201] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>);
            _typeTable[202] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>);
            _typeTable[203] = typeof(global::Syncfusion.UI.Xaml.Data.ISummaryColumn);
            _typeTable[204] = typeof(global::Syncfusion.UI.Xaml.Data.ISummaryAggregate);
            _typeTable[205] = typeof(global::Syncfusion.UI.Xaml.Data.SummaryType);
            _typeTable[206] = typeof(global::Prism.Commands.DelegateCommand<object>);
            _typeTable[207] = typeof(global::Prism.Commands.DelegateCommandBase);
            _typeTable[208] = typeof(global::Prism.Commands.DelegateCommand<global::System.Collections.Generic.IEnumerable<global::System.Int32>>);
            _typeTable[209] = typeof(global::Prism.Commands.DelegateCommand);
            _typeTable[210] = typeof(global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode);
            _typeTable[211] = typeof(global::Syncfusion.UI.Xaml.Grids.EditTrigger);
            _typeTable[212] = typeof(global::Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition);
            _typeTable[213] = typeof(global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility);
            _typeTable[214] = typeof(global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn);
            _typeTable[215] = typeof(global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase);
            _typeTable[216] = typeof(global::Microsoft.UI.Xaml.TextTrimming);
            _typeTable[217] = typeof(global::Microsoft.UI.Xaml.TextWrapping);
            _typeTable[218] = typeof(global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport);
            _typeTable[219] = typeof(global::Microsoft.UI.Xaml.Controls.AppBarButton);
            _typeTable[220] = typeof(global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen);
            _typeTable[221] = typeof(global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter);
            _typeTable[222] = typeof(global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze);
            _typeTable[223] = typeof(global::Microsoft.UI.Xaml.Controls.AppBarElementContainer);
            _typeTable[224] = typeof(global::Microsoft.UI.Xaml.Controls.ItemsRepeater);
            _typeTable[225] = typeof(global::Microsoft.UI.Xaml.Controls.Layout);
            _typeTable[226] = typeof(global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider);
            _typeTable[227] = typeof(global::Microsoft.UI.Xaml.Controls.ItemsSourceView);
            _typeTable[228] = typeof(global::Microsoft.UI.Xaml.Controls.StackLayout);
            _typeTable[229] = typeof(global::Microsoft.UI.Xaml.Controls.VirtualizingLayout);
            _typeTable[230] = typeof(global::Microsoft.UI.Xaml.Controls.Orientation);
            _typeTable[231] = typeof(global::Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation);
            _typeTable[232] = typeof(global::Microsoft.UI.Xaml.Controls.TreeViewNode);
            _typeTable[233] = typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.TreeViewNode>);
            _typeTable[234] = typeof(global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter);
            _typeTable[235] = typeof(global::Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter);
        }
    }
}

#pragma warning restore 1591
