#pragma warning disable 612, 618, 1591, 8305

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Ersatzteile_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        
        private global::Microsoft.UI.Xaml.Markup.IXamlType 
        CreateXamlType(int typeIndex)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type userType = _typeTable[typeIndex];
            
            switch (typeIndex)
            {
                case 0:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_0_ContentSidebarView,
                            StaticInitializer = StaticInitializer_0_ContentSidebarView
                        };
                        xt.AddMemberName("ContentViewModel");
                        xamlType = xt;
                    }
                    break;
                case 1:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 2:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"))
                        {
                            Activator = Activate_2_RegionMemberViewModel,
                            StaticInitializer = StaticInitializer_2_RegionMemberViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 3:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Prism.Mvvm.BindableBase"))
                        {
                            StaticInitializer = StaticInitializer_3_SambesiViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 4:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            StaticInitializer = StaticInitializer_4_BindableBase
                        };
                        xamlType = xt;
                    }
                    break;
                case 5:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 6:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            StaticInitializer = StaticInitializer_6_ViewModelLocator
                        };
                        xt.AddMemberName("AutoWireViewModel");
                        xamlType = xt;
                    }
                    break;
                case 7:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        xt.SetBoxedType(GetXamlTypeByName("Boolean"));
                        xt.BoxInstance = xt.BoxType<bool>;
                        xt.StaticInitializer = StaticInitializer_7_Nullable;
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 8:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            StaticInitializer = StaticInitializer_8_ValueType
                        };
                        xamlType = xt;
                    }
                    break;
                case 9:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 10:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 11:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension"))
                        {
                            Activator = Activate_11_LocErsatzteile,
                            StaticInitializer = StaticInitializer_11_LocErsatzteile
                        };
                        xt.AddMemberName("ResourceLoader");
                        xt.SetIsMarkupExtension();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 12:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Markup.MarkupExtension"))
                        {
                            StaticInitializer = StaticInitializer_12_BaseLocMarkupExtension
                        };
                        xt.AddMemberName("Key");
                        xt.SetIsMarkupExtension();
                        xamlType = xt;
                    }
                    break;
                case 13:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 14:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            StaticInitializer = StaticInitializer_14_ResourceLoader
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 15:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 16:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"))
                        {
                            Activator = Activate_16_AnlageKnotenAuswahlFilter,
                            StaticInitializer = StaticInitializer_16_AnlageKnotenAuswahlFilter
                        };
                        xt.AddMemberName("ViewModel");
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 17:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel"))
                        {
                            StaticInitializer = StaticInitializer_17_AnlageKnotenAuswahlFilterVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 18:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageKnotenAuswahlNestedDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_18_AnlageknotenAuswahlNestedDetailBase
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 19:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageKnotenAuswahlNestedDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_19_ContentWithCommandBarNavigationViewAndSidebar
                        };
                        xamlType = xt;
                    }
                    break;
                case 20:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageKnotenAuswahlNestedDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_20_ContentWithCommandBarAndNavigationView
                        };
                        xamlType = xt;
                    }
                    break;
                case 21:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageKnotenAuswahlNestedDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_21_ContentWithCommandBarView
                        };
                        xt.AddMemberName("CommandBar");
                        xt.AddMemberName("ViewModel");
                        xt.AddMemberName("CommandBarView");
                        xamlType = xt;
                    }
                    break;
                case 22:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            StaticInitializer = StaticInitializer_22_BlockingUiControl
                        };
                        xamlType = xt;
                    }
                    break;
                case 23:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"))
                        {
                            StaticInitializer = StaticInitializer_23_SelectionCommandBar
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 24:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_24_CommandBarView,
                            StaticInitializer = StaticInitializer_24_CommandBarView
                        };
                        xt.AddMemberName("ContentViewModel");
                        xamlType = xt;
                    }
                    break;
                case 25:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionViewModel`1<Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenliste.AnlageKnotenListDto>"))
                        {
                            StaticInitializer = StaticInitializer_25_AnlageKnotenAuswahlNestedDetailVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 26:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel"))
                        {
                            StaticInitializer = StaticInitializer_26_SelectionViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 27:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, null)
                        {
                            StaticInitializer = StaticInitializer_27_ICommandBarView
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 28:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StyleSelector"))
                        {
                            Activator = Activate_28_GridEntryAktivStyleSelector,
                            StaticInitializer = StaticInitializer_28_GridEntryAktivStyleSelector
                        };
                        xamlType = xt;
                    }
                    break;
                case 29:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 30:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_30_AnlageKnotenListDtoToIconConverter,
                            StaticInitializer = StaticInitializer_30_AnlageKnotenListDtoToIconConverter
                        };
                        xamlType = xt;
                    }
                    break;
                case 31:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_31_AnlageKnotenListDtoToBezeichnungConverter,
                            StaticInitializer = StaticInitializer_31_AnlageKnotenListDtoToBezeichnungConverter
                        };
                        xamlType = xt;
                    }
                    break;
                case 32:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_32_DetailHeaderControl,
                            StaticInitializer = StaticInitializer_32_DetailHeaderControl
                        };
                        xt.AddMemberName("Title");
                        xt.AddMemberName("Glyph");
                        xt.AddMemberName("IconFontFamily");
                        xt.AddMemberName("SubTitle");
                        xt.AddMemberName("ViewModel");
                        xt.AddMemberName("AnlageKnotenId");
                        xamlType = xt;
                    }
                    break;
                case 33:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 34:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"))
                        {
                            StaticInitializer = StaticInitializer_34_DetailHeaderControlVm
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 35:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        xt.SetBoxedType(GetXamlTypeByName("Int32"));
                        xt.BoxInstance = xt.BoxType<int>;
                        xt.StaticInitializer = StaticInitializer_35_Nullable;
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 36:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 37:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_37_ValmedorSfDataGrid,
                            StaticInitializer = StaticInitializer_37_ValmedorSfDataGrid
                        };
                        xt.AddMemberName("ItemsSource");
                        xt.AddMemberName("SelectedItems");
                        xt.AddMemberName("CellDoubleTappedCommand");
                        xt.AddMemberName("IsMultiSelect");
                        xt.AddMemberName("IsBusy");
                        xt.AddMemberName("CancelCommand");
                        xt.AddMemberName("AlleDatensaetzeLadenCommand");
                        xt.AddMemberName("AlleDatensaetzeLadenText");
                        xt.AddMemberName("IncrementalLoadingVisibility");
                        xt.AddMemberName("RowStyleSelector");
                        xt.AddMemberName("PrimaryCommandBarElements");
                        xt.AddMemberName("Columns");
                        xt.AddMemberName("ViewModel");
                        xt.AddMemberName("HasActiveFilters");
                        xt.AddMemberName("HasGroups");
                        xt.AddMemberName("ItemsCount");
                        xt.AddMemberName("SelectedItem");
                        xt.AddMemberName("ContextFlyout");
                        xt.AddMemberName("StandardGroupColumnDescriptions");
                        xt.AddMemberName("DetailsViewDefinition");
                        xt.AddMemberName("SecondaryCommandBarElements");
                        xt.AddMemberName("IsStandardgruppierungAktiv");
                        xt.AddMemberName("CommandBarSichtbar");
                        xt.AddMemberName("SortColumnDescriptions");
                        xt.AddMemberName("TableSummaryRows");
                        xt.AddMemberName("IsAdvancedFilterActive");
                        xt.AddMemberName("IsAdvancedFilterAllowed");
                        xt.AddMemberName("IsSummeActive");
                        xt.AddMemberName("AutoExpandGroups");
                        xt.AddMemberName("SaveLayoutEnabled");
                        xt.AddMemberName("GridCellValueChangedCommand");
                        xt.AddMemberName("NewRowAddedCommand");
                        xt.AddMemberName("NewRowInitiatingCommand");
                        xt.AddMemberName("VisibleRecordIdsChangedCommand");
                        xt.AddMemberName("RowDroppedCommand");
                        xt.AddMemberName("AllowRowDragDrop");
                        xt.AddMemberName("GridNameSuffix");
                        xt.AddMemberName("LiveDataUpdateMode");
                        xt.AddMemberName("EditTrigger");
                        xt.AddMemberName("ShowRowHeader");
                        xt.AddMemberName("AddNewRowPosition");
                        xt.AddMemberName("AddNewRowText");
                        xt.AddMemberName("FocusOnLoaded");
                        xt.AddMemberName("CurrentCellBeginEditCommand");
                        xt.AddMemberName("CurrentCellEndEditCommand");
                        xt.AddMemberName("RecordDeletingCommand");
                        xt.AddMemberName("GroupCaptionTextFormat");
                        xamlType = xt;
                    }
                    break;
                case 38:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Object>"))
                        {
                            StaticInitializer = StaticInitializer_38_ObservableCollection,
                            CollectionAdd = VectorAdd_38_ObservableCollection
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 39:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_39_Collection,
                            StaticInitializer = StaticInitializer_39_Collection,
                            CollectionAdd = VectorAdd_39_Collection
                        };
                        xamlType = xt;
                    }
                    break;
                case 40:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Prism.Commands.DelegateCommandBase"))
                        {
                            StaticInitializer = StaticInitializer_40_DelegateCommand
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 41:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            StaticInitializer = StaticInitializer_41_DelegateCommandBase
                        };
                        xamlType = xt;
                    }
                    break;
                case 42:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_42_EIncrementalLoadingVisibility
                        };
                        xt.AddEnumValue("Collapsed", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.Collapsed);
                        xt.AddEnumValue("ButtonAlleDatensatzeLadenVisible", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.ButtonAlleDatensatzeLadenVisible);
                        xt.AddEnumValue("ButtonAbbrechenVisible", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.ButtonAbbrechenVisible);
                        xt.AddEnumValue("TextZuVieleDatensaetzeVisible", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.TextZuVieleDatensaetzeVisible);
                        xamlType = xt;
                    }
                    break;
                case 43:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"))
                        {
                            StaticInitializer = StaticInitializer_43_Enum
                        };
                        xamlType = xt;
                    }
                    break;
                case 44:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>"))
                        {
                            StaticInitializer = StaticInitializer_44_ObservableCollection,
                            CollectionAdd = VectorAdd_44_ObservableCollection
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 45:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_45_Collection,
                            StaticInitializer = StaticInitializer_45_Collection,
                            CollectionAdd = VectorAdd_45_Collection
                        };
                        xamlType = xt;
                    }
                    break;
                case 46:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 47:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GridColumn>"))
                        {
                            StaticInitializer = StaticInitializer_47_Columns,
                            CollectionAdd = VectorAdd_47_Columns
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 48:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GridColumn>"))
                        {
                            Activator = Activate_48_ObservableCollection,
                            StaticInitializer = StaticInitializer_48_ObservableCollection,
                            CollectionAdd = VectorAdd_48_ObservableCollection
                        };
                        xamlType = xt;
                    }
                    break;
                case 49:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_49_Collection,
                            StaticInitializer = StaticInitializer_49_Collection,
                            CollectionAdd = VectorAdd_49_Collection
                        };
                        xamlType = xt;
                    }
                    break;
                case 50:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase"))
                        {
                            StaticInitializer = StaticInitializer_50_GridColumn
                        };
                        xt.AddMemberName("ColumnMemberType");
                        xt.AddMemberName("FilterRowCellStyle");
                        xt.AddMemberName("UseBindingValue");
                        xt.AddMemberName("ColumnWidthMode");
                        xt.AddMemberName("AllowDragging");
                        xt.AddMemberName("AllowGrouping");
                        xt.AddMemberName("AllowResizing");
                        xt.AddMemberName("AllowFiltering");
                        xt.AddMemberName("ImmediateUpdateColumnFilter");
                        xt.AddMemberName("FilterRowOptionsVisibility");
                        xt.AddMemberName("FilterRowCondition");
                        xt.AddMemberName("FilterPopupStyle");
                        xt.AddMemberName("FilterPopupTemplate");
                        xt.AddMemberName("AllowBlankFilters");
                        xt.AddMemberName("FilterRowText");
                        xt.AddMemberName("IsCaseSensitiveFilterRow");
                        xt.AddMemberName("GroupMode");
                        xt.AddMemberName("SortMode");
                        xt.AddMemberName("CellType");
                        xt.AddMemberName("FilteredFrom");
                        xt.AddMemberName("FilterPredicates");
                        xt.AddMemberName("FilterBehavior");
                        xt.AddMemberName("ColumnFilter");
                        xt.AddMemberName("FilterRowEditorType");
                        xamlType = xt;
                    }
                    break;
                case 51:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.ColumnBase`1<Syncfusion.UI.Xaml.Grids.SfGridBase>"))
                        {
                            StaticInitializer = StaticInitializer_51_GridColumnBase
                        };
                        xt.AddMemberName("IsAutoGenerated");
                        xt.AddMemberName("ActualWidth");
                        xt.AddMemberName("MappingName");
                        xt.AddMemberName("HeaderText");
                        xt.AddMemberName("AllowEditing");
                        xt.AddMemberName("IsReadOnly");
                        xt.AddMemberName("DataValidationMode");
                        xt.AddMemberName("UpdateTrigger");
                        xt.AddMemberName("Padding");
                        xt.AddMemberName("AllowFocus");
                        xt.AddMemberName("HeaderTemplate");
                        xt.AddMemberName("CellTemplate");
                        xt.AddMemberName("SetCellBoundValue");
                        xt.AddMemberName("CellTemplateSelector");
                        xt.AddMemberName("CellStyle");
                        xt.AddMemberName("CellStyleSelector");
                        xt.AddMemberName("HeaderStyle");
                        xt.AddMemberName("AllowSorting");
                        xt.AddMemberName("VerticalAlignment");
                        xt.AddMemberName("TextAlignment");
                        xt.AddMemberName("HorizontalHeaderContentAlignment");
                        xt.AddMemberName("Width");
                        xt.AddMemberName("IsHidden");
                        xt.AddMemberName("MaximumWidth");
                        xt.AddMemberName("MinimumWidth");
                        xt.AddMemberName("ValueBinding");
                        xt.AddMemberName("DisplayBinding");
                        xt.AddMemberName("ShowHeaderToolTip");
                        xt.AddMemberName("ToolTipTemplate");
                        xt.AddMemberName("HeaderToolTipTemplate");
                        xt.AddMemberName("ToolTipTemplateSelector");
                        xt.AddMemberName("ShowToolTip");
                        xt.AddMemberName("SetCellBoundToolTip");
                        xamlType = xt;
                    }
                    break;
                case 52:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                        {
                            Activator = Activate_52_ColumnBase,
                            StaticInitializer = StaticInitializer_52_ColumnBase
                        };
                        xamlType = xt;
                    }
                    break;
                case 53:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Reflection.MemberInfo"))
                        {
                            StaticInitializer = StaticInitializer_53_Type
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 54:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            StaticInitializer = StaticInitializer_54_MemberInfo
                        };
                        xamlType = xt;
                    }
                    break;
                case 55:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 56:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_56_ColumnWidthMode
                        };
                        xt.AddEnumValue("None", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.None);
                        xt.AddEnumValue("Auto", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.Auto);
                        xt.AddEnumValue("AutoWithLastColumnFill", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.AutoWithLastColumnFill);
                        xt.AddEnumValue("AutoLastColumnFill", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.AutoLastColumnFill);
                        xt.AddEnumValue("SizeToCells", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.SizeToCells);
                        xt.AddEnumValue("SizeToHeader", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.SizeToHeader);
                        xt.AddEnumValue("Star", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.Star);
                        xamlType = xt;
                    }
                    break;
                case 57:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 58:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_58_FilterRowCondition
                        };
                        xt.AddEnumValue("LessThan", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.LessThan);
                        xt.AddEnumValue("LessThanOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.LessThanOrEqual);
                        xt.AddEnumValue("GreaterThanOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.GreaterThanOrEqual);
                        xt.AddEnumValue("GreaterThan", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.GreaterThan);
                        xt.AddEnumValue("Equals", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Equals);
                        xt.AddEnumValue("NotEquals", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEquals);
                        xt.AddEnumValue("BeginsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.BeginsWith);
                        xt.AddEnumValue("NotBeginsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotBeginsWith);
                        xt.AddEnumValue("EndsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.EndsWith);
                        xt.AddEnumValue("NotEndsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEndsWith);
                        xt.AddEnumValue("Contains", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Contains);
                        xt.AddEnumValue("NotContains", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotContains);
                        xt.AddEnumValue("Before", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Before);
                        xt.AddEnumValue("BeforeOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.BeforeOrEqual);
                        xt.AddEnumValue("After", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.After);
                        xt.AddEnumValue("AfterOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.AfterOrEqual);
                        xt.AddEnumValue("Null", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Null);
                        xt.AddEnumValue("NotNull", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotNull);
                        xt.AddEnumValue("Empty", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Empty);
                        xt.AddEnumValue("NotEmpty", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEmpty);
                        xamlType = xt;
                    }
                    break;
                case 59:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 60:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_60_DataReflectionMode
                        };
                        xt.AddEnumValue("Default", global::Syncfusion.UI.Xaml.Data.DataReflectionMode.Default);
                        xt.AddEnumValue("Display", global::Syncfusion.UI.Xaml.Data.DataReflectionMode.Display);
                        xt.AddEnumValue("Value", global::Syncfusion.UI.Xaml.Data.DataReflectionMode.Value);
                        xamlType = xt;
                    }
                    break;
                case 61:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_61_FilteredFrom
                        };
                        xt.AddEnumValue("CheckboxFilter", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.CheckboxFilter);
                        xt.AddEnumValue("AdvancedFilter", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.AdvancedFilter);
                        xt.AddEnumValue("FilterRow", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.FilterRow);
                        xt.AddEnumValue("None", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.None);
                        xamlType = xt;
                    }
                    break;
                case 62:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Data.FilterPredicate>"))
                        {
                            StaticInitializer = StaticInitializer_62_ObservableCollection,
                            CollectionAdd = VectorAdd_62_ObservableCollection
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 63:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_63_Collection,
                            StaticInitializer = StaticInitializer_63_Collection,
                            CollectionAdd = VectorAdd_63_Collection
                        };
                        xamlType = xt;
                    }
                    break;
                case 64:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_64_FilterPredicate,
                            StaticInitializer = StaticInitializer_64_FilterPredicate
                        };
                        xt.AddMemberName("FilterType");
                        xt.AddMemberName("FilterValue");
                        xt.AddMemberName("PredicateType");
                        xt.AddMemberName("FilterBehavior");
                        xt.AddMemberName("IsCaseSensitive");
                        xt.AddMemberName("FilterMode");
                        xamlType = xt;
                    }
                    break;
                case 65:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_65_FilterType
                        };
                        xt.AddEnumValue("LessThan", global::Syncfusion.UI.Xaml.Data.FilterType.LessThan);
                        xt.AddEnumValue("LessThanOrEqual", global::Syncfusion.UI.Xaml.Data.FilterType.LessThanOrEqual);
                        xt.AddEnumValue("Equals", global::Syncfusion.UI.Xaml.Data.FilterType.Equals);
                        xt.AddEnumValue("NotEquals", global::Syncfusion.UI.Xaml.Data.FilterType.NotEquals);
                        xt.AddEnumValue("GreaterThanOrEqual", global::Syncfusion.UI.Xaml.Data.FilterType.GreaterThanOrEqual);
                        xt.AddEnumValue("GreaterThan", global::Syncfusion.UI.Xaml.Data.FilterType.GreaterThan);
                        xt.AddEnumValue("StartsWith", global::Syncfusion.UI.Xaml.Data.FilterType.StartsWith);
                        xt.AddEnumValue("NotStartsWith", global::Syncfusion.UI.Xaml.Data.FilterType.NotStartsWith);
                        xt.AddEnumValue("EndsWith", global::Syncfusion.UI.Xaml.Data.FilterType.EndsWith);
                        xt.AddEnumValue("NotEndsWith", global::Syncfusion.UI.Xaml.Data.FilterType.NotEndsWith);
                        xt.AddEnumValue("Contains", global::Syncfusion.UI.Xaml.Data.FilterType.Contains);
                        xt.AddEnumValue("NotContains", global::Syncfusion.UI.Xaml.Data.FilterType.NotContains);
                        xamlType = xt;
                    }
                    break;
                case 66:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_66_PredicateType
                        };
                        xt.AddEnumValue("And", global::Syncfusion.UI.Xaml.Data.PredicateType.And);
                        xt.AddEnumValue("Or", global::Syncfusion.UI.Xaml.Data.PredicateType.Or);
                        xt.AddEnumValue("AndAlso", global::Syncfusion.UI.Xaml.Data.PredicateType.AndAlso);
                        xt.AddEnumValue("OrElse", global::Syncfusion.UI.Xaml.Data.PredicateType.OrElse);
                        xamlType = xt;
                    }
                    break;
                case 67:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_67_FilterBehavior
                        };
                        xt.AddEnumValue("StronglyTyped", global::Syncfusion.UI.Xaml.Data.FilterBehavior.StronglyTyped);
                        xt.AddEnumValue("StringTyped", global::Syncfusion.UI.Xaml.Data.FilterBehavior.StringTyped);
                        xamlType = xt;
                    }
                    break;
                case 68:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_68_ColumnFilter
                        };
                        xt.AddEnumValue("Value", global::Syncfusion.UI.Xaml.Data.ColumnFilter.Value);
                        xt.AddEnumValue("DisplayText", global::Syncfusion.UI.Xaml.Data.ColumnFilter.DisplayText);
                        xamlType = xt;
                    }
                    break;
                case 69:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 70:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_70_GridValidationMode
                        };
                        xt.AddEnumValue("InView", global::Syncfusion.UI.Xaml.Grids.GridValidationMode.InView);
                        xt.AddEnumValue("None", global::Syncfusion.UI.Xaml.Grids.GridValidationMode.None);
                        xamlType = xt;
                    }
                    break;
                case 71:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 72:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"))
                        {
                            StaticInitializer = StaticInitializer_72_Thickness
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 73:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 74:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 75:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 76:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 77:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 78:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            StaticInitializer = StaticInitializer_78_ValmedorSfDataGridVm
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 79:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 80:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>"))
                        {
                            StaticInitializer = StaticInitializer_80_GroupColumnDescriptions,
                            CollectionAdd = VectorAdd_80_GroupColumnDescriptions
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 81:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>"))
                        {
                            Activator = Activate_81_ObservableCollection,
                            StaticInitializer = StaticInitializer_81_ObservableCollection,
                            CollectionAdd = VectorAdd_81_ObservableCollection
                        };
                        xamlType = xt;
                    }
                    break;
                case 82:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_82_Collection,
                            StaticInitializer = StaticInitializer_82_Collection,
                            CollectionAdd = VectorAdd_82_Collection
                        };
                        xamlType = xt;
                    }
                    break;
                case 83:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                        {
                            Activator = Activate_83_GroupColumnDescription,
                            StaticInitializer = StaticInitializer_83_GroupColumnDescription
                        };
                        xt.AddMemberName("ColumnName");
                        xt.AddMemberName("KeySelector");
                        xt.AddMemberName("Comparer");
                        xt.AddMemberName("SortGroupRecords");
                        xamlType = xt;
                    }
                    break;
                case 84:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"))
                        {
                            StaticInitializer = StaticInitializer_84_Func
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 85:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Delegate"))
                        {
                            StaticInitializer = StaticInitializer_85_MulticastDelegate
                        };
                        xamlType = xt;
                    }
                    break;
                case 86:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            StaticInitializer = StaticInitializer_86_Delegate
                        };
                        xamlType = xt;
                    }
                    break;
                case 87:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, null)
                        {
                            StaticInitializer = StaticInitializer_87_IComparer
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 88:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.ViewDefinition>"))
                        {
                            StaticInitializer = StaticInitializer_88_DetailsViewDefinition,
                            CollectionAdd = VectorAdd_88_DetailsViewDefinition
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 89:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.ViewDefinition>"))
                        {
                            Activator = Activate_89_ObservableCollection,
                            StaticInitializer = StaticInitializer_89_ObservableCollection,
                            CollectionAdd = VectorAdd_89_ObservableCollection
                        };
                        xamlType = xt;
                    }
                    break;
                case 90:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_90_Collection,
                            StaticInitializer = StaticInitializer_90_Collection,
                            CollectionAdd = VectorAdd_90_Collection
                        };
                        xamlType = xt;
                    }
                    break;
                case 91:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                        {
                            StaticInitializer = StaticInitializer_91_ViewDefinition
                        };
                        xt.AddMemberName("RelationalColumn");
                        xamlType = xt;
                    }
                    break;
                case 92:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Grids.SortColumnDescription>"))
                        {
                            StaticInitializer = StaticInitializer_92_SortColumnDescriptions,
                            CollectionAdd = VectorAdd_92_SortColumnDescriptions
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 93:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Grids.SortColumnDescription>"))
                        {
                            Activator = Activate_93_ObservableCollection,
                            StaticInitializer = StaticInitializer_93_ObservableCollection,
                            CollectionAdd = VectorAdd_93_ObservableCollection
                        };
                        xamlType = xt;
                    }
                    break;
                case 94:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_94_Collection,
                            StaticInitializer = StaticInitializer_94_Collection,
                            CollectionAdd = VectorAdd_94_Collection
                        };
                        xamlType = xt;
                    }
                    break;
                case 95:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                        {
                            Activator = Activate_95_SortColumnDescription,
                            StaticInitializer = StaticInitializer_95_SortColumnDescription
                        };
                        xt.AddMemberName("ColumnName");
                        xt.AddMemberName("SortDirection");
                        xamlType = xt;
                    }
                    break;
                case 96:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_96_SortDirection
                        };
                        xt.AddEnumValue("Ascending", global::Syncfusion.UI.Xaml.Data.SortDirection.Ascending);
                        xt.AddEnumValue("Descending", global::Syncfusion.UI.Xaml.Data.SortDirection.Descending);
                        xamlType = xt;
                    }
                    break;
                case 97:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>"))
                        {
                            StaticInitializer = StaticInitializer_97_ObservableCollection,
                            CollectionAdd = VectorAdd_97_ObservableCollection
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 98:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_98_Collection,
                            StaticInitializer = StaticInitializer_98_Collection,
                            CollectionAdd = VectorAdd_98_Collection
                        };
                        xamlType = xt;
                    }
                    break;
                case 99:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                        {
                            Activator = Activate_99_GridSummaryRow,
                            StaticInitializer = StaticInitializer_99_GridSummaryRow
                        };
                        xt.AddMemberName("Name");
                        xt.AddMemberName("ShowSummaryInRow");
                        xt.AddMemberName("CalculationUnit");
                        xt.AddMemberName("SummaryColumns");
                        xt.AddMemberName("Title");
                        xt.AddMemberName("TitleTemplate");
                        xt.AddMemberName("TitleTemplateSelector");
                        xt.AddMemberName("TitleColumnCount");
                        xamlType = xt;
                    }
                    break;
                case 100:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_100_SummaryCalculationUnit
                        };
                        xt.AddEnumValue("AllRows", global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.AllRows);
                        xt.AddEnumValue("SelectedRows", global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.SelectedRows);
                        xt.AddEnumValue("Mixed", global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.Mixed);
                        xamlType = xt;
                    }
                    break;
                case 101:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Data.ISummaryColumn>"))
                        {
                            StaticInitializer = StaticInitializer_101_ObservableCollection,
                            CollectionAdd = VectorAdd_101_ObservableCollection
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 102:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_102_Collection,
                            StaticInitializer = StaticInitializer_102_Collection,
                            CollectionAdd = VectorAdd_102_Collection
                        };
                        xamlType = xt;
                    }
                    break;
                case 103:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, null)
                        {
                            StaticInitializer = StaticInitializer_103_ISummaryColumn
                        };
                        xt.AddMemberName("CustomAggregate");
                        xt.AddMemberName("Format");
                        xt.AddMemberName("MappingName");
                        xt.AddMemberName("Name");
                        xt.AddMemberName("SummaryType");
                        xamlType = xt;
                    }
                    break;
                case 104:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, null)
                        {
                            StaticInitializer = StaticInitializer_104_ISummaryAggregate
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 105:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_105_SummaryType
                        };
                        xt.AddEnumValue("CountAggregate", global::Syncfusion.UI.Xaml.Data.SummaryType.CountAggregate);
                        xt.AddEnumValue("DoubleAggregate", global::Syncfusion.UI.Xaml.Data.SummaryType.DoubleAggregate);
                        xt.AddEnumValue("Int32Aggregate", global::Syncfusion.UI.Xaml.Data.SummaryType.Int32Aggregate);
                        xt.AddEnumValue("Custom", global::Syncfusion.UI.Xaml.Data.SummaryType.Custom);
                        xamlType = xt;
                    }
                    break;
                case 106:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Prism.Commands.DelegateCommandBase"))
                        {
                            StaticInitializer = StaticInitializer_106_DelegateCommand
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 107:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Prism.Commands.DelegateCommandBase"))
                        {
                            StaticInitializer = StaticInitializer_107_DelegateCommand
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 108:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_108_LiveDataUpdateMode
                        };
                        xt.AddEnumValue("Default", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.Default);
                        xt.AddEnumValue("AllowSummaryUpdate", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowSummaryUpdate);
                        xt.AddEnumValue("AllowDataShaping", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowDataShaping);
                        xt.AddEnumValue("AllowChildViewUpdate", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowChildViewUpdate);
                        xamlType = xt;
                    }
                    break;
                case 109:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_109_EditTrigger
                        };
                        xt.AddEnumValue("OnTap", global::Syncfusion.UI.Xaml.Grids.EditTrigger.OnTap);
                        xt.AddEnumValue("OnDoubleTap", global::Syncfusion.UI.Xaml.Grids.EditTrigger.OnDoubleTap);
                        xamlType = xt;
                    }
                    break;
                case 110:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_110_AddNewRowPosition
                        };
                        xt.AddEnumValue("None", global::Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition.None);
                        xt.AddEnumValue("Top", global::Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition.Top);
                        xt.AddEnumValue("FixedTop", global::Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition.FixedTop);
                        xt.AddEnumValue("Bottom", global::Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition.Bottom);
                        xamlType = xt;
                    }
                    break;
                case 111:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"))
                        {
                            Activator = Activate_111_Spaltenauswahl,
                            StaticInitializer = StaticInitializer_111_Spaltenauswahl
                        };
                        xt.AddMemberName("SpaltenauswahlCommand");
                        xt.AddMemberName("ValmedorSfDataGrid");
                        xamlType = xt;
                    }
                    break;
                case 112:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 113:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 114:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"))
                        {
                            Activator = Activate_114_ExcelExport,
                            StaticInitializer = StaticInitializer_114_ExcelExport
                        };
                        xt.AddMemberName("ExcelExportCommand");
                        xt.AddMemberName("ValmedorSfDataGrid");
                        xamlType = xt;
                    }
                    break;
                case 115:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"))
                        {
                            Activator = Activate_115_FilterLoeschen,
                            StaticInitializer = StaticInitializer_115_FilterLoeschen
                        };
                        xt.AddMemberName("ValmedorSfDataGrid");
                        xamlType = xt;
                    }
                    break;
                case 116:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"))
                        {
                            Activator = Activate_116_AdvancedFilter,
                            StaticInitializer = StaticInitializer_116_AdvancedFilter
                        };
                        xt.AddMemberName("ValmedorSfDataGrid");
                        xamlType = xt;
                    }
                    break;
                case 117:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"))
                        {
                            Activator = Activate_117_Aktualisieren,
                            StaticInitializer = StaticInitializer_117_Aktualisieren
                        };
                        xt.AddMemberName("ValmedorSfDataGrid");
                        xamlType = xt;
                    }
                    break;
                case 118:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"))
                        {
                            Activator = Activate_118_Gruppieren,
                            StaticInitializer = StaticInitializer_118_Gruppieren
                        };
                        xt.AddMemberName("ValmedorSfDataGrid");
                        xamlType = xt;
                    }
                    break;
                case 119:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"))
                        {
                            Activator = Activate_119_Summe,
                            StaticInitializer = StaticInitializer_119_Summe
                        };
                        xt.AddMemberName("ValmedorSfDataGrid");
                        xamlType = xt;
                    }
                    break;
                case 120:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarElementContainer"))
                        {
                            Activator = Activate_120_AnzahlDatenSaetze,
                            StaticInitializer = StaticInitializer_120_AnzahlDatenSaetze
                        };
                        xt.AddMemberName("ValmedorSfDataGrid");
                        xamlType = xt;
                    }
                    break;
                case 121:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 122:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"))
                        {
                            Activator = Activate_122_GridNumericColumn,
                            StaticInitializer = StaticInitializer_122_GridNumericColumn
                        };
                        xt.AddMemberName("AllowNull");
                        xt.AddMemberName("DisplayNumberFormat");
                        xt.AddMemberName("MaxValue");
                        xt.AddMemberName("MinValue");
                        xt.AddMemberName("NumberFormatter");
                        xt.AddMemberName("PlaceholderText");
                        xt.AddMemberName("UpDownPlacementMode");
                        xamlType = xt;
                    }
                    break;
                case 123:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn"))
                        {
                            StaticInitializer = StaticInitializer_123_GridTextColumnBase
                        };
                        xt.AddMemberName("TextTrimming");
                        xt.AddMemberName("TextWrapping");
                        xamlType = xt;
                    }
                    break;
                case 124:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, null)
                        {
                            StaticInitializer = StaticInitializer_124_INumberFormatter
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 125:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_125_NumberBoxUpDownPlacementMode
                        };
                        xt.AddEnumValue("Compact", global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode.Compact);
                        xt.AddEnumValue("Hidden", global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode.Hidden);
                        xt.AddEnumValue("Inline", global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode.Inline);
                        xamlType = xt;
                    }
                    break;
                case 126:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 127:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 128:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"))
                        {
                            Activator = Activate_128_GridTextColumn,
                            StaticInitializer = StaticInitializer_128_GridTextColumn
                        };
                        xt.AddMemberName("IsSpellCheckEnabled");
                        xamlType = xt;
                    }
                    break;
                case 129:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"))
                        {
                            Activator = Activate_129_GridTemplateColumn,
                            StaticInitializer = StaticInitializer_129_GridTemplateColumn
                        };
                        xt.AddMemberName("HorizontalAlignment");
                        xt.AddMemberName("EditTemplate");
                        xt.AddMemberName("EditTemplateSelector");
                        xamlType = xt;
                    }
                    break;
                case 130:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl.AnlageknotenAuswahlNestedDetailBase"))
                        {
                            StaticInitializer = StaticInitializer_130_AnlageknotenAuswahlNestedDetail
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 131:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteillisteCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ContainerErsatzteillisteVm>"))
                        {
                            StaticInitializer = StaticInitializer_131_ContainerErsatzteillisteBase
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 132:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteillisteCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ContainerErsatzteillisteVm>"))
                        {
                            StaticInitializer = StaticInitializer_132_ContentWithCommandBarNavigationViewAndSidebar
                        };
                        xamlType = xt;
                    }
                    break;
                case 133:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteillisteCommandBar, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ContainerErsatzteillisteVm>"))
                        {
                            StaticInitializer = StaticInitializer_133_ContentWithCommandBarAndNavigationView
                        };
                        xamlType = xt;
                    }
                    break;
                case 134:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ContainerErsatzteillisteVm>"))
                        {
                            StaticInitializer = StaticInitializer_134_ContentWithCommandBarView
                        };
                        xt.AddMemberName("CommandBar");
                        xt.AddMemberName("ViewModel");
                        xt.AddMemberName("CommandBarView");
                        xamlType = xt;
                    }
                    break;
                case 135:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            StaticInitializer = StaticInitializer_135_BlockingUiControl
                        };
                        xamlType = xt;
                    }
                    break;
                case 136:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"))
                        {
                            Activator = Activate_136_ErsatzteillisteCommandBar,
                            StaticInitializer = StaticInitializer_136_ErsatzteillisteCommandBar
                        };
                        xt.AddMemberName("ViewModel");
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 137:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ContainerIncrementalListViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile.ErsatzteilListDto>"))
                        {
                            StaticInitializer = StaticInitializer_137_ContainerErsatzteillisteVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 138:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel"))
                        {
                            StaticInitializer = StaticInitializer_138_ContainerIncrementalListViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 139:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel"))
                        {
                            StaticInitializer = StaticInitializer_139_ContainerViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 140:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_140_HasDokumenteToIconConverter,
                            StaticInitializer = StaticInitializer_140_HasDokumenteToIconConverter
                        };
                        xamlType = xt;
                    }
                    break;
                case 141:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_141_ValmedorLoadingControl,
                            StaticInitializer = StaticInitializer_141_ValmedorLoadingControl
                        };
                        xt.SetContentPropertyName("Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl.BlockingContent");
                        xt.AddMemberName("BlockingContent");
                        xt.AddMemberName("IsBusy");
                        xt.AddMemberName("BusyMode");
                        xamlType = xt;
                    }
                    break;
                case 142:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_142_EBusyMode
                        };
                        xt.AddEnumValue("None", global::Valmedor.SambesiDesktop.Core.Enums.EBusyMode.None);
                        xt.AddEnumValue("HideContent", global::Valmedor.SambesiDesktop.Core.Enums.EBusyMode.HideContent);
                        xt.AddEnumValue("BlurContent", global::Valmedor.SambesiDesktop.Core.Enums.EBusyMode.BlurContent);
                        xamlType = xt;
                    }
                    break;
                case 143:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"))
                        {
                            Activator = Activate_143_GridSplitter,
                            StaticInitializer = StaticInitializer_143_GridSplitter
                        };
                        xt.AddMemberName("Element");
                        xt.AddMemberName("ResizeDirection");
                        xt.AddMemberName("ResizeBehavior");
                        xt.AddMemberName("GripperForeground");
                        xt.AddMemberName("ParentLevel");
                        xt.AddMemberName("GripperCursor");
                        xt.AddMemberName("GripperCustomCursorResource");
                        xt.AddMemberName("CursorBehavior");
                        xamlType = xt;
                    }
                    break;
                case 144:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 145:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 146:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_146_GridResizeDirection
                        };
                        xt.AddEnumValue("Auto", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection.Auto);
                        xt.AddEnumValue("Columns", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection.Columns);
                        xt.AddEnumValue("Rows", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection.Rows);
                        xamlType = xt;
                    }
                    break;
                case 147:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_147_GridResizeBehavior
                        };
                        xt.AddEnumValue("BasedOnAlignment", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.BasedOnAlignment);
                        xt.AddEnumValue("CurrentAndNext", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.CurrentAndNext);
                        xt.AddEnumValue("PreviousAndCurrent", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.PreviousAndCurrent);
                        xt.AddEnumValue("PreviousAndNext", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.PreviousAndNext);
                        xamlType = xt;
                    }
                    break;
                case 148:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 149:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_149_GripperCursorType
                        };
                        xt.AddEnumValue("Default", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Default);
                        xt.AddEnumValue("Arrow", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Arrow);
                        xt.AddEnumValue("Cross", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Cross);
                        xt.AddEnumValue("Custom", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Custom);
                        xt.AddEnumValue("Hand", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Hand);
                        xt.AddEnumValue("Help", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Help);
                        xt.AddEnumValue("IBeam", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.IBeam);
                        xt.AddEnumValue("SizeAll", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeAll);
                        xt.AddEnumValue("SizeNortheastSouthwest", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeNortheastSouthwest);
                        xt.AddEnumValue("SizeNorthSouth", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeNorthSouth);
                        xt.AddEnumValue("SizeNorthwestSoutheast", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeNorthwestSoutheast);
                        xt.AddEnumValue("SizeWestEast", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeWestEast);
                        xt.AddEnumValue("UniversalNo", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.UniversalNo);
                        xt.AddEnumValue("UpArrow", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.UpArrow);
                        xt.AddEnumValue("Wait", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Wait);
                        xamlType = xt;
                    }
                    break;
                case 150:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_150_SplitterCursorBehavior
                        };
                        xt.AddEnumValue("ChangeOnSplitterHover", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.SplitterCursorBehavior.ChangeOnSplitterHover);
                        xt.AddEnumValue("ChangeOnGripperHover", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.SplitterCursorBehavior.ChangeOnGripperHover);
                        xamlType = xt;
                    }
                    break;
                case 151:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_151_ErsatzteilLagerListe,
                            StaticInitializer = StaticInitializer_151_ErsatzteilLagerListe
                        };
                        xt.AddMemberName("ViewModel");
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 152:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile.ErsatzteilLagerListDto>"))
                        {
                            StaticInitializer = StaticInitializer_152_ErsatzteilLagerListeVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 153:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"))
                        {
                            StaticInitializer = StaticInitializer_153_ListViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 154:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn"))
                        {
                            Activator = Activate_154_GridCheckBoxColumn,
                            StaticInitializer = StaticInitializer_154_GridCheckBoxColumn
                        };
                        xt.AddMemberName("HorizontalAlignment");
                        xt.AddMemberName("IsThreeState");
                        xamlType = xt;
                    }
                    break;
                case 155:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"))
                        {
                            Activator = Activate_155_GridDateColumn,
                            StaticInitializer = StaticInitializer_155_GridDateColumn
                        };
                        xt.AddMemberName("DisplayDateFormat");
                        xt.AddMemberName("AllowNull");
                        xt.AddMemberName("PlaceholderText");
                        xt.AddMemberName("MinDate");
                        xt.AddMemberName("MaxDate");
                        xt.AddMemberName("EditMode");
                        xamlType = xt;
                    }
                    break;
                case 156:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"))
                        {
                            StaticInitializer = StaticInitializer_156_DateTimeOffset
                        };
                        xamlType = xt;
                    }
                    break;
                case 157:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_157_DateTimeEditMode
                        };
                        xt.AddEnumValue("None", global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode.None);
                        xt.AddEnumValue("Normal", global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode.Normal);
                        xt.AddEnumValue("Mask", global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode.Mask);
                        xamlType = xt;
                    }
                    break;
                case 158:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension"))
                        {
                            Activator = Activate_158_LocCore,
                            StaticInitializer = StaticInitializer_158_LocCore
                        };
                        xt.AddMemberName("ResourceLoader");
                        xt.SetIsMarkupExtension();
                        xamlType = xt;
                    }
                    break;
                case 159:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ContainerErsatzteillisteBase"))
                        {
                            StaticInitializer = StaticInitializer_159_ContainerErsatzteilliste
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 160:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_160_ErsatzteilAnlageKnotenListDtoToIconConverter,
                            StaticInitializer = StaticInitializer_160_ErsatzteilAnlageKnotenListDtoToIconConverter
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 161:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"))
                        {
                            Activator = Activate_161_CustomAction,
                            StaticInitializer = StaticInitializer_161_CustomAction
                        };
                        xt.AddMemberName("Bezeichnung");
                        xt.AddMemberName("Command");
                        xt.AddMemberName("FontIconStyle");
                        xt.AddMemberName("ValmedorSfDataGrid");
                        xamlType = xt;
                    }
                    break;
                case 162:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_162_ErsatzteilAnlageKnotenContent,
                            StaticInitializer = StaticInitializer_162_ErsatzteilAnlageKnotenContent
                        };
                        xt.AddMemberName("ViewModel");
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 163:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile.ErsatzteilDefinitionDto>"))
                        {
                            StaticInitializer = StaticInitializer_163_ErsatzteilDetailContentVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 164:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"))
                        {
                            Activator = Activate_164_DetailContentViewModel,
                            StaticInitializer = StaticInitializer_164_DetailContentViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 165:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_165_ErsatzteilAufgabenContent,
                            StaticInitializer = StaticInitializer_165_ErsatzteilAufgabenContent
                        };
                        xt.AddMemberName("ViewModel");
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 166:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.IncrementalListViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile.ErsatzteilAufgabeListDto>"))
                        {
                            StaticInitializer = StaticInitializer_166_ErsatzteilAufgabenContentVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 167:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"))
                        {
                            StaticInitializer = StaticInitializer_167_IncrementalListViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 168:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewWithSidebar`4<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile.ErsatzteilDefinitionDto, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_168_ErsatzteilDetailBase
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 169:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_169_DetailContentViewWithSidebar
                        };
                        xamlType = xt;
                    }
                    break;
                case 170:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_170_ContentWithCommandBarNavigationViewAndSidebar
                        };
                        xamlType = xt;
                    }
                    break;
                case 171:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_171_ContentWithCommandBarAndNavigationView
                        };
                        xamlType = xt;
                    }
                    break;
                case 172:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_172_ContentWithCommandBarView
                        };
                        xt.AddMemberName("CommandBar");
                        xt.AddMemberName("ViewModel");
                        xt.AddMemberName("CommandBarView");
                        xamlType = xt;
                    }
                    break;
                case 173:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            StaticInitializer = StaticInitializer_173_BlockingUiControl
                        };
                        xamlType = xt;
                    }
                    break;
                case 174:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"))
                        {
                            StaticInitializer = StaticInitializer_174_SaveCancelCommandBar
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 175:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.AddEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile.ErsatzteilDefinitionDto>"))
                        {
                            StaticInitializer = StaticInitializer_175_ErsatzteilDetailVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 176:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.EditableDetailViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile.ErsatzteilDefinitionDto>"))
                        {
                            StaticInitializer = StaticInitializer_176_AddEditDetailViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 177:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel"))
                        {
                            StaticInitializer = StaticInitializer_177_EditableDetailViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 178:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_178_ValidationErrorList,
                            StaticInitializer = StaticInitializer_178_ValidationErrorList
                        };
                        xt.AddMemberName("Errors");
                        xt.AddMemberName("ShowClearErrorButton");
                        xamlType = xt;
                    }
                    break;
                case 179:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<String>"))
                        {
                            StaticInitializer = StaticInitializer_179_ObservableCollection,
                            CollectionAdd = VectorAdd_179_ObservableCollection
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 180:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_180_Collection,
                            StaticInitializer = StaticInitializer_180_Collection,
                            CollectionAdd = VectorAdd_180_Collection
                        };
                        xamlType = xt;
                    }
                    break;
                case 181:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TextBox"))
                        {
                            Activator = Activate_181_TextBoxValidCharactersOnly,
                            StaticInitializer = StaticInitializer_181_TextBoxValidCharactersOnly
                        };
                        xamlType = xt;
                    }
                    break;
                case 182:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 183:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"))
                        {
                            Activator = Activate_183_NavigationView,
                            StaticInitializer = StaticInitializer_183_NavigationView
                        };
                        xt.AddMemberName("SelectedItem");
                        xt.AddMemberName("MenuItems");
                        xt.AddMemberName("AlwaysShowHeader");
                        xt.AddMemberName("AutoSuggestBox");
                        xt.AddMemberName("CompactModeThresholdWidth");
                        xt.AddMemberName("CompactPaneLength");
                        xt.AddMemberName("ContentOverlay");
                        xt.AddMemberName("DisplayMode");
                        xt.AddMemberName("ExpandedModeThresholdWidth");
                        xt.AddMemberName("FooterMenuItems");
                        xt.AddMemberName("FooterMenuItemsSource");
                        xt.AddMemberName("Header");
                        xt.AddMemberName("HeaderTemplate");
                        xt.AddMemberName("IsBackButtonVisible");
                        xt.AddMemberName("IsBackEnabled");
                        xt.AddMemberName("IsPaneOpen");
                        xt.AddMemberName("IsPaneToggleButtonVisible");
                        xt.AddMemberName("IsPaneVisible");
                        xt.AddMemberName("IsSettingsVisible");
                        xt.AddMemberName("IsTitleBarAutoPaddingEnabled");
                        xt.AddMemberName("MenuItemContainerStyle");
                        xt.AddMemberName("MenuItemContainerStyleSelector");
                        xt.AddMemberName("MenuItemTemplate");
                        xt.AddMemberName("MenuItemTemplateSelector");
                        xt.AddMemberName("MenuItemsSource");
                        xt.AddMemberName("OpenPaneLength");
                        xt.AddMemberName("OverflowLabelMode");
                        xt.AddMemberName("PaneCustomContent");
                        xt.AddMemberName("PaneDisplayMode");
                        xt.AddMemberName("PaneFooter");
                        xt.AddMemberName("PaneHeader");
                        xt.AddMemberName("PaneTitle");
                        xt.AddMemberName("PaneToggleButtonStyle");
                        xt.AddMemberName("SelectionFollowsFocus");
                        xt.AddMemberName("SettingsItem");
                        xt.AddMemberName("ShoulderNavigationEnabled");
                        xt.AddMemberName("TemplateSettings");
                        xamlType = xt;
                    }
                    break;
                case 184:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, null)
                        {
                            StaticInitializer = StaticInitializer_184_IList,
                            CollectionAdd = VectorAdd_184_IList
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 185:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 186:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_186_NavigationViewDisplayMode
                        };
                        xt.AddEnumValue("Minimal", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                        xt.AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                        xt.AddEnumValue("Expanded", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                        xamlType = xt;
                    }
                    break;
                case 187:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_187_NavigationViewBackButtonVisible
                        };
                        xt.AddEnumValue("Collapsed", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                        xt.AddEnumValue("Visible", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                        xt.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                        xamlType = xt;
                    }
                    break;
                case 188:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_188_NavigationViewOverflowLabelMode
                        };
                        xt.AddEnumValue("MoreLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                        xt.AddEnumValue("NoLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                        xamlType = xt;
                    }
                    break;
                case 189:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_189_NavigationViewPaneDisplayMode
                        };
                        xt.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                        xt.AddEnumValue("Left", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                        xt.AddEnumValue("Top", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                        xt.AddEnumValue("LeftCompact", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                        xt.AddEnumValue("LeftMinimal", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                        xamlType = xt;
                    }
                    break;
                case 190:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_190_NavigationViewSelectionFollowsFocus
                        };
                        xt.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                        xt.AddEnumValue("Enabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                        xamlType = xt;
                    }
                    break;
                case 191:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_191_NavigationViewShoulderNavigationEnabled
                        };
                        xt.AddEnumValue("WhenSelectionFollowsFocus", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                        xt.AddEnumValue("Always", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                        xt.AddEnumValue("Never", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                        xamlType = xt;
                    }
                    break;
                case 192:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                        {
                            StaticInitializer = StaticInitializer_192_NavigationViewTemplateSettings
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 193:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"))
                        {
                            Activator = Activate_193_NavigationViewItem,
                            StaticInitializer = StaticInitializer_193_NavigationViewItem
                        };
                        xt.AddMemberName("CompactPaneLength");
                        xt.AddMemberName("HasUnrealizedChildren");
                        xt.AddMemberName("Icon");
                        xt.AddMemberName("InfoBadge");
                        xt.AddMemberName("IsChildSelected");
                        xt.AddMemberName("IsExpanded");
                        xt.AddMemberName("MenuItems");
                        xt.AddMemberName("MenuItemsSource");
                        xt.AddMemberName("SelectsOnInvoked");
                        xamlType = xt;
                    }
                    break;
                case 194:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"))
                        {
                            StaticInitializer = StaticInitializer_194_NavigationViewItemBase
                        };
                        xt.AddMemberName("IsSelected");
                        xamlType = xt;
                    }
                    break;
                case 195:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 196:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"))
                        {
                            StaticInitializer = StaticInitializer_196_InfoBadge
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 197:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_197_ErsatzteilDetailContent,
                            StaticInitializer = StaticInitializer_197_ErsatzteilDetailContent
                        };
                        xt.AddMemberName("ViewModel");
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 198:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_198_ErsatzteilLagerContent,
                            StaticInitializer = StaticInitializer_198_ErsatzteilLagerContent
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 199:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_199_ErsatzteilEinzelteilContent,
                            StaticInitializer = StaticInitializer_199_ErsatzteilEinzelteilContent
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 200:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_200_ErsatzteilHistorieContent,
                            StaticInitializer = StaticInitializer_200_ErsatzteilHistorieContent
                        };
                        xt.AddMemberName("ViewModel");
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 201:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.IncrementalListViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile.ErsatzteilHistorieListDto>"))
                        {
                            StaticInitializer = StaticInitializer_201_ErsatzteilHistorieContentVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 202:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"))
                        {
                            StaticInitializer = StaticInitializer_202_IncrementalListViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 203:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_203_MutationenListe,
                            StaticInitializer = StaticInitializer_203_MutationenListe
                        };
                        xt.AddMemberName("ViewModel");
                        xamlType = xt;
                    }
                    break;
                case 204:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ContainerIncrementalListViewModel`1<Valmedor.SambesiBackend.Dto.Mutationen.MutationDto>"))
                        {
                            StaticInitializer = StaticInitializer_204_MutationenListeVm
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 205:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel"))
                        {
                            StaticInitializer = StaticInitializer_205_ContainerIncrementalListViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 206:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.ErsatzteilDetailBase"))
                        {
                            StaticInitializer = StaticInitializer_206_ErsatzteilDetail
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 207:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"))
                        {
                            Activator = Activate_207_Expander,
                            StaticInitializer = StaticInitializer_207_Expander
                        };
                        xt.AddMemberName("IsExpanded");
                        xt.AddMemberName("Header");
                        xt.AddMemberName("ExpandDirection");
                        xt.AddMemberName("HeaderTemplate");
                        xt.AddMemberName("HeaderTemplateSelector");
                        xt.AddMemberName("TemplateSettings");
                        xamlType = xt;
                    }
                    break;
                case 208:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_208_ExpandDirection
                        };
                        xt.AddEnumValue("Down", global::Microsoft.UI.Xaml.Controls.ExpandDirection.Down);
                        xt.AddEnumValue("Up", global::Microsoft.UI.Xaml.Controls.ExpandDirection.Up);
                        xamlType = xt;
                    }
                    break;
                case 209:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                        {
                            StaticInitializer = StaticInitializer_209_ExpanderTemplateSettings
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 210:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_210_NumberBoxBetrag,
                            StaticInitializer = StaticInitializer_210_NumberBoxBetrag
                        };
                        xt.AddMemberName("HeaderText");
                        xt.AddMemberName("Betrag");
                        xt.AddMemberName("Maximum");
                        xt.AddMemberName("MitZweiNachkommastellen");
                        xt.AddMemberName("AllowNull");
                        xt.AddMemberName("EinheitText");
                        xt.AddMemberName("IsBetragReadOnly");
                        xt.AddMemberName("MitVierNachkommastellen");
                        xt.AddMemberName("IsBetragReadOnlyMitZweiNachkommastellen");
                        xt.AddMemberName("IsBetragReadOnlyOhneNachkommastellen");
                        xt.AddMemberName("IsBetragReadonlyMitVierNachkommastellen");
                        xt.AddMemberName("Minimum");
                        xt.AddMemberName("EinheitWidth");
                        xamlType = xt;
                    }
                    break;
                case 211:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        xt.SetBoxedType(GetXamlTypeByName("Double"));
                        xt.BoxInstance = xt.BoxType<double>;
                        xt.StaticInitializer = StaticInitializer_211_Nullable;
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 212:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"))
                        {
                            StaticInitializer = StaticInitializer_212_GridLength
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 213:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            StaticInitializer = StaticInitializer_213_FocusExtension
                        };
                        xt.AddMemberName("IsFocused");
                        xamlType = xt;
                    }
                    break;
                case 214:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_214_TextBoxWithActionButton,
                            StaticInitializer = StaticInitializer_214_TextBoxWithActionButton
                        };
                        xt.AddMemberName("Text");
                        xt.AddMemberName("ETextBoxAction");
                        xamlType = xt;
                    }
                    break;
                case 215:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StyleSelector"))
                        {
                            Activator = Activate_215_GridCellHighlightStyleSelector,
                            StaticInitializer = StaticInitializer_215_GridCellHighlightStyleSelector
                        };
                        xt.AddMemberName("HighlightBrushResourceKey");
                        xt.AddMemberName("DefaultBrushResourceKey");
                        xamlType = xt;
                    }
                    break;
                case 216:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_216_VisiertToIconConverter,
                            StaticInitializer = StaticInitializer_216_VisiertToIconConverter
                        };
                        xamlType = xt;
                    }
                    break;
                case 217:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_217_VisiertToIconColorConverter,
                            StaticInitializer = StaticInitializer_217_VisiertToIconColorConverter
                        };
                        xamlType = xt;
                    }
                    break;
                case 218:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow"))
                        {
                            Activator = Activate_218_GridTableSummaryRow,
                            StaticInitializer = StaticInitializer_218_GridTableSummaryRow
                        };
                        xt.AddMemberName("Position");
                        xamlType = xt;
                    }
                    break;
                case 219:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_219_TableSummaryRowPosition
                        };
                        xt.AddEnumValue("Bottom", global::Syncfusion.UI.Xaml.Grids.TableSummaryRowPosition.Bottom);
                        xt.AddEnumValue("Top", global::Syncfusion.UI.Xaml.Grids.TableSummaryRowPosition.Top);
                        xamlType = xt;
                    }
                    break;
                case 220:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                        {
                            Activator = Activate_220_GridSummaryColumn,
                            StaticInitializer = StaticInitializer_220_GridSummaryColumn
                        };
                        xt.AddMemberName("Name");
                        xt.AddMemberName("Format");
                        xt.AddMemberName("MappingName");
                        xt.AddMemberName("SummaryType");
                        xt.AddMemberName("CustomAggregate");
                        xt.AddMemberName("Template");
                        xt.AddMemberName("TemplateSelector");
                        xamlType = xt;
                    }
                    break;
                case 221:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"))
                        {
                            Activator = Activate_221_GridTimeColumn,
                            StaticInitializer = StaticInitializer_221_GridTimeColumn
                        };
                        xt.AddMemberName("DisplayTimeFormat");
                        xt.AddMemberName("MinTime");
                        xt.AddMemberName("MaxTime");
                        xt.AddMemberName("AllowNull");
                        xt.AddMemberName("PlaceholderText");
                        xt.AddMemberName("EditMode");
                        xt.AddMemberName("ShowSubmitButtons");
                        xamlType = xt;
                    }
                    break;
                case 222:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"))
                        {
                            Activator = Activate_222_EnumToBoolConverter,
                            StaticInitializer = StaticInitializer_222_EnumToBoolConverter
                        };
                        xt.AddMemberName("EnumType");
                        xamlType = xt;
                    }
                    break;
                case 223:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_223_ERadioButtonHistorieZeitfilter
                        };
                        xt.AddEnumValue("LetzteWoche", global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Enums.ERadioButtonHistorieZeitfilter.LetzteWoche);
                        xt.AddEnumValue("LetzterMonat", global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Enums.ERadioButtonHistorieZeitfilter.LetzterMonat);
                        xt.AddEnumValue("LetztesJahr", global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Enums.ERadioButtonHistorieZeitfilter.LetztesJahr);
                        xt.AddEnumValue("Zeitbereich", global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Enums.ERadioButtonHistorieZeitfilter.Zeitbereich);
                        xt.AddEnumValue("Unbegrenzt", global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Enums.ERadioButtonHistorieZeitfilter.Unbegrenzt);
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 224:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_224_ValmedorSfDatePicker,
                            StaticInitializer = StaticInitializer_224_ValmedorSfDatePicker
                        };
                        xt.AddMemberName("SelectedDate");
                        xt.AddMemberName("HeaderText");
                        xt.AddMemberName("PlaceholderText");
                        xt.AddMemberName("CurrentCultureName");
                        xt.AddMemberName("SelectedDateTimeOffset");
                        xt.AddMemberName("SelectedDateString");
                        xt.AddMemberName("AllowNull");
                        xt.AddMemberName("MinDate");
                        xt.AddMemberName("MaxDate");
                        xt.AddMemberName("DisplayDateFormat");
                        xt.AddMemberName("IsReadOnly");
                        xt.AddMemberName("MinDisplayMode");
                        xt.AddMemberName("DropDownPlacement");
                        xamlType = xt;
                    }
                    break;
                case 225:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        xt.SetBoxedType(GetXamlTypeByName("System.DateTime"));
                        xt.BoxInstance = xt.BoxType<global::System.DateTime>;
                        xt.StaticInitializer = StaticInitializer_225_Nullable;
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 226:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"))
                        {
                            StaticInitializer = StaticInitializer_226_DateTime
                        };
                        xamlType = xt;
                    }
                    break;
                case 227:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        xt.SetBoxedType(GetXamlTypeByName("System.DateTimeOffset"));
                        xt.BoxInstance = xt.BoxType<global::System.DateTimeOffset>;
                        xt.StaticInitializer = StaticInitializer_227_Nullable;
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 228:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_228_CalendarDisplayMode
                        };
                        xt.AddEnumValue("Month", global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode.Month);
                        xt.AddEnumValue("Year", global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode.Year);
                        xt.AddEnumValue("Decade", global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode.Decade);
                        xt.AddEnumValue("Century", global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode.Century);
                        xamlType = xt;
                    }
                    break;
                case 229:
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, userType);
                    break;
                case 230:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"))
                        {
                            Activator = Activate_230_ErsatzteilHistorieFilter,
                            StaticInitializer = StaticInitializer_230_ErsatzteilHistorieFilter
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 231:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_231_NumberBoxDouble,
                            StaticInitializer = StaticInitializer_231_NumberBoxDouble
                        };
                        xt.AddMemberName("AllowNull");
                        xt.AddMemberName("Wert");
                        xt.AddMemberName("Maximum");
                        xt.AddMemberName("Minimum");
                        xt.AddMemberName("AnzahlNachkommastellen");
                        xt.AddMemberName("HeaderText");
                        xt.AddMemberName("EinheitText");
                        xt.AddMemberName("IsWertReadOnly");
                        xt.AddMemberName("EinheitWidth");
                        xt.AddMemberName("CustomNumberFormat");
                        xamlType = xt;
                    }
                    break;
                case 232:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        xt.SetBoxedType(GetXamlTypeByName("Valmedor.SambesiBackend.Domain.Enums.Instandhaltung.EAnzahlNachkommastellenTyp"));
                        xt.BoxInstance = xt.BoxType<global::Valmedor.SambesiBackend.Domain.Enums.Instandhaltung.EAnzahlNachkommastellenTyp>;
                        xt.StaticInitializer = StaticInitializer_232_Nullable;
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 233:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_233_EAnzahlNachkommastellenTyp
                        };
                        xt.AddEnumValue("Standard", global::Valmedor.SambesiBackend.Domain.Enums.Instandhaltung.EAnzahlNachkommastellenTyp.Standard);
                        xt.AddEnumValue("Zero", global::Valmedor.SambesiBackend.Domain.Enums.Instandhaltung.EAnzahlNachkommastellenTyp.Zero);
                        xt.AddEnumValue("One", global::Valmedor.SambesiBackend.Domain.Enums.Instandhaltung.EAnzahlNachkommastellenTyp.One);
                        xt.AddEnumValue("Two", global::Valmedor.SambesiBackend.Domain.Enums.Instandhaltung.EAnzahlNachkommastellenTyp.Two);
                        xt.AddEnumValue("Three", global::Valmedor.SambesiBackend.Domain.Enums.Instandhaltung.EAnzahlNachkommastellenTyp.Three);
                        xt.AddEnumValue("Four", global::Valmedor.SambesiBackend.Domain.Enums.Instandhaltung.EAnzahlNachkommastellenTyp.Four);
                        xt.AddEnumValue("Five", global::Valmedor.SambesiBackend.Domain.Enums.Instandhaltung.EAnzahlNachkommastellenTyp.Five);
                        xt.AddEnumValue("Six", global::Valmedor.SambesiBackend.Domain.Enums.Instandhaltung.EAnzahlNachkommastellenTyp.Six);
                        xamlType = xt;
                    }
                    break;
                case 234:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"))
                        {
                            StaticInitializer = StaticInitializer_234_EErsatzteillisteFilterOption
                        };
                        xt.AddEnumValue("AlleErsatzteile", global::Valmedor.SambesiBackend.Domain.Enums.Ersatzteile.EErsatzteillisteFilterOption.AlleErsatzteile);
                        xt.AddEnumValue("AktuelleAnlage", global::Valmedor.SambesiBackend.Domain.Enums.Ersatzteile.EErsatzteillisteFilterOption.AktuelleAnlage);
                        xt.AddEnumValue("AktuellerAnlageknotenMitUnterknoten", global::Valmedor.SambesiBackend.Domain.Enums.Ersatzteile.EErsatzteillisteFilterOption.AktuellerAnlageknotenMitUnterknoten);
                        xt.AddEnumValue("AktuellerAnlageknoten", global::Valmedor.SambesiBackend.Domain.Enums.Ersatzteile.EErsatzteillisteFilterOption.AktuellerAnlageknoten);
                        xamlType = xt;
                    }
                    break;
                case 235:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"))
                        {
                            Activator = Activate_235_ErsatzteillisteFilter,
                            StaticInitializer = StaticInitializer_235_ErsatzteillisteFilter
                        };
                        xt.AddMemberName("ViewModel");
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 236:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel"))
                        {
                            StaticInitializer = StaticInitializer_236_ErsatzteillisteFilterVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 237:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.LagerAuswahlNestedDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_237_LagerAuswahlNestedDetailBase
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 238:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.LagerAuswahlNestedDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_238_ContentWithCommandBarAndNavigationView
                        };
                        xamlType = xt;
                    }
                    break;
                case 239:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.LagerAuswahlNestedDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_239_ContentWithCommandBarView
                        };
                        xt.AddMemberName("CommandBar");
                        xt.AddMemberName("ViewModel");
                        xt.AddMemberName("CommandBarView");
                        xamlType = xt;
                    }
                    break;
                case 240:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            StaticInitializer = StaticInitializer_240_BlockingUiControl
                        };
                        xamlType = xt;
                    }
                    break;
                case 241:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Lager.LagerListDto>"))
                        {
                            StaticInitializer = StaticInitializer_241_LagerAuswahlNestedDetailVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 242:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel"))
                        {
                            StaticInitializer = StaticInitializer_242_SelectionViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 243:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.LagerAuswahlNestedDetailBase"))
                        {
                            StaticInitializer = StaticInitializer_243_LagerAuswahlNestedDetail
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 244:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.LagerCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.ContainerLagerVm>"))
                        {
                            StaticInitializer = StaticInitializer_244_ContainerLagerBase
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 245:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.LagerCommandBar, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.ContainerLagerVm>"))
                        {
                            StaticInitializer = StaticInitializer_245_ContentWithCommandBarAndNavigationView
                        };
                        xamlType = xt;
                    }
                    break;
                case 246:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.ContainerLagerVm>"))
                        {
                            StaticInitializer = StaticInitializer_246_ContentWithCommandBarView
                        };
                        xt.AddMemberName("CommandBar");
                        xt.AddMemberName("ViewModel");
                        xt.AddMemberName("CommandBarView");
                        xamlType = xt;
                    }
                    break;
                case 247:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            StaticInitializer = StaticInitializer_247_BlockingUiControl
                        };
                        xamlType = xt;
                    }
                    break;
                case 248:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"))
                        {
                            Activator = Activate_248_LagerCommandBar,
                            StaticInitializer = StaticInitializer_248_LagerCommandBar
                        };
                        xt.AddMemberName("ViewModel");
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 249:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ContainerAddEditDeleteListViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Lager.LagerListDto>"))
                        {
                            StaticInitializer = StaticInitializer_249_ContainerLagerVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 250:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ContainerListViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Lager.LagerListDto>"))
                        {
                            StaticInitializer = StaticInitializer_250_ContainerAddEditDeleteListViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 251:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel"))
                        {
                            StaticInitializer = StaticInitializer_251_ContainerListViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 252:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_252_LagerErsatzteileListe,
                            StaticInitializer = StaticInitializer_252_LagerErsatzteileListe
                        };
                        xt.AddMemberName("ViewModel");
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 253:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ContainerIncrementalListViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Lager.LagerErsatzteilListDto>"))
                        {
                            StaticInitializer = StaticInitializer_253_LagerErsatzteileListeVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 254:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel"))
                        {
                            StaticInitializer = StaticInitializer_254_ContainerIncrementalListViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 255:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.ContainerLagerBase"))
                        {
                            StaticInitializer = StaticInitializer_255_ContainerLager
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 256:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`4<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Ersatzteile.Lager.LagerDto, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.LagerDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_256_LagerDetailBase
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 257:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.LagerDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_257_DetailContentView
                        };
                        xamlType = xt;
                    }
                    break;
                case 258:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.LagerDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_258_ContentWithCommandBarAndNavigationView
                        };
                        xamlType = xt;
                    }
                    break;
                case 259:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.LagerDetailVm>"))
                        {
                            StaticInitializer = StaticInitializer_259_ContentWithCommandBarView
                        };
                        xt.AddMemberName("CommandBar");
                        xt.AddMemberName("ViewModel");
                        xt.AddMemberName("CommandBarView");
                        xamlType = xt;
                    }
                    break;
                case 260:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            StaticInitializer = StaticInitializer_260_BlockingUiControl
                        };
                        xamlType = xt;
                    }
                    break;
                case 261:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.AddEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Lager.LagerDto>"))
                        {
                            StaticInitializer = StaticInitializer_261_LagerDetailVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 262:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.EditableDetailViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Lager.LagerDto>"))
                        {
                            StaticInitializer = StaticInitializer_262_AddEditDetailViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 263:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel"))
                        {
                            StaticInitializer = StaticInitializer_263_EditableDetailViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 264:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"))
                        {
                            Activator = Activate_264_LagerDetailContent,
                            StaticInitializer = StaticInitializer_264_LagerDetailContent
                        };
                        xt.AddMemberName("ViewModel");
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 265:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Ersatzteile.Lager.LagerDto>"))
                        {
                            StaticInitializer = StaticInitializer_265_LagerDetailContentVm
                        };
                        xt.SetIsReturnTypeStub();
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 266:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"))
                        {
                            Activator = Activate_266_DetailContentViewModel,
                            StaticInitializer = StaticInitializer_266_DetailContentViewModel
                        };
                        xamlType = xt;
                    }
                    break;
                case 267:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.LagerDetailBase"))
                        {
                            StaticInitializer = StaticInitializer_267_LagerDetail
                        };
                        xt.SetIsLocalType();
                        xamlType = xt;
                    }
                    break;
                case 268:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                        {
                            Activator = Activate_268_TreeViewNode,
                            StaticInitializer = StaticInitializer_268_TreeViewNode
                        };
                        xt.AddMemberName("Children");
                        xt.AddMemberName("Content");
                        xt.AddMemberName("Depth");
                        xt.AddMemberName("HasChildren");
                        xt.AddMemberName("HasUnrealizedChildren");
                        xt.AddMemberName("IsExpanded");
                        xt.AddMemberName("Parent");
                        xt.SetIsBindable();
                        xamlType = xt;
                    }
                    break;
                case 269:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, null)
                        {
                            StaticInitializer = StaticInitializer_269_IList,
                            CollectionAdd = VectorAdd_269_IList
                        };
                        xt.SetIsReturnTypeStub();
                        xamlType = xt;
                    }
                    break;
                case 270:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"))
                        {
                            Activator = Activate_270_DoubleToObjectConverter,
                            StaticInitializer = StaticInitializer_270_DoubleToObjectConverter
                        };
                        xt.AddMemberName("TrueValue");
                        xt.AddMemberName("FalseValue");
                        xt.AddMemberName("NullValue");
                        xt.AddMemberName("GreaterThan");
                        xt.AddMemberName("LessThan");
                        xt.SetIsBindable();
                        xamlType = xt;
                    }
                    break;
                case 271:
                    {
                        var xt = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter"))
                        {
                            Activator = Activate_271_DoubleToVisibilityConverter,
                            StaticInitializer = StaticInitializer_271_DoubleToVisibilityConverter
                        };
                        xt.SetIsBindable();
                        xamlType = xt;
                    }
                    break;
            }
            return xamlType;
        }
        
    }
}

#pragma warning restore 612, 618, 1591, 8305
