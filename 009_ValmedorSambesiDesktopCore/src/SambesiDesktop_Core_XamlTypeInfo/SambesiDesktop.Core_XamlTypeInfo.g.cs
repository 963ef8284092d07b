#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Core.SambesiDesktop_Core_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
		// Property Getters
		
		private object get_226_GridSummaryRow_ShowSummaryInRow(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).ShowSummaryInRow;
		}

		private object get_227_GridSummaryRow_CalculationUnit(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).CalculationUnit;
		}

		private object get_228_GridSummaryRow_SummaryColumns(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).SummaryColumns;
		}

		private object get_229_ISummaryColumn_CustomAggregate(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance).CustomAggregate;
		}

		private object get_230_ISummaryColumn_Format(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance).Format;
		}

		private object get_231_ISummaryColumn_MappingName(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance).MappingName;
		}

		private object get_232_ISummaryColumn_Name(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance).Name;
		}

		private object get_233_ISummaryColumn_SummaryType(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance).SummaryType;
		}

		private object get_234_GridSummaryRow_Title(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).Title;
		}

		private object get_235_GridSummaryRow_TitleTemplate(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).TitleTemplate;
		}

		private object get_236_GridSummaryRow_TitleTemplateSelector(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).TitleTemplateSelector;
		}

		private object get_237_GridSummaryRow_TitleColumnCount(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).TitleColumnCount;
		}

		private object get_238_ValmedorSfDataGrid_IsMultiSelect(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).IsMultiSelect;
		}

		private object get_239_ValmedorSfDataGrid_RowStyleSelector(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).RowStyleSelector;
		}

		private object get_240_ValmedorSfDataGrid_IsAdvancedFilterActive(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).IsAdvancedFilterActive;
		}

		private object get_241_ValmedorSfDataGrid_IsAdvancedFilterAllowed(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).IsAdvancedFilterAllowed;
		}

		private object get_242_ValmedorSfDataGrid_AutoExpandGroups(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).AutoExpandGroups;
		}

		private object get_243_ValmedorSfDataGrid_LiveDataUpdateMode(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).LiveDataUpdateMode;
		}

		private object get_244_ValmedorSfDataGrid_AlleDatensaetzeLadenCommand(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).AlleDatensaetzeLadenCommand;
		}

		private object get_245_ValmedorSfDataGrid_CancelCommand(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).CancelCommand;
		}

		private object get_246_ValmedorSfDataGrid_IncrementalLoadingVisibility(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).IncrementalLoadingVisibility;
		}

		private object get_247_ValmedorSfDataGrid_AlleDatensaetzeLadenText(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).AlleDatensaetzeLadenText;
		}

		private object get_248_ValmedorSfDataGrid_GroupCaptionTextFormat(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).GroupCaptionTextFormat;
		}

		private object get_249_GridNumericColumn_AllowNull(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).AllowNull;
		}

		private object get_250_GridNumericColumn_DisplayNumberFormat(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).DisplayNumberFormat;
		}

		private object get_251_GridNumericColumn_MaxValue(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).MaxValue;
		}

		private object get_252_GridNumericColumn_MinValue(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).MinValue;
		}

		private object get_253_GridNumericColumn_NumberFormatter(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).NumberFormatter;
		}

		private object get_254_GridNumericColumn_PlaceholderText(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).PlaceholderText;
		}

		private object get_255_GridNumericColumn_UpDownPlacementMode(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).UpDownPlacementMode;
		}

		private object get_256_GridTextColumnBase_TextTrimming(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase)instance).TextTrimming;
		}

		private object get_257_GridTextColumnBase_TextWrapping(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase)instance).TextWrapping;
		}

		private object get_258_GridTemplateColumn_HorizontalAlignment(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)instance).HorizontalAlignment;
		}

		private object get_259_GridTemplateColumn_EditTemplate(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)instance).EditTemplate;
		}

		private object get_260_GridTemplateColumn_EditTemplateSelector(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)instance).EditTemplateSelector;
		}

		private object get_261_GridTextColumn_IsSpellCheckEnabled(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn)instance).IsSpellCheckEnabled;
		}

		private object get_262_CustomAction_Bezeichnung(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction)instance).Bezeichnung;
		}

		private object get_263_CustomAction_Command(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction)instance).Command;
		}

		private object get_264_CustomAction_FontIconStyle(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction)instance).FontIconStyle;
		}

		private object get_265_CustomAction_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction)instance).ValmedorSfDataGrid;
		}

		private object get_266_Spaltenauswahl_SpaltenauswahlCommand(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl)instance).SpaltenauswahlCommand;
		}

		private object get_267_Spaltenauswahl_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl)instance).ValmedorSfDataGrid;
		}

		private object get_268_ExcelExport_ExcelExportCommand(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport)instance).ExcelExportCommand;
		}

		private object get_269_ExcelExport_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport)instance).ValmedorSfDataGrid;
		}

		private object get_270_FilterLoeschen_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen)instance).ValmedorSfDataGrid;
		}

		private object get_271_AdvancedFilter_AdvancedFilterCommand(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter)instance).AdvancedFilterCommand;
		}

		private object get_272_AdvancedFilter_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter)instance).ValmedorSfDataGrid;
		}

		private object get_273_Aktualisieren_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren)instance).ValmedorSfDataGrid;
		}

		private object get_274_Gruppieren_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren)instance).ValmedorSfDataGrid;
		}

		private object get_275_DokumentList_ViewModel(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.Dokumente.DokumentList)instance).ViewModel;
		}

		private object get_276_BoolToObjectConverter_FalseValue(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Core.BoolToObjectConverter)instance).FalseValue;
		}

		private object get_277_BoolToObjectConverter_TrueValue(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Core.BoolToObjectConverter)instance).TrueValue;
		}

		private object get_278_AnzahlDatenSaetze_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze)instance).ValmedorSfDataGrid;
		}

		private object get_279_DeselectAll_DeselectAllCommand(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.DeselectAll)instance).DeselectAllCommand;
		}

		private object get_280_DeselectAll_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.DeselectAll)instance).ValmedorSfDataGrid;
		}

		private object get_281_GruppierungAusklappen_GruppierungAusklappenCommand(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.GruppierungAusklappen)instance).GruppierungAusklappenCommand;
		}

		private object get_282_GruppierungAusklappen_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.GruppierungAusklappen)instance).ValmedorSfDataGrid;
		}

		private object get_283_GruppierungEinklappen_GruppierungEinklappenCommand(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.GruppierungEinklappen)instance).GruppierungEinklappenCommand;
		}

		private object get_284_GruppierungEinklappen_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.GruppierungEinklappen)instance).ValmedorSfDataGrid;
		}

		private object get_285_SelectAll_SelectAllCommand(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.SelectAll)instance).SelectAllCommand;
		}

		private object get_286_SelectAll_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.SelectAll)instance).ValmedorSfDataGrid;
		}

		private object get_287_Standardgruppierung_StandardgruppierungCommand(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Standardgruppierung)instance).StandardgruppierungCommand;
		}

		private object get_288_Standardgruppierung_ValmedorSfDataGrid(object instance)
		{
			return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Standardgruppierung)instance).ValmedorSfDataGrid;
		}

		private object get_289_SfNumberBox_AllowNull(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).AllowNull;
		}

		private object get_290_SfNumberBox_Header(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).Header;
		}

		private object get_291_SfNumberBox_Value(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).Value;
		}

		private object get_292_SfNumberBox_Minimum(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).Minimum;
		}

		private object get_293_SfNumberBox_Maximum(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).Maximum;
		}

		private object get_294_SfNumberBox_UpDownPlacementMode(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).UpDownPlacementMode;
		}

		private object get_295_SfNumberBox_ShowClearButton(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).ShowClearButton;
		}

		private object get_296_SfNumberBox_Culture(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).Culture;
		}

		private object get_297_SfNumberBox_SmallChange(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).SmallChange;
		}

		private object get_298_SfNumberBox_LargeChange(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).LargeChange;
		}

		private object get_299_SfNumberBox_NumberFormatter(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).NumberFormatter;
		}

		private object get_300_SfNumberBox_CustomFormat(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).CustomFormat;
		}

		private object get_301_SfNumberBox_PlaceholderText(object instance)
		{
			return ((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).PlaceholderText;
		}

		// Property Setters

		private void set_226_GridSummaryRow_ShowSummaryInRow(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).ShowSummaryInRow = (global::System.Boolean)Value;
		}

		private void set_227_GridSummaryRow_CalculationUnit(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).CalculationUnit = (global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit)Value;
		}

		private void set_228_GridSummaryRow_SummaryColumns(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).SummaryColumns = (global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>)Value;
		}

		private void set_229_ISummaryColumn_CustomAggregate(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance).CustomAggregate = (global::Syncfusion.UI.Xaml.Data.ISummaryAggregate)Value;
		}

		private void set_230_ISummaryColumn_Format(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance).Format = (global::System.String)Value;
		}

		private void set_231_ISummaryColumn_MappingName(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance).MappingName = (global::System.String)Value;
		}

		private void set_232_ISummaryColumn_Name(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance).Name = (global::System.String)Value;
		}

		private void set_233_ISummaryColumn_SummaryType(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance).SummaryType = (global::Syncfusion.UI.Xaml.Data.SummaryType)Value;
		}

		private void set_234_GridSummaryRow_Title(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).Title = (global::System.String)Value;
		}

		private void set_235_GridSummaryRow_TitleTemplate(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).TitleTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
		}

		private void set_236_GridSummaryRow_TitleTemplateSelector(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).TitleTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
		}

		private void set_237_GridSummaryRow_TitleColumnCount(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance).TitleColumnCount = (global::System.Int32)Value;
		}

		private void set_238_ValmedorSfDataGrid_IsMultiSelect(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).IsMultiSelect = (global::System.Boolean)Value;
		}

		private void set_239_ValmedorSfDataGrid_RowStyleSelector(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).RowStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector)Value;
		}

		private void set_240_ValmedorSfDataGrid_IsAdvancedFilterActive(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).IsAdvancedFilterActive = (global::System.Boolean)Value;
		}

		private void set_241_ValmedorSfDataGrid_IsAdvancedFilterAllowed(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).IsAdvancedFilterAllowed = (global::System.Boolean)Value;
		}

		private void set_242_ValmedorSfDataGrid_AutoExpandGroups(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).AutoExpandGroups = (global::System.Boolean)Value;
		}

		private void set_243_ValmedorSfDataGrid_LiveDataUpdateMode(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).LiveDataUpdateMode = (global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode)Value;
		}

		private void set_244_ValmedorSfDataGrid_AlleDatensaetzeLadenCommand(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).AlleDatensaetzeLadenCommand = (global::Prism.Commands.DelegateCommand)Value;
		}

		private void set_245_ValmedorSfDataGrid_CancelCommand(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).CancelCommand = (global::Prism.Commands.DelegateCommand)Value;
		}

		private void set_246_ValmedorSfDataGrid_IncrementalLoadingVisibility(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).IncrementalLoadingVisibility = (global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility)Value;
		}

		private void set_247_ValmedorSfDataGrid_AlleDatensaetzeLadenText(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).AlleDatensaetzeLadenText = (global::System.String)Value;
		}

		private void set_249_GridNumericColumn_AllowNull(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).AllowNull = (global::System.Boolean)Value;
		}

		private void set_250_GridNumericColumn_DisplayNumberFormat(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).DisplayNumberFormat = (global::System.String)Value;
		}

		private void set_251_GridNumericColumn_MaxValue(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).MaxValue = (global::System.Double)Value;
		}

		private void set_252_GridNumericColumn_MinValue(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).MinValue = (global::System.Double)Value;
		}

		private void set_253_GridNumericColumn_NumberFormatter(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).NumberFormatter = (global::Windows.Globalization.NumberFormatting.INumberFormatter)Value;
		}

		private void set_254_GridNumericColumn_PlaceholderText(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).PlaceholderText = (global::System.String)Value;
		}

		private void set_255_GridNumericColumn_UpDownPlacementMode(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)instance).UpDownPlacementMode = (global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode)Value;
		}

		private void set_256_GridTextColumnBase_TextTrimming(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase)instance).TextTrimming = (global::Microsoft.UI.Xaml.TextTrimming)Value;
		}

		private void set_257_GridTextColumnBase_TextWrapping(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase)instance).TextWrapping = (global::Microsoft.UI.Xaml.TextWrapping)Value;
		}

		private void set_258_GridTemplateColumn_HorizontalAlignment(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)instance).HorizontalAlignment = (global::Microsoft.UI.Xaml.HorizontalAlignment)Value;
		}

		private void set_259_GridTemplateColumn_EditTemplate(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)instance).EditTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
		}

		private void set_260_GridTemplateColumn_EditTemplateSelector(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)instance).EditTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
		}

		private void set_261_GridTextColumn_IsSpellCheckEnabled(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn)instance).IsSpellCheckEnabled = (global::System.Boolean)Value;
		}

		private void set_262_CustomAction_Bezeichnung(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction)instance).Bezeichnung = (global::System.String)Value;
		}

		private void set_263_CustomAction_Command(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction)instance).Command = (global::Prism.Commands.DelegateCommand)Value;
		}

		private void set_264_CustomAction_FontIconStyle(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction)instance).FontIconStyle = (global::Microsoft.UI.Xaml.Style)Value;
		}

		private void set_265_CustomAction_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_267_Spaltenauswahl_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_269_ExcelExport_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_270_FilterLoeschen_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_272_AdvancedFilter_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_273_Aktualisieren_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_274_Gruppieren_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_276_BoolToObjectConverter_FalseValue(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Core.BoolToObjectConverter)instance).FalseValue = (global::System.Object)Value;
		}

		private void set_277_BoolToObjectConverter_TrueValue(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Core.BoolToObjectConverter)instance).TrueValue = (global::System.Object)Value;
		}

		private void set_278_AnzahlDatenSaetze_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_280_DeselectAll_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.DeselectAll)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_282_GruppierungAusklappen_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.GruppierungAusklappen)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_284_GruppierungEinklappen_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.GruppierungEinklappen)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_286_SelectAll_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.SelectAll)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_288_Standardgruppierung_ValmedorSfDataGrid(object instance, object Value)
		{
			((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Standardgruppierung)instance).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)Value;
		}

		private void set_289_SfNumberBox_AllowNull(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).AllowNull = (global::System.Boolean)Value;
		}

		private void set_290_SfNumberBox_Header(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).Header = (global::System.Object)Value;
		}

		private void set_291_SfNumberBox_Value(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).Value = (global::System.Nullable<global::System.Double>)Value;
		}

		private void set_292_SfNumberBox_Minimum(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).Minimum = (global::System.Double)Value;
		}

		private void set_293_SfNumberBox_Maximum(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).Maximum = (global::System.Double)Value;
		}

		private void set_294_SfNumberBox_UpDownPlacementMode(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).UpDownPlacementMode = (global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode)Value;
		}

		private void set_295_SfNumberBox_ShowClearButton(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).ShowClearButton = (global::System.Boolean)Value;
		}

		private void set_296_SfNumberBox_Culture(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).Culture = (global::System.Globalization.CultureInfo)Value;
		}

		private void set_297_SfNumberBox_SmallChange(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).SmallChange = (global::System.Double)Value;
		}

		private void set_298_SfNumberBox_LargeChange(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).LargeChange = (global::System.Double)Value;
		}

		private void set_299_SfNumberBox_NumberFormatter(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).NumberFormatter = (global::Windows.Globalization.NumberFormatting.INumberFormatter)Value;
		}

		private void set_300_SfNumberBox_CustomFormat(object instance, object Value)
		{
			((global::Syncfusion.UI.Xaml.Editors.SfNumberBox)instance).CustomFormat = (global::System.String)Value;
		}
		
    }
}
