namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Risikomanagement_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private int LookupTypeIndexByName(string typeName)
        {
            if(_typeNameTable==null)
            {
                InitTypeTables();
            }
            for (int i=0; i<_typeNameTable.Length; i++)
            {
                if(string.CompareOrdinal(_typeNameTable[i],typeName)==0)
                {
                    return i;
                }
            }
            return -1;
        }
        private int LookupTypeIndexByType(global::System.Type type)
        {
            if(_typeTable==null)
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

        // Activator methods
        object Activate_0_LayoutTransformControl()
        {
            return new global::CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl();
        }
        object Activate_4_RisikoMatrixItem()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls.RisikoMatrixItem();
        }
        object Activate_11_RisikoAnlagebaumDto()
        {
            return new global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto();
        }
        object Activate_27_LocRisikomanagement()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.strings.LocRisikomanagement();
        }
        object Activate_30_ResourceLoader()
        {
            return new global::Windows.ApplicationModel.Resources.ResourceLoader();
        }
        object Activate_31_RisikoMatrixControl()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls.RisikoMatrixControl();
        }
        object Activate_32_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto>();
        }
        object Activate_33_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto>();
        }
        object Activate_34_BoolToRisikoMatrixItemBackgroundConverter()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Converters.BoolToRisikoMatrixItemBackgroundConverter();
        }
        object Activate_35_UniformGridLayout()
        {
            return new global::Microsoft.UI.Xaml.Controls.UniformGridLayout();
        }
        object Activate_36_VirtualizingLayout()
        {
            return new global::Microsoft.UI.Xaml.Controls.VirtualizingLayout();
        }
        object Activate_43_ItemsRepeater()
        {
            return new global::Microsoft.UI.Xaml.Controls.ItemsRepeater();
        }
        object Activate_51_RisikoAnalyseCommandBar()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.RisikoAnalyseCommandBar();
        }
        object Activate_52_CommandBarView()
        {
            return new global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView();
        }
        object Activate_58_PixelsToGridLengthConverter()
        {
            return new global::Valmedor.SambesiDesktop.Core.Converters.PixelsToGridLengthConverter();
        }
        object Activate_59_DetailHeaderControl()
        {
            return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl();
        }
        object Activate_62_Risikoliste()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Risikoliste();
        }
        object Activate_65_GridSplitter()
        {
            return new global::CommunityToolkit.WinUI.UI.Controls.GridSplitter();
        }
        object Activate_72_LocCore()
        {
            return new global::Valmedor.SambesiDesktop.Core.strings.LocCore();
        }
        object Activate_73_ContentSidebarView()
        {
            return new global::Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView();
        }
        object Activate_74_RisikoFilter()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoFilter();
        }
        object Activate_75_RisikoAnalyseFilter()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.RisikoAnalyseFilter();
        }
        object Activate_81_RisikoBewaeltigungCommandBar()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.RisikoBewaeltigungCommandBar();
        }
        object Activate_84_RisikoBewaeltigungFilter()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.RisikoBewaeltigungFilter();
        }
        object Activate_90_RisikoIdentifikationCommandBar()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.RisikoIdentifikationCommandBar();
        }
        object Activate_93_RisikoIdentifikationFilter()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.RisikoIdentifikationFilter();
        }
        object Activate_94_ValmedorSfDataGrid()
        {
            return new global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid();
        }
        object Activate_95_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<object>();
        }
        object Activate_96_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<object>();
        }
        object Activate_97_GroupColumnDescriptions()
        {
            return new global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions();
        }
        object Activate_98_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>();
        }
        object Activate_99_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>();
        }
        object Activate_100_GroupColumnDescription()
        {
            return new global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription();
        }
        object Activate_105_Columns()
        {
            return new global::Syncfusion.UI.Xaml.DataGrid.Columns();
        }
        object Activate_106_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>();
        }
        object Activate_107_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>();
        }
        object Activate_110_ColumnBase()
        {
            return new global::Syncfusion.UI.Xaml.Grids.ColumnBase<global::Syncfusion.UI.Xaml.Grids.SfGridBase>();
        }
        object Activate_120_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>();
        }
        object Activate_121_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>();
        }
        object Activate_122_FilterPredicate()
        {
            return new global::Syncfusion.UI.Xaml.Data.FilterPredicate();
        }
        object Activate_136_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>();
        }
        object Activate_137_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>();
        }
        object Activate_140_SortColumnDescriptions()
        {
            return new global::Syncfusion.UI.Xaml.Grids.SortColumnDescriptions();
        }
        object Activate_141_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>();
        }
        object Activate_142_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>();
        }
        object Activate_143_SortColumnDescription()
        {
            return new global::Syncfusion.UI.Xaml.Grids.SortColumnDescription();
        }
        object Activate_145_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>();
        }
        object Activate_146_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>();
        }
        object Activate_147_GridSummaryRow()
        {
            return new global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow();
        }
        object Activate_149_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>();
        }
        object Activate_150_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>();
        }
        object Activate_158_GridNumericColumn()
        {
            return new global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn();
        }
        object Activate_164_GridCheckBoxColumn()
        {
            return new global::Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn();
        }
        object Activate_165_GridTemplateColumn()
        {
            return new global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn();
        }
        object Activate_166_GridTextColumn()
        {
            return new global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn();
        }
        object Activate_167_GridDateColumn()
        {
            return new global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn();
        }
        object Activate_170_GridTimeColumn()
        {
            return new global::Syncfusion.UI.Xaml.DataGrid.GridTimeColumn();
        }
        object Activate_171_AnzahlDatenSaetze()
        {
            return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze();
        }
        object Activate_174_Spaltenauswahl()
        {
            return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl();
        }
        object Activate_176_ExcelExport()
        {
            return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport();
        }
        object Activate_177_FilterLoeschen()
        {
            return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen();
        }
        object Activate_178_AdvancedFilter()
        {
            return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter();
        }
        object Activate_179_Gruppieren()
        {
            return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren();
        }
        object Activate_180_ImportWizardDataGrid()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard.ImportWizardDataGrid();
        }
        object Activate_184_RisikoImportWizardCommandBar()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard.RisikoImportWizardCommandBar();
        }
        object Activate_186_ValidationErrorList()
        {
            return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList();
        }
        object Activate_187_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<string>();
        }
        object Activate_188_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<string>();
        }
        object Activate_189_SfComboBox()
        {
            return new global::Syncfusion.UI.Xaml.Editors.SfComboBox();
        }
        object Activate_207_MultiselectComboBoxExtensions()
        {
            return new global::Valmedor.SambesiDesktop.Core.Extensions.MultiselectComboBoxExtensions();
        }
        object Activate_216_SaveCancelCommandBar()
        {
            return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar();
        }
        object Activate_220_NavigationView()
        {
            return new global::Microsoft.UI.Xaml.Controls.NavigationView();
        }
        object Activate_228_NavigationViewTemplateSettings()
        {
            return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings();
        }
        object Activate_229_NavigationViewItem()
        {
            return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem();
        }
        object Activate_232_InfoBadge()
        {
            return new global::Microsoft.UI.Xaml.Controls.InfoBadge();
        }
        object Activate_233_RisikoDetailContent()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoDetailContent();
        }
        object Activate_235_DetailContentViewModel()
        {
            return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel<global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoDto>();
        }
        object Activate_236_RisikoMassnahmenList()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoMassnahmenList();
        }
        object Activate_240_GefaehrdungToForegroundConverter()
        {
            return new global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Converters.GefaehrdungToForegroundConverter();
        }
        object Activate_241_Expander()
        {
            return new global::Microsoft.UI.Xaml.Controls.Expander();
        }
        object Activate_244_TextBoxValidCharactersOnly()
        {
            return new global::Valmedor.SambesiDesktop.Core.Controls.TextBoxValidCharactersOnly();
        }
        object Activate_249_Aktualisieren()
        {
            return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren();
        }
        object Activate_250_CustomAction()
        {
            return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction();
        }
        object Activate_251_GridTableSummaryRow()
        {
            return new global::Syncfusion.UI.Xaml.DataGrid.GridTableSummaryRow();
        }
        object Activate_253_GridSummaryColumn()
        {
            return new global::Syncfusion.UI.Xaml.DataGrid.GridSummaryColumn();
        }
        object Activate_254_DoubleToObjectConverter()
        {
            return new global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter();
        }
        object Activate_255_DoubleToVisibilityConverter()
        {
            return new global::Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter();
        }

        // Vector add methods
        void VectorAdd_10_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto> target = (global::System.Collections.Generic.ICollection<global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto>)instance;
            global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto newItem = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)item;

            target.Add(newItem);
        }
        void VectorAdd_32_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto> target = (global::System.Collections.Generic.ICollection<global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto>)instance;
            global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto newItem = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)item;

            target.Add(newItem);
        }
        void VectorAdd_33_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto> target = (global::System.Collections.Generic.ICollection<global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto>)instance;
            global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto newItem = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)item;

            target.Add(newItem);
        }
        void VectorAdd_95_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<object> target = (global::System.Collections.Generic.ICollection<object>)instance;
            object newItem = (object)item;

            target.Add(newItem);
        }
        void VectorAdd_96_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<object> target = (global::System.Collections.Generic.ICollection<object>)instance;
            object newItem = (object)item;

            target.Add(newItem);
        }
        void VectorAdd_97_GroupColumnDescriptions(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription newItem = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)item;

            target.Add(newItem);
        }
        void VectorAdd_98_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription newItem = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)item;

            target.Add(newItem);
        }
        void VectorAdd_99_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription newItem = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)item;

            target.Add(newItem);
        }
        void VectorAdd_105_Columns(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn newItem = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)item;

            target.Add(newItem);
        }
        void VectorAdd_106_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn newItem = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)item;

            target.Add(newItem);
        }
        void VectorAdd_107_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn newItem = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)item;

            target.Add(newItem);
        }
        void VectorAdd_120_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>)instance;
            global::Syncfusion.UI.Xaml.Data.FilterPredicate newItem = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)item;

            target.Add(newItem);
        }
        void VectorAdd_121_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>)instance;
            global::Syncfusion.UI.Xaml.Data.FilterPredicate newItem = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)item;

            target.Add(newItem);
        }
        void VectorAdd_136_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement> target = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>)instance;
            global::Microsoft.UI.Xaml.Controls.ICommandBarElement newItem = (global::Microsoft.UI.Xaml.Controls.ICommandBarElement)item;

            target.Add(newItem);
        }
        void VectorAdd_137_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement> target = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>)instance;
            global::Microsoft.UI.Xaml.Controls.ICommandBarElement newItem = (global::Microsoft.UI.Xaml.Controls.ICommandBarElement)item;

            target.Add(newItem);
        }
        void VectorAdd_140_SortColumnDescriptions(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.Grids.SortColumnDescription newItem = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)item;

            target.Add(newItem);
        }
        void VectorAdd_141_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.Grids.SortColumnDescription newItem = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)item;

            target.Add(newItem);
        }
        void VectorAdd_142_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.Grids.SortColumnDescription newItem = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)item;

            target.Add(newItem);
        }
        void VectorAdd_145_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow newItem = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)item;

            target.Add(newItem);
        }
        void VectorAdd_146_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow newItem = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)item;

            target.Add(newItem);
        }
        void VectorAdd_149_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>)instance;
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn newItem = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)item;

            target.Add(newItem);
        }
        void VectorAdd_150_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn> target = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>)instance;
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn newItem = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)item;

            target.Add(newItem);
        }
        void VectorAdd_187_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<string> target = (global::System.Collections.Generic.ICollection<string>)instance;
            string newItem = (string)item;

            target.Add(newItem);
        }
        void VectorAdd_188_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<string> target = (global::System.Collections.Generic.ICollection<string>)instance;
            string newItem = (string)item;

            target.Add(newItem);
        }
        void VectorAdd_191_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<object> target = (global::System.Collections.Generic.ICollection<object>)instance;
            object newItem = (object)item;

            target.Add(newItem);
        }
        void VectorAdd_200_IObservableVector(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.GroupStyle> target = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.GroupStyle>)instance;
            global::Microsoft.UI.Xaml.Controls.GroupStyle newItem = (global::Microsoft.UI.Xaml.Controls.GroupStyle)item;

            target.Add(newItem);
        }
    }
}
