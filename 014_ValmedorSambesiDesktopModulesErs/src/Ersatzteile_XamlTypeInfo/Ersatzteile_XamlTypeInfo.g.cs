namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Ersatzteile_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        // Name to TypeIndex
        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }
            
            for (int i=0; i<_typeNameTable.Length; i++)
            {
                if (string.CompareOrdinal(_typeNameTable[i], typeName) == 0)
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

        private object Activate_0_ContentSidebarView() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView(); }
        private object Activate_2_RegionMemberViewModel() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel(); }
        private object Activate_11_LocErsatzteile() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.strings.LocErsatzteile(); }
        private object Activate_14_ResourceLoader() { return new global::Windows.ApplicationModel.Resources.ResourceLoader(); }
        private object Activate_16_AnlageKnotenAuswahlFilter() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageKnotenAuswahlFilter(); }
        private object Activate_23_SelectionCommandBar() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar(); }
        private object Activate_24_CommandBarView() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView(); }
        private object Activate_28_GridEntryAktivStyleSelector() { return new global::Valmedor.SambesiDesktop.Core.Helper.GridEntryAktivStyleSelector(); }
        private object Activate_30_AnlageKnotenListDtoToIconConverter() { return new global::Valmedor.SambesiDesktop.Core.Converters.AnlageKnotenListDtoToIconConverter(); }
        private object Activate_31_AnlageKnotenListDtoToBezeichnungConverter() { return new global::Valmedor.SambesiDesktop.Core.Converters.AnlageKnotenListDtoToBezeichnungConverter(); }
        private object Activate_32_DetailHeaderControl() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl(); }
        private object Activate_37_ValmedorSfDataGrid() { return new global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid(); }
        private object Activate_38_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<object>(); }
        private object Activate_39_Collection() { return new global::System.Collections.ObjectModel.Collection<object>(); }
        private object Activate_44_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>(); }
        private object Activate_45_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>(); }
        private object Activate_47_Columns() { return new global::Syncfusion.UI.Xaml.DataGrid.Columns(); }
        private object Activate_48_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>(); }
        private object Activate_49_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>(); }
        private object Activate_52_ColumnBase() { return new global::Syncfusion.UI.Xaml.Grids.ColumnBase<global::Syncfusion.UI.Xaml.Grids.SfGridBase>(); }
        private object Activate_62_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>(); }
        private object Activate_63_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>(); }
        private object Activate_64_FilterPredicate() { return new global::Syncfusion.UI.Xaml.Data.FilterPredicate(); }
        private object Activate_80_GroupColumnDescriptions() { return new global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions(); }
        private object Activate_81_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>(); }
        private object Activate_82_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>(); }
        private object Activate_83_GroupColumnDescription() { return new global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription(); }
        private object Activate_88_DetailsViewDefinition() { return new global::Syncfusion.UI.Xaml.DataGrid.DetailsViewDefinition(); }
        private object Activate_89_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>(); }
        private object Activate_90_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>(); }
        private object Activate_92_SortColumnDescriptions() { return new global::Syncfusion.UI.Xaml.Grids.SortColumnDescriptions(); }
        private object Activate_93_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>(); }
        private object Activate_94_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>(); }
        private object Activate_95_SortColumnDescription() { return new global::Syncfusion.UI.Xaml.Grids.SortColumnDescription(); }
        private object Activate_97_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>(); }
        private object Activate_98_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>(); }
        private object Activate_99_GridSummaryRow() { return new global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow(); }
        private object Activate_101_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>(); }
        private object Activate_102_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>(); }
        private object Activate_111_Spaltenauswahl() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl(); }
        private object Activate_114_ExcelExport() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport(); }
        private object Activate_115_FilterLoeschen() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen(); }
        private object Activate_116_AdvancedFilter() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter(); }
        private object Activate_117_Aktualisieren() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren(); }
        private object Activate_118_Gruppieren() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren(); }
        private object Activate_119_Summe() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Summe(); }
        private object Activate_120_AnzahlDatenSaetze() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze(); }
        private object Activate_122_GridNumericColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn(); }
        private object Activate_128_GridTextColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn(); }
        private object Activate_129_GridTemplateColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn(); }
        private object Activate_136_ErsatzteillisteCommandBar() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteillisteCommandBar(); }
        private object Activate_140_HasDokumenteToIconConverter() { return new global::Valmedor.SambesiDesktop.Core.Converters.HasDokumenteToIconConverter(); }
        private object Activate_141_ValmedorLoadingControl() { return new global::Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl(); }
        private object Activate_143_GridSplitter() { return new global::CommunityToolkit.WinUI.UI.Controls.GridSplitter(); }
        private object Activate_151_ErsatzteilLagerListe() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilLagerListe(); }
        private object Activate_154_GridCheckBoxColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn(); }
        private object Activate_155_GridDateColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn(); }
        private object Activate_158_LocCore() { return new global::Valmedor.SambesiDesktop.Core.strings.LocCore(); }
        private object Activate_160_ErsatzteilAnlageKnotenListDtoToIconConverter() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Converters.ErsatzteilAnlageKnotenListDtoToIconConverter(); }
        private object Activate_161_CustomAction() { return new global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction(); }
        private object Activate_162_ErsatzteilAnlageKnotenContent() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilAnlageKnotenContent(); }
        private object Activate_164_DetailContentViewModel() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel<global::Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile.ErsatzteilDefinitionDto>(); }
        private object Activate_165_ErsatzteilAufgabenContent() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilAufgabenContent(); }
        private object Activate_174_SaveCancelCommandBar() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar(); }
        private object Activate_178_ValidationErrorList() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList(); }
        private object Activate_179_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<string>(); }
        private object Activate_180_Collection() { return new global::System.Collections.ObjectModel.Collection<string>(); }
        private object Activate_181_TextBoxValidCharactersOnly() { return new global::Valmedor.SambesiDesktop.Core.Controls.TextBoxValidCharactersOnly(); }
        private object Activate_183_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView(); }
        private object Activate_192_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings(); }
        private object Activate_193_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem(); }
        private object Activate_196_InfoBadge() { return new global::Microsoft.UI.Xaml.Controls.InfoBadge(); }
        private object Activate_197_ErsatzteilDetailContent() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilDetailContent(); }
        private object Activate_198_ErsatzteilLagerContent() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilLagerContent(); }
        private object Activate_199_ErsatzteilEinzelteilContent() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilEinzelteilContent(); }
        private object Activate_200_ErsatzteilHistorieContent() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilHistorieContent(); }
        private object Activate_203_MutationenListe() { return new global::Valmedor.SambesiDesktop.Core.Controls.MutationenListe(); }
        private object Activate_207_Expander() { return new global::Microsoft.UI.Xaml.Controls.Expander(); }
        private object Activate_210_NumberBoxBetrag() { return new global::Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag(); }
        private object Activate_214_TextBoxWithActionButton() { return new global::Valmedor.SambesiDesktop.Core.Controls.TextBoxWithActionButton(); }
        private object Activate_215_GridCellHighlightStyleSelector() { return new global::Valmedor.SambesiDesktop.Core.Helper.GridCellHighlightStyleSelector(); }
        private object Activate_216_VisiertToIconConverter() { return new global::Valmedor.SambesiDesktop.Core.Converters.VisiertToIconConverter(); }
        private object Activate_217_VisiertToIconColorConverter() { return new global::Valmedor.SambesiDesktop.Core.Converters.VisiertToIconColorConverter(); }
        private object Activate_218_GridTableSummaryRow() { return new global::Syncfusion.UI.Xaml.DataGrid.GridTableSummaryRow(); }
        private object Activate_220_GridSummaryColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridSummaryColumn(); }
        private object Activate_221_GridTimeColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridTimeColumn(); }
        private object Activate_222_EnumToBoolConverter() { return new global::Valmedor.SambesiDesktop.Core.Converters.EnumToBoolConverter(); }
        private object Activate_224_ValmedorSfDatePicker() { return new global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker(); }
        private object Activate_230_ErsatzteilHistorieFilter() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilHistorieFilter(); }
        private object Activate_231_NumberBoxDouble() { return new global::Valmedor.SambesiDesktop.Core.Controls.NumberBoxDouble(); }
        private object Activate_235_ErsatzteillisteFilter() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteillisteFilter(); }
        private object Activate_248_LagerCommandBar() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.LagerCommandBar(); }
        private object Activate_252_LagerErsatzteileListe() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.LagerErsatzteileListe(); }
        private object Activate_264_LagerDetailContent() { return new global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.LagerDetailContent(); }
        private object Activate_266_DetailContentViewModel() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel<global::Valmedor.SambesiBackend.Dto.Ersatzteile.Lager.LagerDto>(); }
        private object Activate_268_TreeViewNode() { return new global::Microsoft.UI.Xaml.Controls.TreeViewNode(); }
        private object Activate_270_DoubleToObjectConverter() { return new global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter(); }
        private object Activate_271_DoubleToVisibilityConverter() { return new global::Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter(); }

        // Register static resource initializer
        private void StaticInitializer_0_ContentSidebarView() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView).TypeHandle); }
        private void StaticInitializer_2_RegionMemberViewModel() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel).TypeHandle); }
        private void StaticInitializer_3_SambesiViewModel() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel).TypeHandle); }
        private void StaticInitializer_4_BindableBase() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Prism.Mvvm.BindableBase).TypeHandle); }
        private void StaticInitializer_6_ViewModelLocator() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Prism.Mvvm.ViewModelLocator).TypeHandle); }
        private void StaticInitializer_7_Nullable() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<bool>).TypeHandle); }
        private void StaticInitializer_8_ValueType() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.ValueType).TypeHandle); }
        private void StaticInitializer_11_LocErsatzteile() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Ersatzteile.strings.LocErsatzteile).TypeHandle); }
        private void StaticInitializer_12_BaseLocMarkupExtension() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension).TypeHandle); }
        private void StaticInitializer_14_ResourceLoader() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.ApplicationModel.Resources.ResourceLoader).TypeHandle); }
        private void StaticInitializer_16_AnlageKnotenAuswahlFilter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageKnotenAuswahlFilter).TypeHandle); }
        private void StaticInitializer_17_AnlageKnotenAuswahlFilterVm() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageKnotenAuswahlFilterVm).TypeHandle); }
        private void StaticInitializer_18_AnlageknotenAuswahlNestedDetailBase() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageknotenAuswahlNestedDetailBase).TypeHandle); }
        private void StaticInitializer_19_ContentWithCommandBarNavigationViewAndSidebar() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar<global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, global::Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageKnotenAuswahlNestedDetailVm>).TypeHandle); }
        private void StaticInitializer_20_ContentWithCommandBarAndNavigationView() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView<global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, global::Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageKnotenAuswahlNestedDetailVm>).TypeHandle); }
        private void StaticInitializer_21_ContentWithCommandBarView() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageKnotenAuswahlNestedDetailVm>).TypeHandle); }
        private void StaticInitializer_22_BlockingUiControl() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl<global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageKnotenAuswahlNestedDetailVm>).TypeHandle); }
        private void StaticInitializer_23_SelectionCommandBar() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar).TypeHandle); }
        private void StaticInitializer_24_CommandBarView() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView).TypeHandle); }
        private void StaticInitializer_25_AnlageKnotenAuswahlNestedDetailVm() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageKnotenAuswahlNestedDetailVm).TypeHandle); }
        private void StaticInitializer_26_SelectionViewModel() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionViewModel<global::Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenliste.AnlageKnotenListDto>).TypeHandle); }
        private void StaticInitializer_27_ICommandBarView() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView).TypeHandle); }
        private void StaticInitializer_28_GridEntryAktivStyleSelector() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Helper.GridEntryAktivStyleSelector).TypeHandle); }
        private void StaticInitializer_30_AnlageKnotenListDtoToIconConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Converters.AnlageKnotenListDtoToIconConverter).TypeHandle); }
        private void StaticInitializer_31_AnlageKnotenListDtoToBezeichnungConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Converters.AnlageKnotenListDtoToBezeichnungConverter).TypeHandle); }
        private void StaticInitializer_32_DetailHeaderControl() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl).TypeHandle); }
        private void StaticInitializer_34_DetailHeaderControlVm() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControlVm).TypeHandle); }
        private void StaticInitializer_35_Nullable() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<int>).TypeHandle); }
        private void StaticInitializer_37_ValmedorSfDataGrid() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid).TypeHandle); }
        private void StaticInitializer_38_ObservableCollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<object>).TypeHandle); }
        private void StaticInitializer_39_Collection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<object>).TypeHandle); }
        private void StaticInitializer_40_DelegateCommand() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Prism.Commands.DelegateCommand).TypeHandle); }
        private void StaticInitializer_41_DelegateCommandBase() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Prism.Commands.DelegateCommandBase).TypeHandle); }
        private void StaticInitializer_42_EIncrementalLoadingVisibility() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility).TypeHandle); }
        private void StaticInitializer_43_Enum() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Enum).TypeHandle); }
        private void StaticInitializer_44_ObservableCollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>).TypeHandle); }
        private void StaticInitializer_45_Collection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>).TypeHandle); }
        private void StaticInitializer_47_Columns() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.Columns).TypeHandle); }
        private void StaticInitializer_48_ObservableCollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>).TypeHandle); }
        private void StaticInitializer_49_Collection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>).TypeHandle); }
        private void StaticInitializer_50_GridColumn() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridColumn).TypeHandle); }
        private void StaticInitializer_51_GridColumnBase() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.GridColumnBase).TypeHandle); }
        private void StaticInitializer_52_ColumnBase() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.ColumnBase<global::Syncfusion.UI.Xaml.Grids.SfGridBase>).TypeHandle); }
        private void StaticInitializer_53_Type() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Type).TypeHandle); }
        private void StaticInitializer_54_MemberInfo() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Reflection.MemberInfo).TypeHandle); }
        private void StaticInitializer_56_ColumnWidthMode() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode).TypeHandle); }
        private void StaticInitializer_58_FilterRowCondition() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition).TypeHandle); }
        private void StaticInitializer_60_DataReflectionMode() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.DataReflectionMode).TypeHandle); }
        private void StaticInitializer_61_FilteredFrom() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.FilteredFrom).TypeHandle); }
        private void StaticInitializer_62_ObservableCollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>).TypeHandle); }
        private void StaticInitializer_63_Collection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>).TypeHandle); }
        private void StaticInitializer_64_FilterPredicate() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.FilterPredicate).TypeHandle); }
        private void StaticInitializer_65_FilterType() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.FilterType).TypeHandle); }
    }
}
