#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Modules.Dokumente.Dokumente_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void StaticInitializer_96_ObservableCollection()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<
                global::Syncfusion.UI.Xaml.Data.ISummaryColumn>).TypeHandle);
        }
        private void StaticInitializer_97_Collection()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<
                global::Syncfusion.UI.Xaml.Data.ISummaryColumn>).TypeHandle);
        }
        private void StaticInitializer_98_ISummaryColumn()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.ISummaryColumn).TypeHandle);
        }
        private void StaticInitializer_99_ISummaryAggregate()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.ISummaryAggregate).TypeHandle);
        }
        private void StaticInitializer_100_SummaryType()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.SummaryType).TypeHandle);
        }
        private void StaticInitializer_101_DelegateCommand()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Prism.Commands.DelegateCommand<
                object>).TypeHandle);
        }
        private void StaticInitializer_102_DelegateCommand()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Prism.Commands.DelegateCommand<
                global::System.Collections.Generic.IEnumerable<System.Int32>>).TypeHandle);
        }
        private void StaticInitializer_103_LiveDataUpdateMode()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode).TypeHandle);
        }
        private void StaticInitializer_104_EditTrigger()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.EditTrigger).TypeHandle);
        }
        private void StaticInitializer_105_AddNewRowPosition()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition).TypeHandle);
        }
        private void StaticInitializer_106_Spaltenauswahl()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl).TypeHandle);
        }
        private void StaticInitializer_109_ExcelExport()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport).TypeHandle);
        }
        private void StaticInitializer_110_FilterLoeschen()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen).TypeHandle);
        }
        private void StaticInitializer_111_AdvancedFilter()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter).TypeHandle);
        }
        private void StaticInitializer_112_Aktualisieren()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren).TypeHandle);
        }
        private void StaticInitializer_113_Gruppieren()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren).TypeHandle);
        }
        private void StaticInitializer_114_Summe()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Summe).TypeHandle);
        }
        private void StaticInitializer_115_AnzahlDatenSaetze()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze).TypeHandle);
        }
        private void StaticInitializer_117_GridNumericColumn()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn).TypeHandle);
        }
        private void StaticInitializer_118_GridTextColumnBase()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase).TypeHandle);
        }
        private void StaticInitializer_119_INumberFormatter()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.Globalization.NumberFormatting.INumberFormatter).TypeHandle);
        }
        private void StaticInitializer_120_NumberBoxUpDownPlacementMode()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode).TypeHandle);
        }
        private void StaticInitializer_123_GridTemplateColumn()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn).TypeHandle);
        }
        private void StaticInitializer_124_GridTextColumn()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn).TypeHandle);
        }
        private void StaticInitializer_125_GridDateColumn()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn).TypeHandle);
        }
        private void StaticInitializer_126_DateTimeOffset()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.DateTimeOffset).TypeHandle);
        }
        private void StaticInitializer_127_DateTimeEditMode()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode).TypeHandle);
        }
        private void StaticInitializer_128_LocDokumente()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Dokumente.strings.LocDokumente).TypeHandle);
        }
        private void StaticInitializer_129_BaseLocMarkupExtension()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension).TypeHandle);
        }
        private void StaticInitializer_131_ResourceLoader()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.ApplicationModel.Resources.ResourceLoader).TypeHandle);
        }
        private void StaticInitializer_132_LocCore()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.strings.LocCore).TypeHandle);
        }
        private void StaticInitializer_133_ContainerDokumente()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Dokumente.Views.ContainerDokumente).TypeHandle);
        }
        private void StaticInitializer_134_ContentSidebarView()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView).TypeHandle);
        }
        private void StaticInitializer_135_ViewModelLocator()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Prism.Mvvm.ViewModelLocator).TypeHandle);
        }
        private void StaticInitializer_136_Nullable()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<
                global::System.Boolean>).TypeHandle);
        }
        private void StaticInitializer_137_SfComboBox()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.SfComboBox).TypeHandle);
        }
        private void StaticInitializer_138_DropDownListBase()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.DropDownListBase).TypeHandle);
        }
        private void StaticInitializer_140_IList()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<
                object>).TypeHandle);
        }
        private void StaticInitializer_141_ComboBoxSelectionChangeTrigger()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.ComboBoxSelectionChangeTrigger).TypeHandle);
        }
        private void StaticInitializer_142_ComboBoxTextSearchMode()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.ComboBoxTextSearchMode).TypeHandle);
        }
        private void StaticInitializer_143_ComboBoxMultiSelectionDisplayMode()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.ComboBoxMultiSelectionDisplayMode).TypeHandle);
        }
        private void StaticInitializer_144_ComboBoxSelectionMode()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.ComboBoxSelectionMode).TypeHandle);
        }
        private void StaticInitializer_145_IComboBoxFilterBehavior()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.IComboBoxFilterBehavior).TypeHandle);
        }
        private void StaticInitializer_146_IComboBoxSearchBehavior()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.IComboBoxSearchBehavior).TypeHandle);
        }
        private void StaticInitializer_147_ComboBoxTextHighlightMode()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.ComboBoxTextHighlightMode).TypeHandle);
        }
        private void StaticInitializer_148_ComboBoxAutoAppendType()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.ComboBoxAutoAppendType).TypeHandle);
        }
        private void StaticInitializer_150_IObservableVector()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.Foundation.Collections.IObservableVector<global::Microsoft.UI.Xaml.Controls.GroupStyle>).TypeHandle);
        }
        private void StaticInitializer_152_FontWeight()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.UI.Text.FontWeight).TypeHandle);
        }
        private void StaticInitializer_153_Nullable()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<
                global::Windows.UI.Text.FontStyle>).TypeHandle);
        }
        private void StaticInitializer_154_FontStyle()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.UI.Text.FontStyle).TypeHandle);
        }
        private void StaticInitializer_155_Nullable()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::System.Double>).TypeHandle);
        }
        private void StaticInitializer_157_MultiselectComboBoxExtensions()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Extensions.MultiselectComboBoxExtensions).TypeHandle);
        }
        private void StaticInitializer_158_IEnumerable()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.IEnumerable).TypeHandle);
        }
        private void StaticInitializer_159_EnumToBoolConverter()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Converters.EnumToBoolConverter).TypeHandle);
        }
        private void StaticInitializer_160_ERadioButtonDokumenteLastModifiedFilter()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Dokumente.Enums.ERadioButtonDokumenteLastModifiedFilter).TypeHandle);
        }
        private void StaticInitializer_161_ValmedorSfDatePicker()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker).TypeHandle);
        }
        private void StaticInitializer_163_Nullable()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<
                global::System.DateTime>).TypeHandle);
        }
        private void StaticInitializer_164_DateTime()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.DateTime).TypeHandle);
        }
        private void StaticInitializer_165_Nullable()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<
                global::System.DateTimeOffset>).TypeHandle);
        }
        private void StaticInitializer_166_CalendarDisplayMode()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode).TypeHandle);
        }
        private void StaticInitializer_167_DokumenteListeFilter()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteListeFilter).TypeHandle);
        }
        private void StaticInitializer_168_DokumenteListeFilterVm()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteListeFilterVm).TypeHandle);
        }
        private void StaticInitializer_169_ReplaceDokumentBase()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentBase).TypeHandle);
        }
        private void StaticInitializer_170_ContentWithCommandBarView()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<
                global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, 
                global::Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentVm>).TypeHandle);
        }
        private void StaticInitializer_171_BlockingUiControl()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl<
                global::Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentVm>).TypeHandle);
        }
        private void StaticInitializer_172_SaveCancelCommandBar()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar).TypeHandle);
        }
        private void StaticInitializer_173_ReplaceDokumentVm()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentVm).TypeHandle);
        }
        private void StaticInitializer_174_EditDetailViewModel()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.EditDetailViewModel<
                global::Valmedor.SambesiBackend.Dto.Dokumente.ReplaceDokumentDto>).TypeHandle);
        }
        private void StaticInitializer_175_EditableDetailViewModel()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.EditableDetailViewModel<
                global::Valmedor.SambesiBackend.Dto.Dokumente.ReplaceDokumentDto>).TypeHandle);
        }
        private void StaticInitializer_176_ValidationErrorList()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList).TypeHandle);
        }
        private void StaticInitializer_177_ObservableCollection()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<
                System.String>).TypeHandle);
        }
        private void StaticInitializer_178_Collection()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<
                System.String>).TypeHandle);
        }
        private void StaticInitializer_179_ReplaceDokumentContent()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentContent).TypeHandle);
        }
        private void StaticInitializer_180_ReplaceDokumentContentVm()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentContentVm).TypeHandle);
        }
        private void StaticInitializer_181_DetailContentViewModel()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel<
                global::Valmedor.SambesiBackend.Dto.Dokumente.ReplaceDokumentDto>).TypeHandle);
        }
        private void StaticInitializer_182_ReplaceDokument()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokument).TypeHandle);
        }
        private void StaticInitializer_183_ValmedorLoadingControl()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl).TypeHandle);
        }
        private void StaticInitializer_184_EBusyMode()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Enums.EBusyMode).TypeHandle);
        }
        private void StaticInitializer_185_Expander()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.Expander).TypeHandle);
        }
        private void StaticInitializer_186_ExpandDirection()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ExpandDirection).TypeHandle);
        }
        private void StaticInitializer_187_ExpanderTemplateSettings()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ExpanderTemplateSettings).TypeHandle);
        }
        private void StaticInitializer_188_TextBoxValidCharactersOnly()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.TextBoxValidCharactersOnly).TypeHandle);
        }
        private void StaticInitializer_190_FocusExtension()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Extensions.FocusExtension).TypeHandle);
        }
        private void StaticInitializer_191_TreeViewNode()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TreeViewNode).TypeHandle);
        }
        private void StaticInitializer_192_IList()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<
                global::Microsoft.UI.Xaml.Controls.TreeViewNode>).TypeHandle);
        }
        private void StaticInitializer_193_DoubleToObjectConverter()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter).TypeHandle);
        }
        private void StaticInitializer_194_DoubleToVisibilityConverter()
        {
             global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter).TypeHandle);
        }
        private void VectorAdd_33_ObservableCollection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::System.Object>)instance;
            var typedItem = (global::System.Object)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_34_Collection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::System.Object>)instance;
            var typedItem = (global::System.Object)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_38_ObservableCollection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>)instance;
            var typedItem = (global::Microsoft.UI.Xaml.Controls.ICommandBarElement)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_39_Collection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>)instance;
            var typedItem = (global::Microsoft.UI.Xaml.Controls.ICommandBarElement)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_41_Columns(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_42_ObservableCollection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_43_Collection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_57_ObservableCollection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_58_Collection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_75_GroupColumnDescriptions(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_76_ObservableCollection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_77_Collection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_83_DetailsViewDefinition(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_84_ObservableCollection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_85_Collection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_87_SortColumnDescriptions(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_88_ObservableCollection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_89_Collection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_92_ObservableCollection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)item;
            vector.Add(typedItem);
        }
        private void VectorAdd_93_Collection(object instance, object item)
        {
            var vector = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>)instance;
            var typedItem = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)item;
            vector.Add(typedItem);
        }
    }
}

#pragma warning restore 1591
