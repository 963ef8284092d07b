namespace Esri.ArcGISRuntime.Toolkit.Esri_ArcGISRuntime_Toolkit_WinUI_XamlTypeInfo;

internal partial class XamlTypeInfoProvider
{
	private void set_71_RadioButtonsFormInputView_Element(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.Primitives.RadioButtonsFormInputView)instance).Element = (global::Esri.ArcGISRuntime.Mapping.FeatureForms.FieldFormElement)Value;
	}
	private object get_72_TextFormInputView_Element(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.Primitives.TextFormInputView)instance).Element;
	}
	private void set_72_TextFormInputView_Element(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.Primitives.TextFormInputView)instance).Element = (global::Esri.ArcGISRuntime.Mapping.FeatureForms.FieldFormElement)Value;
	}
	private object get_73_TextFormInputView_MaxLines(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.Primitives.TextFormInputView)instance).MaxLines;
	}
	private void set_73_TextFormInputView_MaxLines(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.Primitives.TextFormInputView)instance).MaxLines = (int)Value;
	}
	private object get_74_TextFormInputView_MinLines(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.Primitives.TextFormInputView)instance).MinLines;
	}
	private void set_74_TextFormInputView_MinLines(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.Primitives.TextFormInputView)instance).MinLines = (int)Value;
	}
	private object get_75_FormAttachmentView_Attachment(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.Primitives.FormAttachmentView)instance).Attachment;
	}
	private void set_75_FormAttachmentView_Attachment(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.Primitives.FormAttachmentView)instance).Attachment = (global::Esri.ArcGISRuntime.Mapping.FeatureForms.FormAttachment)Value;
	}
	private object get_76_FormAttachmentView_Element(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.Primitives.FormAttachmentView)instance).Element;
	}
	private void set_76_FormAttachmentView_Element(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.Primitives.FormAttachmentView)instance).Element = (global::Esri.ArcGISRuntime.Mapping.FeatureForms.AttachmentsFormElement)Value;
	}
	private object get_77_Color_A(object instance)
	{
		return (object)((global::Windows.UI.Color)instance).A;
	}
	private void set_77_Color_A(object instance, object Value)
	{
		global::Windows.UI.Color value = (global::Windows.UI.Color)instance;
		value.A = (byte)Value;
	}
	private object get_78_Color_R(object instance)
	{
		return (object)((global::Windows.UI.Color)instance).R;
	}
	private void set_78_Color_R(object instance, object Value)
	{
		global::Windows.UI.Color value = (global::Windows.UI.Color)instance;
		value.R = (byte)Value;
	}
	private object get_79_Color_G(object instance)
	{
		return (object)((global::Windows.UI.Color)instance).G;
	}
	private void set_79_Color_G(object instance, object Value)
	{
		global::Windows.UI.Color value = (global::Windows.UI.Color)instance;
		value.G = (byte)Value;
	}
	private object get_80_Color_B(object instance)
	{
		return (object)((global::Windows.UI.Color)instance).B;
	}
	private void set_80_Color_B(object instance, object Value)
	{
		global::Windows.UI.Color value = (global::Windows.UI.Color)instance;
		value.B = (byte)Value;
	}
	private object get_81_FilteringListView_NoResultsMessage(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.Internal.FilteringListView)instance).NoResultsMessage;
	}
	private void set_81_FilteringListView_NoResultsMessage(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.Internal.FilteringListView)instance).NoResultsMessage = (string)Value;
	}
	private object get_82_FilteringListView_Placeholder(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.Internal.FilteringListView)instance).Placeholder;
	}
	private void set_82_FilteringListView_Placeholder(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.Internal.FilteringListView)instance).Placeholder = (string)Value;
	}
	private object get_83_FloorFilter_CloseLabel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).CloseLabel;
	}
	private void set_83_FloorFilter_CloseLabel(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).CloseLabel = (string)Value;
	}
	private object get_84_FloorFilter_CollapseLabel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).CollapseLabel;
	}
	private void set_84_FloorFilter_CollapseLabel(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).CollapseLabel = (string)Value;
	}
	private object get_85_FloorFilter_LevelDataTemplate(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).LevelDataTemplate;
	}
	private void set_85_FloorFilter_LevelDataTemplate(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).LevelDataTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
	}
	private object get_86_FloorFilter_SiteDataTemplate(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).SiteDataTemplate;
	}
	private void set_86_FloorFilter_SiteDataTemplate(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).SiteDataTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
	}
	private object get_87_FloorFilter_FacilityDataTemplate(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).FacilityDataTemplate;
	}
	private void set_87_FloorFilter_FacilityDataTemplate(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).FacilityDataTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
	}
	private object get_88_FloorFilter_DifferentiatingFacilityDataTemplate(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).DifferentiatingFacilityDataTemplate;
	}
	private void set_88_FloorFilter_DifferentiatingFacilityDataTemplate(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).DifferentiatingFacilityDataTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
	}
	private object get_89_FloorFilter_CommonListStyle(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).CommonListStyle;
	}
	private void set_89_FloorFilter_CommonListStyle(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).CommonListStyle = (global::Microsoft.UI.Xaml.Style)Value;
	}
	private object get_90_FloorFilter_ExpandCollapseButtonStyle(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).ExpandCollapseButtonStyle;
	}
	private void set_90_FloorFilter_ExpandCollapseButtonStyle(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).ExpandCollapseButtonStyle = (global::Microsoft.UI.Xaml.Style)Value;
	}
	private object get_91_FloorFilter_BrowseButtonStyle(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).BrowseButtonStyle;
	}
	private void set_91_FloorFilter_BrowseButtonStyle(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).BrowseButtonStyle = (global::Microsoft.UI.Xaml.Style)Value;
	}
	private object get_92_FloorFilter_ZoomToButtonStyle(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).ZoomToButtonStyle;
	}
	private void set_92_FloorFilter_ZoomToButtonStyle(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).ZoomToButtonStyle = (global::Microsoft.UI.Xaml.Style)Value;
	}
	private object get_93_FloorFilter_GeoView(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).GeoView;
	}
	private void set_93_FloorFilter_GeoView(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).GeoView = (global::Esri.ArcGISRuntime.UI.Controls.GeoView)Value;
	}
	private object get_94_FloorFilter_SelectedSite(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).SelectedSite;
	}
	private void set_94_FloorFilter_SelectedSite(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).SelectedSite = (global::Esri.ArcGISRuntime.Mapping.Floor.FloorSite)Value;
	}
	private object get_95_FloorFilter_SelectedFacility(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).SelectedFacility;
	}
	private void set_95_FloorFilter_SelectedFacility(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).SelectedFacility = (global::Esri.ArcGISRuntime.Mapping.Floor.FloorFacility)Value;
	}
	private object get_96_FloorFilter_SelectedLevel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).SelectedLevel;
	}
	private void set_96_FloorFilter_SelectedLevel(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).SelectedLevel = (global::Esri.ArcGISRuntime.Mapping.Floor.FloorLevel)Value;
	}
	private object get_97_FloorFilter_AllDisplayLevelsSelecteded(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).AllDisplayLevelsSelecteded;
	}
	private void set_97_FloorFilter_AllDisplayLevelsSelecteded(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).AllDisplayLevelsSelecteded = (bool)Value;
	}
	private object get_98_FloorFilter_AllDisplayLevelsSelected(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).AllDisplayLevelsSelected;
	}
	private void set_98_FloorFilter_AllDisplayLevelsSelected(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).AllDisplayLevelsSelected = (bool)Value;
	}
	private object get_99_FloorFilter_AllSites(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).AllSites;
	}
	private object get_100_FloorSite_Facilities(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorSite)instance).Facilities;
	}
	private object get_101_FloorSite_Geometry(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorSite)instance).Geometry;
	}
	private object get_102_FloorSite_SiteId(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorSite)instance).SiteId;
	}
	private object get_103_FloorSite_Name(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorSite)instance).Name;
	}
	private object get_104_FloorFilter_AllFacilities(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).AllFacilities;
	}
	private object get_105_FloorFacility_Geometry(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorFacility)instance).Geometry;
	}
	private object get_106_FloorFacility_FacilityId(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorFacility)instance).FacilityId;
	}
	private object get_107_FloorFacility_Levels(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorFacility)instance).Levels;
	}
	private object get_108_FloorFacility_Name(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorFacility)instance).Name;
	}
	private object get_109_FloorFacility_Site(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorFacility)instance).Site;
	}
	private object get_110_FloorFilter_DisplayLevels(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).DisplayLevels;
	}
	private object get_111_FloorLevel_Facility(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorLevel)instance).Facility;
	}
	private object get_112_FloorLevel_Geometry(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorLevel)instance).Geometry;
	}
	private object get_113_FloorLevel_LevelId(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorLevel)instance).LevelId;
	}
	private object get_114_FloorLevel_IsVisible(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorLevel)instance).IsVisible;
	}
	private void set_114_FloorLevel_IsVisible(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Mapping.Floor.FloorLevel)instance).IsVisible = (bool)Value;
	}
	private object get_115_FloorLevel_LevelNumber(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorLevel)instance).LevelNumber;
	}
	private object get_116_FloorLevel_LongName(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorLevel)instance).LongName;
	}
	private object get_117_FloorLevel_ShortName(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorLevel)instance).ShortName;
	}
	private object get_118_FloorLevel_VerticalOrder(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Mapping.Floor.FloorLevel)instance).VerticalOrder;
	}
	private object get_119_FloorFilter_AutomaticSelectionMode(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).AutomaticSelectionMode;
	}
	private void set_119_FloorFilter_AutomaticSelectionMode(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).AutomaticSelectionMode = (global::Esri.ArcGISRuntime.Toolkit.UI.AutomaticSelectionMode)Value;
	}
	private object get_120_FloorFilter_ShowAllFloorsButton(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).ShowAllFloorsButton;
	}
	private object get_121_FloorFilter_ShowSiteNameSubtitle(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).ShowSiteNameSubtitle;
	}
	private object get_122_FloorFilter_ShowFacilityBrowseLabel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).ShowFacilityBrowseLabel;
	}
	private object get_123_FloorFilter_IsBrowseOpen(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).IsBrowseOpen;
	}
	private void set_123_FloorFilter_IsBrowseOpen(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).IsBrowseOpen = (bool)Value;
	}
	private object get_124_FloorFilter_SelectedBrowseTab(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).SelectedBrowseTab;
	}
	private void set_124_FloorFilter_SelectedBrowseTab(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).SelectedBrowseTab = (int)Value;
	}
	private object get_125_FloorFilter_SearchPlaceholder(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).SearchPlaceholder;
	}
	private void set_125_FloorFilter_SearchPlaceholder(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).SearchPlaceholder = (string)Value;
	}
	private object get_126_FloorFilter_NoResultsMessage(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).NoResultsMessage;
	}
	private void set_126_FloorFilter_NoResultsMessage(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).NoResultsMessage = (string)Value;
	}
	private object get_127_FloorFilter_BrowseLabel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).BrowseLabel;
	}
	private void set_127_FloorFilter_BrowseLabel(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).BrowseLabel = (string)Value;
	}
	private object get_128_FloorFilter_BrowseSitesLabel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).BrowseSitesLabel;
	}
	private void set_128_FloorFilter_BrowseSitesLabel(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).BrowseSitesLabel = (string)Value;
	}
	private object get_129_FloorFilter_BrowseFacilitiesLabel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).BrowseFacilitiesLabel;
	}
	private void set_129_FloorFilter_BrowseFacilitiesLabel(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).BrowseFacilitiesLabel = (string)Value;
	}
	private object get_130_FloorFilter_ZoomToLabel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).ZoomToLabel;
	}
	private void set_130_FloorFilter_ZoomToLabel(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).ZoomToLabel = (string)Value;
	}
	private object get_131_FloorFilter_ExpandLabel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).ExpandLabel;
	}
	private void set_131_FloorFilter_ExpandLabel(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).ExpandLabel = (string)Value;
	}
	private object get_132_FloorFilter_AllFloorsLabel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).AllFloorsLabel;
	}
	private void set_132_FloorFilter_AllFloorsLabel(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).AllFloorsLabel = (string)Value;
	}
	private object get_133_FloorFilter_AllFacilitiesLabel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).AllFacilitiesLabel;
	}
	private void set_133_FloorFilter_AllFacilitiesLabel(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).AllFacilitiesLabel = (string)Value;
	}
	private object get_134_FloorFilter_BackButtonLabel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).BackButtonLabel;
	}
	private void set_134_FloorFilter_BackButtonLabel(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter)instance).BackButtonLabel = (string)Value;
	}
	private object get_135_FloorFilter_IsExpanded(object instance)
	{
		return (object)global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter.GetIsExpanded((global::Microsoft.UI.Xaml.DependencyObject)instance);
	}
	private void set_135_FloorFilter_IsExpanded(object instance, object Value)
	{
		global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FloorFilter.SetIsExpanded((global::Microsoft.UI.Xaml.DependencyObject)instance, (bool)Value);
	}
	private object get_136_LayerLegend_ItemTemplate(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend)instance).ItemTemplate;
	}
	private void set_136_LayerLegend_ItemTemplate(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend)instance).ItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
	}
	private object get_137_LayerLegend_LayerContent(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend)instance).LayerContent;
	}
	private void set_137_LayerLegend_LayerContent(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend)instance).LayerContent = (global::Esri.ArcGISRuntime.Mapping.ILayerContent)Value;
	}
	private object get_138_LayerLegend_IncludeSublayers(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend)instance).IncludeSublayers;
	}
	private void set_138_LayerLegend_IncludeSublayers(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend)instance).IncludeSublayers = (bool)Value;
	}
	private object get_139_LayerLegend_ItemsPanel(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend)instance).ItemsPanel;
	}
	private void set_139_LayerLegend_ItemsPanel(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend)instance).ItemsPanel = (global::Microsoft.UI.Xaml.Controls.ItemsPanelTemplate)Value;
	}
	private object get_140_SymbolDisplay_Symbol(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.SymbolDisplay)instance).Symbol;
	}
	private void set_140_SymbolDisplay_Symbol(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.SymbolDisplay)instance).Symbol = (global::Esri.ArcGISRuntime.Symbology.Symbol)Value;
	}
	private object get_141_Legend_LayerItemTemplate(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).LayerItemTemplate;
	}
	private void set_141_Legend_LayerItemTemplate(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).LayerItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
	}
	private object get_142_Legend_SublayerItemTemplate(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).SublayerItemTemplate;
	}
	private void set_142_Legend_SublayerItemTemplate(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).SublayerItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
	}
	private object get_143_Legend_LegendInfoItemTemplate(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).LegendInfoItemTemplate;
	}
	private void set_143_Legend_LegendInfoItemTemplate(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).LegendInfoItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
	}
	private object get_144_Legend_GeoView(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).GeoView;
	}
	private void set_144_Legend_GeoView(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).GeoView = (global::Esri.ArcGISRuntime.UI.Controls.GeoView)Value;
	}
	private object get_145_Legend_FilterByVisibleScaleRange(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).FilterByVisibleScaleRange;
	}
	private void set_145_Legend_FilterByVisibleScaleRange(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).FilterByVisibleScaleRange = (bool)Value;
	}
	private object get_146_Legend_FilterHiddenLayers(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).FilterHiddenLayers;
	}
	private void set_146_Legend_FilterHiddenLayers(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).FilterHiddenLayers = (bool)Value;
	}
	private object get_147_Legend_ReverseLayerOrder(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).ReverseLayerOrder;
	}
	private void set_147_Legend_ReverseLayerOrder(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).ReverseLayerOrder = (bool)Value;
	}
	private object get_148_Legend_ItemTemplateSelector(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).ItemTemplateSelector;
	}
	private void set_148_Legend_ItemTemplateSelector(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend)instance).ItemTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
	}
	private object get_149_MeasureToolbar_MapView(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).MapView;
	}
	private void set_149_MeasureToolbar_MapView(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).MapView = (global::Esri.ArcGISRuntime.UI.Controls.MapView)Value;
	}
	private object get_150_MapView_Map(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).Map;
	}
	private void set_150_MapView_Map(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.UI.Controls.MapView)instance).Map = (global::Esri.ArcGISRuntime.Mapping.Map)Value;
	}
	private object get_151_MeasureToolbar_LineSketchEditor(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).LineSketchEditor;
	}
	private void set_151_MeasureToolbar_LineSketchEditor(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).LineSketchEditor = (global::Esri.ArcGISRuntime.UI.SketchEditor)Value;
	}
	private object get_152_MeasureToolbar_AreaSketchEditor(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).AreaSketchEditor;
	}
	private void set_152_MeasureToolbar_AreaSketchEditor(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).AreaSketchEditor = (global::Esri.ArcGISRuntime.UI.SketchEditor)Value;
	}
	private object get_153_MeasureToolbar_SelectionLineSymbol(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).SelectionLineSymbol;
	}
	private void set_153_MeasureToolbar_SelectionLineSymbol(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).SelectionLineSymbol = (global::Esri.ArcGISRuntime.Symbology.Symbol)Value;
	}
	private object get_154_MeasureToolbar_SelectionFillSymbol(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).SelectionFillSymbol;
	}
	private void set_154_MeasureToolbar_SelectionFillSymbol(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).SelectionFillSymbol = (global::Esri.ArcGISRuntime.Symbology.Symbol)Value;
	}
	private object get_155_MeasureToolbar_LinearUnits(object instance)
	{
		return (object)((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).LinearUnits;
	}
	private void set_155_MeasureToolbar_LinearUnits(object instance, object Value)
	{
		((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar)instance).LinearUnits = (global::System.Collections.Generic.IList<global::Esri.ArcGISRuntime.Geometry.LinearUnit>)Value;
	}
}
