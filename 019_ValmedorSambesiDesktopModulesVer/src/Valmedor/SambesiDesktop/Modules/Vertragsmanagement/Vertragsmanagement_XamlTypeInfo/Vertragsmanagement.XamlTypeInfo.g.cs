#if !DISABLE_XAML_GENERATED_LOOKUP_BY_NAME
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Vertragsmanagement_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }
            for (int i=0; i < _typeNameTable.Length; i++)
            {
                if(0 == global::System.String.CompareOrdinal(_typeNameTable[i], typeName))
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
                if(type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }


        private object Activate_0_NavigationView() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.NavigationView(); }

        private object Activate_8_PersonPicture() { return new global::Microsoft.UI.Xaml.Controls.PersonPicture(); }

        private object Activate_13_Contact() { return new global::Windows.ApplicationModel.Contacts.Contact(); }

        private object Activate_15_LocVertragsmanagement() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.strings.LocVertragsmanagement(); }

        private object Activate_18_ResourceLoader() { return new global::Windows.ApplicationModel.Resources.ResourceLoader(); }

        private object Activate_19_NavigationVertragsmanagement() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation.NavigationVertragsmanagement(); }

        private object Activate_24_DecimalToDoubleConverter() { return new global::Valmedor.SambesiDesktop.Core.Converters.DecimalToDoubleConverter(); }

        private object Activate_25_StringFormatConverter() { return new global::Valmedor.SambesiDesktop.Core.Converters.StringFormatConverter(); }

        private object Activate_26_ValmedorInfoBar() { return new global::Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar(); }

        private object Activate_29_ValmedorSfDatePicker() { return new global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker(); }

        private object Activate_35_NumberBoxBetrag() { return new global::Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag(); }

        private object Activate_39_AbwicklungIndexierungContent() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung.AbwicklungIndexierungContent(); }

        private object Activate_46_VertragsabwicklungCommandBar() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung.VertragsabwicklungCommandBar(); }

        private object Activate_47_CommandBarView() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView(); }

        private object Activate_52_ValmedorSfDataGrid() { return new global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid(); }

        private object Activate_55_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>() ; }

        private object Activate_56_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>() ; }

        private object Activate_58_SortColumnDescriptions() { return new global::Syncfusion.UI.Xaml.Grids.SortColumnDescriptions(); }

        private object Activate_59_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>() ; }

        private object Activate_60_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>() ; }

        private object Activate_61_SortColumnDescription() { return new global::Syncfusion.UI.Xaml.Grids.SortColumnDescription(); }

        private object Activate_63_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>() ; }

        private object Activate_64_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>() ; }

        private object Activate_65_GridSummaryRow() { return new global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow(); }

        private object Activate_66_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>() ; }

        private object Activate_67_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>() ; }

        private object Activate_74_Columns() { return new global::Syncfusion.UI.Xaml.DataGrid.Columns(); }

        private object Activate_75_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>() ; }

        private object Activate_76_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>() ; }

        private object Activate_79_ColumnBase() { return new global::Syncfusion.UI.Xaml.Grids.ColumnBase<global::Syncfusion.UI.Xaml.Grids.SfGridBase>() ; }

        private object Activate_88_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>() ; }

        private object Activate_89_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>() ; }

        private object Activate_90_FilterPredicate() { return new global::Syncfusion.UI.Xaml.Data.FilterPredicate(); }

        private object Activate_104_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<object>() ; }

        private object Activate_105_Collection() { return new global::System.Collections.ObjectModel.Collection<object>() ; }

        private object Activate_106_GroupColumnDescriptions() { return new global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions(); }

        private object Activate_107_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>() ; }

        private object Activate_108_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>() ; }

        private object Activate_109_GroupColumnDescription() { return new global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription(); }

        private object Activate_116_Spaltenauswahl() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl(); }

        private object Activate_119_ExcelExport() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport(); }

        private object Activate_120_FilterLoeschen() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen(); }

        private object Activate_121_AdvancedFilter() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter(); }

        private object Activate_122_Aktualisieren() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren(); }

        private object Activate_123_Gruppieren() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren(); }

        private object Activate_124_AnzahlDatenSaetze() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze(); }

        private object Activate_126_GridTableSummaryRow() { return new global::Syncfusion.UI.Xaml.DataGrid.GridTableSummaryRow(); }

        private object Activate_128_GridSummaryColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridSummaryColumn(); }

        private object Activate_129_GridNumericColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn(); }

        private object Activate_135_GridTextColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn(); }

        private object Activate_136_GridDateColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn(); }

        private object Activate_138_GridCheckBoxColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn(); }

        private object Activate_145_FinanzentschaedigungAbwicklungDetailCommandBar() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung.FinanzentschaedigungAbwicklungDetailCommandBar(); }

        private object Activate_149_DetailHeaderControl() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl(); }

        private object Activate_153_ValidationErrorList() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList(); }

        private object Activate_154_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<string>() ; }

        private object Activate_155_Collection() { return new global::System.Collections.ObjectModel.Collection<string>() ; }

        private object Activate_156_FinanzentschaedigungAbwicklungDetailContent() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung.FinanzentschaedigungAbwicklungDetailContent(); }

        private object Activate_158_DetailContentViewModel() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel<global::Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen.FinanzentschaedigungAbwicklungDto>(); }

        private object Activate_165_SachArbeitsentschaedigungAbwicklungDetailCommandBar() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung.SachArbeitsentschaedigungAbwicklungDetailCommandBar(); }

        private object Activate_169_SachArbeitsentschaedigungAbwicklungDetailContent() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung.SachArbeitsentschaedigungAbwicklungDetailContent(); }

        private object Activate_171_DetailContentViewModel() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel<global::Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung.SachArbeitsentschaedigungAbwicklungDto>(); }

        private object Activate_173_InverseBoolToVisibilityConverter() { return new global::Valmedor.SambesiDesktop.Core.Converters.InverseBoolToVisibilityConverter(); }

        private object Activate_175_Expander() { return new global::Microsoft.UI.Xaml.Controls.Expander(); }

        private object Activate_178_TextBoxValidCharactersOnly() { return new global::Valmedor.SambesiDesktop.Core.Controls.TextBoxValidCharactersOnly(); }

        private object Activate_181_AbwicklungsstatusToBoolConverter() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Converters.AbwicklungsstatusToBoolConverter(); }

        private object Activate_182_ContentSidebarView() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView(); }

        private object Activate_183_LocCore() { return new global::Valmedor.SambesiDesktop.Core.strings.LocCore(); }

        private object Activate_184_VertragsabwicklungFilter() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung.VertragsabwicklungFilter(); }

        private object Activate_191_VertragserfassungCommandBar() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.VertragserfassungCommandBar(); }

        private object Activate_195_GridEntryAktivStyleSelector() { return new global::Valmedor.SambesiDesktop.Core.Helper.GridEntryAktivStyleSelector(); }

        private object Activate_197_CustomAction() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction(); }

        private object Activate_198_EntschaedigungList() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.EntschaedigungList(); }

        private object Activate_201_NullToZeroConverter() { return new global::Valmedor.SambesiDesktop.Core.Converters.NullToZeroConverter(); }

        private object Activate_202_FinanzentschaedigungContent() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung.FinanzentschaedigungContent(); }

        private object Activate_205_DetailContentViewModel() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel<global::Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung.FinanzentschaedigungDto>(); }

        private object Activate_211_SaveCancelCommandBar() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar(); }

        private object Activate_216_SachArbeitsentschaedigungContent() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung.SachArbeitsentschaedigungContent(); }

        private object Activate_219_DetailContentViewModel() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel<global::Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung.SachArbeitsentschaedigungDto>(); }

        private object Activate_238_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView(); }

        private object Activate_248_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings(); }

        private object Activate_249_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem(); }

        private object Activate_252_InfoBadge() { return new global::Microsoft.UI.Xaml.Controls.InfoBadge(); }

        private object Activate_253_VertragDetailContent() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.VertragDetailContent(); }

        private object Activate_255_DetailContentViewModel() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel<global::Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung.VertragDto>(); }

        private object Activate_256_VertragIndexDetailContent() { return new global::Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.VertragIndexDetailContent(); }

        private object Activate_258_IntToTypenTabelleConverter() { return new global::Valmedor.SambesiDesktop.Core.Converters.IntToTypenTabelleConverter(); }

        private object Activate_260_SfComboBox() { return new global::Syncfusion.UI.Xaml.Editors.SfComboBox(); }

        private object Activate_281_SelectionCommandBar() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar(); }

        private object Activate_285_DoubleToObjectConverter() { return new global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter(); }

        private object Activate_286_DoubleToVisibilityConverter() { return new global::Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter(); }


        private void VectorAdd_55_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement> that = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>)instance;
            global::Microsoft.UI.Xaml.Controls.ICommandBarElement newItem = (global::Microsoft.UI.Xaml.Controls.ICommandBarElement)item;

            that.Add(newItem);
        }

        private void VectorAdd_56_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement> that = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>)instance;
            global::Microsoft.UI.Xaml.Controls.ICommandBarElement newItem = (global::Microsoft.UI.Xaml.Controls.ICommandBarElement)item;

            that.Add(newItem);
        }

        private void VectorAdd_58_SortColumnDescriptions(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.Grids.SortColumnDescription newItem = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)item;

            that.Add(newItem);
        }

        private void VectorAdd_59_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.Grids.SortColumnDescription newItem = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)item;

            that.Add(newItem);
        }

        private void VectorAdd_60_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.Grids.SortColumnDescription newItem = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)item;

            that.Add(newItem);
        }

        private void VectorAdd_63_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow newItem = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)item;

            that.Add(newItem);
        }

        private void VectorAdd_64_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow newItem = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)item;

            that.Add(newItem);
        }

        private void VectorAdd_66_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>)instance;
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn newItem = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)item;

            that.Add(newItem);
        }

        private void VectorAdd_67_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>)instance;
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn newItem = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)item;

            that.Add(newItem);
        }

        private void VectorAdd_74_Columns(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn newItem = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)item;

            that.Add(newItem);
        }

        private void VectorAdd_75_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn newItem = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)item;

            that.Add(newItem);
        }

        private void VectorAdd_76_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn newItem = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)item;

            that.Add(newItem);
        }

        private void VectorAdd_88_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>)instance;
            global::Syncfusion.UI.Xaml.Data.FilterPredicate newItem = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)item;

            that.Add(newItem);
        }

        private void VectorAdd_89_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>)instance;
            global::Syncfusion.UI.Xaml.Data.FilterPredicate newItem = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)item;

            that.Add(newItem);
        }

        private void VectorAdd_104_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<object> that = (global::System.Collections.Generic.ICollection<object>)instance;
            object newItem = item;

            that.Add(newItem);
        }

        private void VectorAdd_105_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<object> that = (global::System.Collections.Generic.ICollection<object>)instance;
            object newItem = item;

            that.Add(newItem);
        }

        private void VectorAdd_106_GroupColumnDescriptions(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription newItem = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)item;

            that.Add(newItem);
        }

        private void VectorAdd_107_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription newItem = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)item;

            that.Add(newItem);
        }

        private void VectorAdd_108_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription> that = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription newItem = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)item;

            that.Add(newItem);
        }

        private void VectorAdd_154_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<string> that = (global::System.Collections.Generic.ICollection<string>)instance;
            string newItem = (string)item;

            that.Add(newItem);
        }

        private void VectorAdd_155_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<string> that = (global::System.Collections.Generic.ICollection<string>)instance;
            string newItem = (string)item;

            that.Add(newItem);
        }

        private void VectorAdd_239_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<object> that = (global::System.Collections.Generic.ICollection<object>)instance;
            object newItem = item;

            that.Add(newItem);
        }

        private void VectorAdd_271_IObservableVector(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.GroupStyle> that = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.GroupStyle>)instance;
            global::Microsoft.UI.Xaml.Controls.GroupStyle newItem = (global::Microsoft.UI.Xaml.Controls.GroupStyle)item;

            that.Add(newItem);
        }
    }
}
#pragma warning restore 108
#pragma warning restore 114
#endif
