#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Valmedor.SambesiDesktop.Modules.Dokumente.Dokumente_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            global::Microsoft.UI.Xaml.Markup.XamlMember xamlMember = null;
switch(longMemberName)
{
case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteCommandBar, Valmedor.SambesiDesktop.Modules.Dokumente.Views.ContainerDokumenteVm>.CommandBar":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteCommandBar, Valmedor.SambesiDesktop.Modules.Dokumente.Views.ContainerDokumenteVm>");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteCommandBar");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_0_ContentWithCommandBarView_CommandBar);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteCommandBar, Valmedor.SambesiDesktop.Modules.Dokumente.Views.ContainerDokumenteVm>.ViewModel":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteCommandBar, Valmedor.SambesiDesktop.Modules.Dokumente.Views.ContainerDokumenteVm>");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Dokumente.Views.ContainerDokumenteVm");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_1_ContentWithCommandBarView_ViewModel);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteCommandBar, Valmedor.SambesiDesktop.Modules.Dokumente.Views.ContainerDokumenteVm>.CommandBarView":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteCommandBar, Valmedor.SambesiDesktop.Modules.Dokumente.Views.ContainerDokumenteVm>");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_2_ContentWithCommandBarView_CommandBarView);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.Title":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_3_DetailHeaderControl_Title);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_3_DetailHeaderControl_Title);
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.AnlageKnotenId":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AnlageKnotenId", "System.Nullable`1<Int32>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_4_DetailHeaderControl_AnlageKnotenId);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_4_DetailHeaderControl_AnlageKnotenId);
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.ViewModel":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControlVm");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_5_DetailHeaderControl_ViewModel);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.SubTitle":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SubTitle", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_6_DetailHeaderControl_SubTitle);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_6_DetailHeaderControl_SubTitle);
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.Glyph":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Glyph", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_7_DetailHeaderControl_Glyph);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_7_DetailHeaderControl_Glyph);
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.IconFontFamily":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconFontFamily", "Microsoft.UI.Xaml.Media.FontFamily");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_8_DetailHeaderControl_IconFontFamily);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_8_DetailHeaderControl_IconFontFamily);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar.Message":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Message", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_9_ValmedorInfoBar_Message);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_9_ValmedorInfoBar_Message);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar.Severity":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Severity", "Microsoft.UI.Xaml.Controls.InfoBarSeverity");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_10_ValmedorInfoBar_Severity);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_10_ValmedorInfoBar_Severity);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar.Title":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_11_ValmedorInfoBar_Title);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_11_ValmedorInfoBar_Title);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.ItemsSource":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemsSource", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_12_ValmedorSfDataGrid_ItemsSource);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_12_ValmedorSfDataGrid_ItemsSource);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IsMultiSelect":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsMultiSelect", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_13_ValmedorSfDataGrid_IsMultiSelect);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_13_ValmedorSfDataGrid_IsMultiSelect);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.SelectedItems":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedItems", "System.Collections.ObjectModel.ObservableCollection`1<Object>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_14_ValmedorSfDataGrid_SelectedItems);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_14_ValmedorSfDataGrid_SelectedItems);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IsBusy":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsBusy", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_15_ValmedorSfDataGrid_IsBusy);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_15_ValmedorSfDataGrid_IsBusy);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.RecordDeletingCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "RecordDeletingCommand", "Prism.Commands.DelegateCommand");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_16_ValmedorSfDataGrid_RecordDeletingCommand);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_16_ValmedorSfDataGrid_RecordDeletingCommand);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.AlleDatensaetzeLadenCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AlleDatensaetzeLadenCommand", "Prism.Commands.DelegateCommand");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_17_ValmedorSfDataGrid_AlleDatensaetzeLadenCommand);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_17_ValmedorSfDataGrid_AlleDatensaetzeLadenCommand);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.AlleDatensaetzeLadenText":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AlleDatensaetzeLadenText", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_18_ValmedorSfDataGrid_AlleDatensaetzeLadenText);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_18_ValmedorSfDataGrid_AlleDatensaetzeLadenText);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IncrementalLoadingVisibility":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IncrementalLoadingVisibility", "Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_19_ValmedorSfDataGrid_IncrementalLoadingVisibility);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_19_ValmedorSfDataGrid_IncrementalLoadingVisibility);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.RowStyleSelector":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "RowStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_20_ValmedorSfDataGrid_RowStyleSelector);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_20_ValmedorSfDataGrid_RowStyleSelector);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.CellDoubleTappedCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CellDoubleTappedCommand", "Prism.Commands.DelegateCommand");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_21_ValmedorSfDataGrid_CellDoubleTappedCommand);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_21_ValmedorSfDataGrid_CellDoubleTappedCommand);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.FocusOnLoaded":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FocusOnLoaded", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_22_ValmedorSfDataGrid_FocusOnLoaded);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_22_ValmedorSfDataGrid_FocusOnLoaded);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.PrimaryCommandBarElements":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PrimaryCommandBarElements", "System.Collections.ObjectModel.ObservableCollection`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_23_ValmedorSfDataGrid_PrimaryCommandBarElements);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.Columns":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Columns", "Syncfusion.UI.Xaml.DataGrid.Columns");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_24_ValmedorSfDataGrid_Columns);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_24_ValmedorSfDataGrid_Columns);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.ColumnMemberType":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ColumnMemberType", "System.Type");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_25_GridColumn_ColumnMemberType);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_25_GridColumn_ColumnMemberType);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowCellStyle":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterRowCellStyle", "Microsoft.UI.Xaml.Style");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_26_GridColumn_FilterRowCellStyle);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_26_GridColumn_FilterRowCellStyle);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.UseBindingValue":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "UseBindingValue", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_27_GridColumn_UseBindingValue);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_27_GridColumn_UseBindingValue);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.ColumnWidthMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ColumnWidthMode", "Syncfusion.UI.Xaml.Grids.ColumnWidthMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_28_GridColumn_ColumnWidthMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_28_GridColumn_ColumnWidthMode);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowDragging":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowDragging", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_29_GridColumn_AllowDragging);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_29_GridColumn_AllowDragging);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowGrouping":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowGrouping", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_30_GridColumn_AllowGrouping);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_30_GridColumn_AllowGrouping);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowResizing":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowResizing", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_31_GridColumn_AllowResizing);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_31_GridColumn_AllowResizing);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowFiltering":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowFiltering", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_32_GridColumn_AllowFiltering);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_32_GridColumn_AllowFiltering);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.ImmediateUpdateColumnFilter":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImmediateUpdateColumnFilter", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_33_GridColumn_ImmediateUpdateColumnFilter);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_33_GridColumn_ImmediateUpdateColumnFilter);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowOptionsVisibility":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterRowOptionsVisibility", "Microsoft.UI.Xaml.Visibility");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_34_GridColumn_FilterRowOptionsVisibility);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_34_GridColumn_FilterRowOptionsVisibility);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowCondition":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterRowCondition", "Syncfusion.UI.Xaml.DataGrid.FilterRowCondition");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_35_GridColumn_FilterRowCondition);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_35_GridColumn_FilterRowCondition);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterPopupStyle":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterPopupStyle", "Microsoft.UI.Xaml.Style");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_36_GridColumn_FilterPopupStyle);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_36_GridColumn_FilterPopupStyle);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterPopupTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterPopupTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_37_GridColumn_FilterPopupTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_37_GridColumn_FilterPopupTemplate);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowBlankFilters":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowBlankFilters", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_38_GridColumn_AllowBlankFilters);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_38_GridColumn_AllowBlankFilters);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowText":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterRowText", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_39_GridColumn_FilterRowText);
xamlMember.SetIsReadOnly();
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.IsCaseSensitiveFilterRow":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsCaseSensitiveFilterRow", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_40_GridColumn_IsCaseSensitiveFilterRow);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_40_GridColumn_IsCaseSensitiveFilterRow);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.GroupMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "GroupMode", "Syncfusion.UI.Xaml.Data.DataReflectionMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_41_GridColumn_GroupMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_41_GridColumn_GroupMode);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.SortMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SortMode", "Syncfusion.UI.Xaml.Data.DataReflectionMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_42_GridColumn_SortMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_42_GridColumn_SortMode);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.CellType":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CellType", "String");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_43_GridColumn_CellType);
xamlMember.SetIsReadOnly();
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilteredFrom":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilteredFrom", "Syncfusion.UI.Xaml.Grids.FilteredFrom");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_44_GridColumn_FilteredFrom);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_44_GridColumn_FilteredFrom);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterPredicates":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterPredicates", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Data.FilterPredicate>");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_45_GridColumn_FilterPredicates);
xamlMember.SetIsReadOnly();
break;
case "Syncfusion.UI.Xaml.Data.FilterPredicate.FilterType":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterType", "Syncfusion.UI.Xaml.Data.FilterType");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_46_FilterPredicate_FilterType);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_46_FilterPredicate_FilterType);
break;
case "Syncfusion.UI.Xaml.Data.FilterPredicate.FilterValue":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterValue", "Object");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_47_FilterPredicate_FilterValue);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_47_FilterPredicate_FilterValue);
break;
case "Syncfusion.UI.Xaml.Data.FilterPredicate.PredicateType":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PredicateType", "Syncfusion.UI.Xaml.Data.PredicateType");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_48_FilterPredicate_PredicateType);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_48_FilterPredicate_PredicateType);
break;
case "Syncfusion.UI.Xaml.Data.FilterPredicate.FilterBehavior":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterBehavior", "Syncfusion.UI.Xaml.Data.FilterBehavior");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_49_FilterPredicate_FilterBehavior);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_49_FilterPredicate_FilterBehavior);
break;
case "Syncfusion.UI.Xaml.Data.FilterPredicate.IsCaseSensitive":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsCaseSensitive", "Boolean");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_50_FilterPredicate_IsCaseSensitive);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_50_FilterPredicate_IsCaseSensitive);
break;
case "Syncfusion.UI.Xaml.Data.FilterPredicate.FilterMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterMode", "Syncfusion.UI.Xaml.Data.ColumnFilter");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_51_FilterPredicate_FilterMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_51_FilterPredicate_FilterMode);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterBehavior":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterBehavior", "Syncfusion.UI.Xaml.Data.FilterBehavior");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_52_GridColumn_FilterBehavior);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_52_GridColumn_FilterBehavior);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.ColumnFilter":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ColumnFilter", "Syncfusion.UI.Xaml.Data.ColumnFilter");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_53_GridColumn_ColumnFilter);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_53_GridColumn_ColumnFilter);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowEditorType":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterRowEditorType", "String");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_54_GridColumn_FilterRowEditorType);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_54_GridColumn_FilterRowEditorType);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.IsAutoGenerated":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsAutoGenerated", "Boolean");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_55_GridColumnBase_IsAutoGenerated);
xamlMember.SetIsReadOnly();
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ActualWidth":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ActualWidth", "Double");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_56_GridColumnBase_ActualWidth);
xamlMember.SetIsReadOnly();
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.MappingName":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MappingName", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_57_GridColumnBase_MappingName);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_57_GridColumnBase_MappingName);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HeaderText":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderText", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_58_GridColumnBase_HeaderText);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_58_GridColumnBase_HeaderText);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.AllowEditing":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowEditing", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_59_GridColumnBase_AllowEditing);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_59_GridColumnBase_AllowEditing);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.IsReadOnly":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsReadOnly", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_60_GridColumnBase_IsReadOnly);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_60_GridColumnBase_IsReadOnly);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.DataValidationMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DataValidationMode", "Syncfusion.UI.Xaml.Grids.GridValidationMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_61_GridColumnBase_DataValidationMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_61_GridColumnBase_DataValidationMode);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.UpdateTrigger":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "UpdateTrigger", "Microsoft.UI.Xaml.Data.UpdateSourceTrigger");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_62_GridColumnBase_UpdateTrigger);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_62_GridColumnBase_UpdateTrigger);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.Padding":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Padding", "Microsoft.UI.Xaml.Thickness");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_63_GridColumnBase_Padding);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_63_GridColumnBase_Padding);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.AllowFocus":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowFocus", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_64_GridColumnBase_AllowFocus);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_64_GridColumnBase_AllowFocus);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HeaderTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_65_GridColumnBase_HeaderTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_65_GridColumnBase_HeaderTemplate);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.CellTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CellTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_66_GridColumnBase_CellTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_66_GridColumnBase_CellTemplate);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.SetCellBoundValue":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SetCellBoundValue", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_67_GridColumnBase_SetCellBoundValue);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_67_GridColumnBase_SetCellBoundValue);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.CellTemplateSelector":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CellTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_68_GridColumnBase_CellTemplateSelector);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_68_GridColumnBase_CellTemplateSelector);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.CellStyle":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CellStyle", "Microsoft.UI.Xaml.Style");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_69_GridColumnBase_CellStyle);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_69_GridColumnBase_CellStyle);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.CellStyleSelector":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CellStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_70_GridColumnBase_CellStyleSelector);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_70_GridColumnBase_CellStyleSelector);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HeaderStyle":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderStyle", "Microsoft.UI.Xaml.Style");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_71_GridColumnBase_HeaderStyle);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_71_GridColumnBase_HeaderStyle);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.AllowSorting":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowSorting", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_72_GridColumnBase_AllowSorting);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_72_GridColumnBase_AllowSorting);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.VerticalAlignment":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "VerticalAlignment", "Microsoft.UI.Xaml.VerticalAlignment");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_73_GridColumnBase_VerticalAlignment);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_73_GridColumnBase_VerticalAlignment);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.TextAlignment":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextAlignment", "Microsoft.UI.Xaml.TextAlignment");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_74_GridColumnBase_TextAlignment);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_74_GridColumnBase_TextAlignment);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HorizontalHeaderContentAlignment":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HorizontalHeaderContentAlignment", "Microsoft.UI.Xaml.HorizontalAlignment");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_75_GridColumnBase_HorizontalHeaderContentAlignment);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_75_GridColumnBase_HorizontalHeaderContentAlignment);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.Width":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Width", "Double");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_76_GridColumnBase_Width);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_76_GridColumnBase_Width);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.IsHidden":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsHidden", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_77_GridColumnBase_IsHidden);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_77_GridColumnBase_IsHidden);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.MaximumWidth":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MaximumWidth", "Double");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_78_GridColumnBase_MaximumWidth);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_78_GridColumnBase_MaximumWidth);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.MinimumWidth":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MinimumWidth", "Double");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_79_GridColumnBase_MinimumWidth);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_79_GridColumnBase_MinimumWidth);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ValueBinding":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ValueBinding", "Microsoft.UI.Xaml.Data.BindingBase");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_80_GridColumnBase_ValueBinding);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_80_GridColumnBase_ValueBinding);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.DisplayBinding":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DisplayBinding", "Microsoft.UI.Xaml.Data.BindingBase");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_81_GridColumnBase_DisplayBinding);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_81_GridColumnBase_DisplayBinding);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ShowHeaderToolTip":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShowHeaderToolTip", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_82_GridColumnBase_ShowHeaderToolTip);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_82_GridColumnBase_ShowHeaderToolTip);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ToolTipTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ToolTipTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_83_GridColumnBase_ToolTipTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_83_GridColumnBase_ToolTipTemplate);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HeaderToolTipTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderToolTipTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_84_GridColumnBase_HeaderToolTipTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_84_GridColumnBase_HeaderToolTipTemplate);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ToolTipTemplateSelector":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ToolTipTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_85_GridColumnBase_ToolTipTemplateSelector);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_85_GridColumnBase_ToolTipTemplateSelector);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ShowToolTip":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShowToolTip", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_86_GridColumnBase_ShowToolTip);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_86_GridColumnBase_ShowToolTip);
break;
case "Syncfusion.UI.Xaml.Grids.GridColumnBase.SetCellBoundToolTip":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SetCellBoundToolTip", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_87_GridColumnBase_SetCellBoundToolTip);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_87_GridColumnBase_SetCellBoundToolTip);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.ContextFlyout":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ContextFlyout", "Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_88_ValmedorSfDataGrid_ContextFlyout);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_88_ValmedorSfDataGrid_ContextFlyout);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.ViewModel":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGridVm");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_89_ValmedorSfDataGrid_ViewModel);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.HasActiveFilters":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HasActiveFilters", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_90_ValmedorSfDataGrid_HasActiveFilters);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_90_ValmedorSfDataGrid_HasActiveFilters);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.HasGroups":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HasGroups", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_91_ValmedorSfDataGrid_HasGroups);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_91_ValmedorSfDataGrid_HasGroups);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.ItemsCount":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemsCount", "Int32");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_92_ValmedorSfDataGrid_ItemsCount);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_92_ValmedorSfDataGrid_ItemsCount);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.SelectedItem":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedItem", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_93_ValmedorSfDataGrid_SelectedItem);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_93_ValmedorSfDataGrid_SelectedItem);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.StandardGroupColumnDescriptions":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "StandardGroupColumnDescriptions", "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_94_ValmedorSfDataGrid_StandardGroupColumnDescriptions);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_94_ValmedorSfDataGrid_StandardGroupColumnDescriptions);
break;
case "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription.ColumnName":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ColumnName", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_95_GroupColumnDescription_ColumnName);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_95_GroupColumnDescription_ColumnName);
break;
case "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription.KeySelector":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "KeySelector", "System.Func`3<String, Object, Object>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_96_GroupColumnDescription_KeySelector);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_96_GroupColumnDescription_KeySelector);
break;
case "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription.Comparer":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Comparer", "System.Collections.Generic.IComparer`1<Object>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_97_GroupColumnDescription_Comparer);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_97_GroupColumnDescription_Comparer);
break;
case "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription.SortGroupRecords":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SortGroupRecords", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_98_GroupColumnDescription_SortGroupRecords);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_98_GroupColumnDescription_SortGroupRecords);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.DetailsViewDefinition":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DetailsViewDefinition", "Syncfusion.UI.Xaml.DataGrid.DetailsViewDefinition");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_99_ValmedorSfDataGrid_DetailsViewDefinition);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_99_ValmedorSfDataGrid_DetailsViewDefinition);
break;
case "Syncfusion.UI.Xaml.DataGrid.ViewDefinition.RelationalColumn":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.ViewDefinition");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "RelationalColumn", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_100_ViewDefinition_RelationalColumn);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_100_ViewDefinition_RelationalColumn);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.SecondaryCommandBarElements":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SecondaryCommandBarElements", "System.Collections.ObjectModel.ObservableCollection`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_101_ValmedorSfDataGrid_SecondaryCommandBarElements);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IsStandardgruppierungAktiv":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsStandardgruppierungAktiv", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_102_ValmedorSfDataGrid_IsStandardgruppierungAktiv);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_102_ValmedorSfDataGrid_IsStandardgruppierungAktiv);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.CommandBarSichtbar":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CommandBarSichtbar", "Boolean");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_103_ValmedorSfDataGrid_CommandBarSichtbar);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.SortColumnDescriptions":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SortColumnDescriptions", "Syncfusion.UI.Xaml.Grids.SortColumnDescriptions");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_104_ValmedorSfDataGrid_SortColumnDescriptions);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_104_ValmedorSfDataGrid_SortColumnDescriptions);
break;
case "Syncfusion.UI.Xaml.Grids.SortColumnDescription.ColumnName":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.SortColumnDescription");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ColumnName", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_105_SortColumnDescription_ColumnName);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_105_SortColumnDescription_ColumnName);
break;
case "Syncfusion.UI.Xaml.Grids.SortColumnDescription.SortDirection":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.SortColumnDescription");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SortDirection", "Syncfusion.UI.Xaml.Data.SortDirection");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_106_SortColumnDescription_SortDirection);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_106_SortColumnDescription_SortDirection);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.TableSummaryRows":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TableSummaryRows", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_107_ValmedorSfDataGrid_TableSummaryRows);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_107_ValmedorSfDataGrid_TableSummaryRows);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.Name":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Name", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_108_GridSummaryRow_Name);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_108_GridSummaryRow_Name);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.ShowSummaryInRow":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShowSummaryInRow", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_109_GridSummaryRow_ShowSummaryInRow);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_109_GridSummaryRow_ShowSummaryInRow);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.CalculationUnit":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CalculationUnit", "Syncfusion.UI.Xaml.Data.SummaryCalculationUnit");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_110_GridSummaryRow_CalculationUnit);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_110_GridSummaryRow_CalculationUnit);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.SummaryColumns":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SummaryColumns", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Data.ISummaryColumn>");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_111_GridSummaryRow_SummaryColumns);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_111_GridSummaryRow_SummaryColumns);
break;
case "Syncfusion.UI.Xaml.Data.ISummaryColumn.CustomAggregate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CustomAggregate", "Syncfusion.UI.Xaml.Data.ISummaryAggregate");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_112_ISummaryColumn_CustomAggregate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_112_ISummaryColumn_CustomAggregate);
break;
case "Syncfusion.UI.Xaml.Data.ISummaryColumn.Format":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Format", "String");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_113_ISummaryColumn_Format);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_113_ISummaryColumn_Format);
break;
case "Syncfusion.UI.Xaml.Data.ISummaryColumn.MappingName":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MappingName", "String");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_114_ISummaryColumn_MappingName);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_114_ISummaryColumn_MappingName);
break;
case "Syncfusion.UI.Xaml.Data.ISummaryColumn.Name":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Name", "String");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_115_ISummaryColumn_Name);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_115_ISummaryColumn_Name);
break;
case "Syncfusion.UI.Xaml.Data.ISummaryColumn.SummaryType":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SummaryType", "Syncfusion.UI.Xaml.Data.SummaryType");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_116_ISummaryColumn_SummaryType);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_116_ISummaryColumn_SummaryType);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.Title":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_117_GridSummaryRow_Title);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_117_GridSummaryRow_Title);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.TitleTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_118_GridSummaryRow_TitleTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_118_GridSummaryRow_TitleTemplate);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.TitleTemplateSelector":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_119_GridSummaryRow_TitleTemplateSelector);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_119_GridSummaryRow_TitleTemplateSelector);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.TitleColumnCount":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleColumnCount", "Int32");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_120_GridSummaryRow_TitleColumnCount);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_120_GridSummaryRow_TitleColumnCount);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IsAdvancedFilterActive":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsAdvancedFilterActive", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_121_ValmedorSfDataGrid_IsAdvancedFilterActive);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_121_ValmedorSfDataGrid_IsAdvancedFilterActive);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IsAdvancedFilterAllowed":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsAdvancedFilterAllowed", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_122_ValmedorSfDataGrid_IsAdvancedFilterAllowed);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_122_ValmedorSfDataGrid_IsAdvancedFilterAllowed);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IsSummeActive":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsSummeActive", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_123_ValmedorSfDataGrid_IsSummeActive);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_123_ValmedorSfDataGrid_IsSummeActive);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.AutoExpandGroups":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AutoExpandGroups", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_124_ValmedorSfDataGrid_AutoExpandGroups);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_124_ValmedorSfDataGrid_AutoExpandGroups);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.SaveLayoutEnabled":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SaveLayoutEnabled", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_125_ValmedorSfDataGrid_SaveLayoutEnabled);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_125_ValmedorSfDataGrid_SaveLayoutEnabled);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.GridCellValueChangedCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "GridCellValueChangedCommand", "Prism.Commands.DelegateCommand`1<Object>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_126_ValmedorSfDataGrid_GridCellValueChangedCommand);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_126_ValmedorSfDataGrid_GridCellValueChangedCommand);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.NewRowAddedCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NewRowAddedCommand", "Prism.Commands.DelegateCommand`1<Object>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_127_ValmedorSfDataGrid_NewRowAddedCommand);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_127_ValmedorSfDataGrid_NewRowAddedCommand);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.NewRowInitiatingCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NewRowInitiatingCommand", "Prism.Commands.DelegateCommand`1<Object>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_128_ValmedorSfDataGrid_NewRowInitiatingCommand);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_128_ValmedorSfDataGrid_NewRowInitiatingCommand);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.VisibleRecordIdsChangedCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "VisibleRecordIdsChangedCommand", "Prism.Commands.DelegateCommand`1<System.Collections.Generic.IEnumerable`1<Int32>>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_129_ValmedorSfDataGrid_VisibleRecordIdsChangedCommand);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_129_ValmedorSfDataGrid_VisibleRecordIdsChangedCommand);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.RowDroppedCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "RowDroppedCommand", "Prism.Commands.DelegateCommand");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_130_ValmedorSfDataGrid_RowDroppedCommand);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_130_ValmedorSfDataGrid_RowDroppedCommand);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.AllowRowDragDrop":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowRowDragDrop", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_131_ValmedorSfDataGrid_AllowRowDragDrop);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_131_ValmedorSfDataGrid_AllowRowDragDrop);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.GridNameSuffix":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "GridNameSuffix", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_132_ValmedorSfDataGrid_GridNameSuffix);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_132_ValmedorSfDataGrid_GridNameSuffix);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.LiveDataUpdateMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "LiveDataUpdateMode", "Syncfusion.UI.Xaml.Data.LiveDataUpdateMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_133_ValmedorSfDataGrid_LiveDataUpdateMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_133_ValmedorSfDataGrid_LiveDataUpdateMode);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.EditTrigger":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "EditTrigger", "Syncfusion.UI.Xaml.Grids.EditTrigger");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_134_ValmedorSfDataGrid_EditTrigger);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_134_ValmedorSfDataGrid_EditTrigger);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.ShowRowHeader":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShowRowHeader", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_135_ValmedorSfDataGrid_ShowRowHeader);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_135_ValmedorSfDataGrid_ShowRowHeader);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.AddNewRowPosition":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AddNewRowPosition", "Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_136_ValmedorSfDataGrid_AddNewRowPosition);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_136_ValmedorSfDataGrid_AddNewRowPosition);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.AddNewRowText":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AddNewRowText", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_137_ValmedorSfDataGrid_AddNewRowText);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_137_ValmedorSfDataGrid_AddNewRowText);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.CurrentCellBeginEditCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CurrentCellBeginEditCommand", "Prism.Commands.DelegateCommand");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_138_ValmedorSfDataGrid_CurrentCellBeginEditCommand);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_138_ValmedorSfDataGrid_CurrentCellBeginEditCommand);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.CurrentCellEndEditCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CurrentCellEndEditCommand", "Prism.Commands.DelegateCommand");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_139_ValmedorSfDataGrid_CurrentCellEndEditCommand);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_139_ValmedorSfDataGrid_CurrentCellEndEditCommand);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.CancelCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CancelCommand", "Prism.Commands.DelegateCommand");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_140_ValmedorSfDataGrid_CancelCommand);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_140_ValmedorSfDataGrid_CancelCommand);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.GroupCaptionTextFormat":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "GroupCaptionTextFormat", "String");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_141_ValmedorSfDataGrid_GroupCaptionTextFormat);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl.SpaltenauswahlCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SpaltenauswahlCommand", "Prism.Commands.DelegateCommand");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_142_Spaltenauswahl_SpaltenauswahlCommand);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl.ValmedorSfDataGrid":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_143_Spaltenauswahl_ValmedorSfDataGrid);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_143_Spaltenauswahl_ValmedorSfDataGrid);
break;
case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport.ExcelExportCommand":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ExcelExportCommand", "Prism.Commands.DelegateCommand");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_144_ExcelExport_ExcelExportCommand);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport.ValmedorSfDataGrid":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_145_ExcelExport_ValmedorSfDataGrid);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_145_ExcelExport_ValmedorSfDataGrid);
break;
case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen.ValmedorSfDataGrid":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_146_FilterLoeschen_ValmedorSfDataGrid);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_146_FilterLoeschen_ValmedorSfDataGrid);
break;
case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter.ValmedorSfDataGrid":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_147_AdvancedFilter_ValmedorSfDataGrid);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_147_AdvancedFilter_ValmedorSfDataGrid);
break;
case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren.ValmedorSfDataGrid":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_148_Aktualisieren_ValmedorSfDataGrid);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_148_Aktualisieren_ValmedorSfDataGrid);
break;
case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren.ValmedorSfDataGrid":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_149_Gruppieren_ValmedorSfDataGrid);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_149_Gruppieren_ValmedorSfDataGrid);
break;
case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Summe.ValmedorSfDataGrid":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Summe");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_150_Summe_ValmedorSfDataGrid);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_150_Summe_ValmedorSfDataGrid);
break;
case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze.ValmedorSfDataGrid":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_151_AnzahlDatenSaetze_ValmedorSfDataGrid);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_151_AnzahlDatenSaetze_ValmedorSfDataGrid);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.AllowNull":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowNull", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_152_GridNumericColumn_AllowNull);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_152_GridNumericColumn_AllowNull);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.DisplayNumberFormat":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DisplayNumberFormat", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_153_GridNumericColumn_DisplayNumberFormat);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_153_GridNumericColumn_DisplayNumberFormat);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.MaxValue":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MaxValue", "Double");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_154_GridNumericColumn_MaxValue);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_154_GridNumericColumn_MaxValue);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.MinValue":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MinValue", "Double");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_155_GridNumericColumn_MinValue);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_155_GridNumericColumn_MinValue);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.NumberFormatter":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NumberFormatter", "Windows.Globalization.NumberFormatting.INumberFormatter");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_156_GridNumericColumn_NumberFormatter);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_156_GridNumericColumn_NumberFormatter);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.PlaceholderText":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PlaceholderText", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_157_GridNumericColumn_PlaceholderText);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_157_GridNumericColumn_PlaceholderText);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.UpDownPlacementMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "UpDownPlacementMode", "Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_158_GridNumericColumn_UpDownPlacementMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_158_GridNumericColumn_UpDownPlacementMode);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase.TextTrimming":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextTrimming", "Microsoft.UI.Xaml.TextTrimming");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_159_GridTextColumnBase_TextTrimming);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_159_GridTextColumnBase_TextTrimming);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase.TextWrapping":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextWrapping", "Microsoft.UI.Xaml.TextWrapping");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_160_GridTextColumnBase_TextWrapping);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_160_GridTextColumnBase_TextWrapping);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn.HorizontalAlignment":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HorizontalAlignment", "Microsoft.UI.Xaml.HorizontalAlignment");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_161_GridTemplateColumn_HorizontalAlignment);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_161_GridTemplateColumn_HorizontalAlignment);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn.EditTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "EditTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_162_GridTemplateColumn_EditTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_162_GridTemplateColumn_EditTemplate);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn.EditTemplateSelector":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "EditTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_163_GridTemplateColumn_EditTemplateSelector);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_163_GridTemplateColumn_EditTemplateSelector);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridTextColumn.IsSpellCheckEnabled":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsSpellCheckEnabled", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_164_GridTextColumn_IsSpellCheckEnabled);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_164_GridTextColumn_IsSpellCheckEnabled);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.AllowNull":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowNull", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_165_GridDateColumn_AllowNull);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_165_GridDateColumn_AllowNull);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.PlaceholderText":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PlaceholderText", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_166_GridDateColumn_PlaceholderText);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_166_GridDateColumn_PlaceholderText);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.MinDate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MinDate", "System.DateTimeOffset");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_167_GridDateColumn_MinDate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_167_GridDateColumn_MinDate);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.MaxDate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MaxDate", "System.DateTimeOffset");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_168_GridDateColumn_MaxDate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_168_GridDateColumn_MaxDate);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.DisplayDateFormat":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DisplayDateFormat", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_169_GridDateColumn_DisplayDateFormat);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_169_GridDateColumn_DisplayDateFormat);
break;
case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.EditMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "EditMode", "Syncfusion.UI.Xaml.Editors.DateTimeEditMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_170_GridDateColumn_EditMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_170_GridDateColumn_EditMode);
break;
case "Valmedor.SambesiDesktop.Modules.Dokumente.strings.LocDokumente.ResourceLoader":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Dokumente.strings.LocDokumente");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ResourceLoader", "Windows.ApplicationModel.Resources.ResourceLoader");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_171_LocDokumente_ResourceLoader);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension.Key":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Key", "String");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_172_BaseLocMarkupExtension_Key);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_172_BaseLocMarkupExtension_Key);
break;
case "Valmedor.SambesiDesktop.Core.strings.LocCore.ResourceLoader":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.strings.LocCore");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ResourceLoader", "Windows.ApplicationModel.Resources.ResourceLoader");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_173_LocCore_ResourceLoader);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView.ContentViewModel":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ContentViewModel", "Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_174_CommandBarView_ContentViewModel);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_174_CommandBarView_ContentViewModel);
break;
case "Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteCommandBar.ViewModel":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteCommandBar");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Dokumente.Views.ContainerDokumenteVm");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_175_DokumenteCommandBar_ViewModel);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView.ContentViewModel":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ContentViewModel", "Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_176_ContentSidebarView_ContentViewModel);
xamlMember.SetIsReadOnly();
break;
case "Prism.Mvvm.ViewModelLocator.AutoWireViewModel":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Prism.Mvvm.ViewModelLocator");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AutoWireViewModel", "System.Nullable`1<Boolean>");
xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
xamlMember.SetIsAttachable();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_177_ViewModelLocator_AutoWireViewModel);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_177_ViewModelLocator_AutoWireViewModel);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.Items":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Items", "System.Collections.Generic.IList`1<Object>");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_178_SfComboBox_Items);
xamlMember.SetIsReadOnly();
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.ItemsSource":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemsSource", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_179_DropDownListBase_ItemsSource);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_179_DropDownListBase_ItemsSource);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.DisplayMemberPath":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DisplayMemberPath", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_180_DropDownListBase_DisplayMemberPath);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_180_DropDownListBase_DisplayMemberPath);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.SelectedValuePath":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedValuePath", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_181_DropDownListBase_SelectedValuePath);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_181_DropDownListBase_SelectedValuePath);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.IsTextSearchEnabled":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsTextSearchEnabled", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_182_SfComboBox_IsTextSearchEnabled);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_182_SfComboBox_IsTextSearchEnabled);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.IsEditable":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsEditable", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_183_SfComboBox_IsEditable);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_183_SfComboBox_IsEditable);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.IsFilteringEnabled":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsFilteringEnabled", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_184_SfComboBox_IsFilteringEnabled);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_184_SfComboBox_IsFilteringEnabled);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.SelectionChangeTrigger":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectionChangeTrigger", "Syncfusion.UI.Xaml.Editors.ComboBoxSelectionChangeTrigger");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_185_SfComboBox_SelectionChangeTrigger);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_185_SfComboBox_SelectionChangeTrigger);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.SelectedIndex":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedIndex", "Int32");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_186_SfComboBox_SelectedIndex);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_186_SfComboBox_SelectedIndex);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.TextSearchMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextSearchMode", "Syncfusion.UI.Xaml.Editors.ComboBoxTextSearchMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_187_SfComboBox_TextSearchMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_187_SfComboBox_TextSearchMode);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.SelectionBoxItemTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectionBoxItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_188_SfComboBox_SelectionBoxItemTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_188_SfComboBox_SelectionBoxItemTemplate);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.MultiSelectionDisplayMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MultiSelectionDisplayMode", "Syncfusion.UI.Xaml.Editors.ComboBoxMultiSelectionDisplayMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_189_SfComboBox_MultiSelectionDisplayMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_189_SfComboBox_MultiSelectionDisplayMode);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.SelectionMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectionMode", "Syncfusion.UI.Xaml.Editors.ComboBoxSelectionMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_190_SfComboBox_SelectionMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_190_SfComboBox_SelectionMode);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.DelimiterText":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DelimiterText", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_191_SfComboBox_DelimiterText);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_191_SfComboBox_DelimiterText);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.IsMultiSelectCheckBoxEnabled":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsMultiSelectCheckBoxEnabled", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_192_SfComboBox_IsMultiSelectCheckBoxEnabled);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_192_SfComboBox_IsMultiSelectCheckBoxEnabled);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.ItemContainerStyle":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemContainerStyle", "Microsoft.UI.Xaml.Style");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_193_SfComboBox_ItemContainerStyle);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_193_SfComboBox_ItemContainerStyle);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.ItemContainerStyleSelector":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemContainerStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_194_SfComboBox_ItemContainerStyleSelector);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_194_SfComboBox_ItemContainerStyleSelector);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.FilterBehavior":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FilterBehavior", "Syncfusion.UI.Xaml.Editors.IComboBoxFilterBehavior");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_195_SfComboBox_FilterBehavior);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_195_SfComboBox_FilterBehavior);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.SearchBehavior":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SearchBehavior", "Syncfusion.UI.Xaml.Editors.IComboBoxSearchBehavior");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_196_SfComboBox_SearchBehavior);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_196_SfComboBox_SearchBehavior);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.TextHighlightMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextHighlightMode", "Syncfusion.UI.Xaml.Editors.ComboBoxTextHighlightMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_197_SfComboBox_TextHighlightMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_197_SfComboBox_TextHighlightMode);
break;
case "Syncfusion.UI.Xaml.Editors.SfComboBox.AutoAppendType":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AutoAppendType", "Syncfusion.UI.Xaml.Editors.ComboBoxAutoAppendType");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_198_SfComboBox_AutoAppendType);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_198_SfComboBox_AutoAppendType);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.Text":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Text", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_199_DropDownListBase_Text);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_199_DropDownListBase_Text);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.TextMemberPath":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextMemberPath", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_200_DropDownListBase_TextMemberPath);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_200_DropDownListBase_TextMemberPath);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.TextBoxStyle":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextBoxStyle", "Microsoft.UI.Xaml.Style");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_201_DropDownListBase_TextBoxStyle);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_201_DropDownListBase_TextBoxStyle);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.PlaceholderText":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PlaceholderText", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_202_DropDownListBase_PlaceholderText);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_202_DropDownListBase_PlaceholderText);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.PlaceholderForeground":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PlaceholderForeground", "Microsoft.UI.Xaml.Media.Brush");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_203_DropDownListBase_PlaceholderForeground);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_203_DropDownListBase_PlaceholderForeground);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.Header":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Header", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_204_DropDownListBase_Header);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_204_DropDownListBase_Header);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.HeaderTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_205_DropDownListBase_HeaderTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_205_DropDownListBase_HeaderTemplate);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.Description":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Description", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_206_DropDownListBase_Description);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_206_DropDownListBase_Description);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.ItemTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_207_DropDownListBase_ItemTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_207_DropDownListBase_ItemTemplate);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.ItemTemplateSelector":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_208_DropDownListBase_ItemTemplateSelector);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_208_DropDownListBase_ItemTemplateSelector);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.SelectedItem":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedItem", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_209_DropDownListBase_SelectedItem);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_209_DropDownListBase_SelectedItem);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.SelectedItems":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedItems", "System.Collections.Generic.IList`1<Object>");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_210_DropDownListBase_SelectedItems);
xamlMember.SetIsReadOnly();
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.GroupStyle":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "GroupStyle", "Windows.Foundation.Collections.IObservableVector`1<Microsoft.UI.Xaml.Controls.GroupStyle>");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_211_DropDownListBase_GroupStyle);
xamlMember.SetIsReadOnly();
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.IsDropDownOpen":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsDropDownOpen", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_212_DropDownListBase_IsDropDownOpen);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_212_DropDownListBase_IsDropDownOpen);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.MaxDropDownHeight":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MaxDropDownHeight", "Double");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_213_DropDownListBase_MaxDropDownHeight);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_213_DropDownListBase_MaxDropDownHeight);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.TokenItemTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TokenItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_214_DropDownListBase_TokenItemTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_214_DropDownListBase_TokenItemTemplate);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.TokenItemTemplateSelector":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TokenItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_215_DropDownListBase_TokenItemTemplateSelector);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_215_DropDownListBase_TokenItemTemplateSelector);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.TokenItemStyle":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TokenItemStyle", "Microsoft.UI.Xaml.Style");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_216_DropDownListBase_TokenItemStyle);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_216_DropDownListBase_TokenItemStyle);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.TokenItemStyleSelector":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TokenItemStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_217_DropDownListBase_TokenItemStyleSelector);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_217_DropDownListBase_TokenItemStyleSelector);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.SelectedValue":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedValue", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_218_DropDownListBase_SelectedValue);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_218_DropDownListBase_SelectedValue);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.LeadingView":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "LeadingView", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_219_DropDownListBase_LeadingView);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_219_DropDownListBase_LeadingView);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.TrailingView":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TrailingView", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_220_DropDownListBase_TrailingView);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_220_DropDownListBase_TrailingView);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.HighlightedTextForeground":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HighlightedTextForeground", "Microsoft.UI.Xaml.Media.Brush");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_221_DropDownListBase_HighlightedTextForeground);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_221_DropDownListBase_HighlightedTextForeground);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.HighlightedTextFontWeight":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HighlightedTextFontWeight", "Windows.UI.Text.FontWeight");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_222_DropDownListBase_HighlightedTextFontWeight);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_222_DropDownListBase_HighlightedTextFontWeight);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.HighlightedTextFontStyle":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HighlightedTextFontStyle", "System.Nullable`1<Windows.UI.Text.FontStyle>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_223_DropDownListBase_HighlightedTextFontStyle);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_223_DropDownListBase_HighlightedTextFontStyle);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.HighlightedTextFontSize":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HighlightedTextFontSize", "System.Nullable`1<Double>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_224_DropDownListBase_HighlightedTextFontSize);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_224_DropDownListBase_HighlightedTextFontSize);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.NoResultsFoundContent":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NoResultsFoundContent", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_225_DropDownListBase_NoResultsFoundContent);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_225_DropDownListBase_NoResultsFoundContent);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.NoResultsFoundTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NoResultsFoundTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_226_DropDownListBase_NoResultsFoundTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_226_DropDownListBase_NoResultsFoundTemplate);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.singleSelectionSuggestionTextBlock":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "singleSelectionSuggestionTextBlock", "Microsoft.UI.Xaml.Controls.TextBlock");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_227_DropDownListBase_singleSelectionSuggestionTextBlock);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_227_DropDownListBase_singleSelectionSuggestionTextBlock);
break;
case "Syncfusion.UI.Xaml.Editors.DropDownListBase.multiSelectionSuggestionTextBlock":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "multiSelectionSuggestionTextBlock", "Microsoft.UI.Xaml.Controls.TextBlock");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_228_DropDownListBase_multiSelectionSuggestionTextBlock);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_228_DropDownListBase_multiSelectionSuggestionTextBlock);
break;
case "Valmedor.SambesiDesktop.Core.Extensions.MultiselectComboBoxExtensions.SelectedValues":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Extensions.MultiselectComboBoxExtensions");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedValues", "System.Collections.IEnumerable");
xamlMember.SetTargetTypeName("Syncfusion.UI.Xaml.Editors.SfComboBox");
xamlMember.SetIsAttachable();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_229_MultiselectComboBoxExtensions_SelectedValues);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_229_MultiselectComboBoxExtensions_SelectedValues);
break;
case "Valmedor.SambesiDesktop.Core.Converters.EnumToBoolConverter.EnumType":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Converters.EnumToBoolConverter");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "EnumType", "System.Type");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_230_EnumToBoolConverter_EnumType);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_230_EnumToBoolConverter_EnumType);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.DropDownPlacement":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DropDownPlacement", "Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_231_ValmedorSfDatePicker_DropDownPlacement);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_231_ValmedorSfDatePicker_DropDownPlacement);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.SelectedDate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedDate", "System.Nullable`1<System.DateTime>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_232_ValmedorSfDatePicker_SelectedDate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_232_ValmedorSfDatePicker_SelectedDate);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.HeaderText":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderText", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_233_ValmedorSfDatePicker_HeaderText);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_233_ValmedorSfDatePicker_HeaderText);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.PlaceholderText":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PlaceholderText", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_234_ValmedorSfDatePicker_PlaceholderText);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_234_ValmedorSfDatePicker_PlaceholderText);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.CurrentCultureName":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CurrentCultureName", "String");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_235_ValmedorSfDatePicker_CurrentCultureName);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.SelectedDateTimeOffset":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedDateTimeOffset", "System.Nullable`1<System.DateTimeOffset>");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_236_ValmedorSfDatePicker_SelectedDateTimeOffset);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_236_ValmedorSfDatePicker_SelectedDateTimeOffset);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.SelectedDateString":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedDateString", "String");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_237_ValmedorSfDatePicker_SelectedDateString);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.AllowNull":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowNull", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_238_ValmedorSfDatePicker_AllowNull);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_238_ValmedorSfDatePicker_AllowNull);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.MinDate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MinDate", "System.DateTimeOffset");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_239_ValmedorSfDatePicker_MinDate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_239_ValmedorSfDatePicker_MinDate);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.MaxDate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MaxDate", "System.DateTimeOffset");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_240_ValmedorSfDatePicker_MaxDate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_240_ValmedorSfDatePicker_MaxDate);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.DisplayDateFormat":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DisplayDateFormat", "String");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_241_ValmedorSfDatePicker_DisplayDateFormat);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_241_ValmedorSfDatePicker_DisplayDateFormat);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.IsReadOnly":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsReadOnly", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_242_ValmedorSfDatePicker_IsReadOnly);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_242_ValmedorSfDatePicker_IsReadOnly);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.MinDisplayMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MinDisplayMode", "Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_243_ValmedorSfDatePicker_MinDisplayMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_243_ValmedorSfDatePicker_MinDisplayMode);
break;
case "Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteListeFilter.ViewModel":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteListeFilter");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Dokumente.Views.DokumenteListeFilterVm");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_244_DokumenteListeFilter_ViewModel);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentVm>.CommandBar":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentVm>");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_245_ContentWithCommandBarView_CommandBar);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentVm>.ViewModel":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentVm>");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentVm");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_246_ContentWithCommandBarView_ViewModel);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentVm>.CommandBarView":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentVm>");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_247_ContentWithCommandBarView_CommandBarView);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList.Errors":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Errors", "System.Collections.ObjectModel.ObservableCollection`1<String>");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_248_ValidationErrorList_Errors);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_248_ValidationErrorList_Errors);
break;
case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList.ShowClearErrorButton":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShowClearErrorButton", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_249_ValidationErrorList_ShowClearErrorButton);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_249_ValidationErrorList_ShowClearErrorButton);
break;
case "Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentContent.ViewModel":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentContent");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Dokumente.Views.ReplaceDokumentContentVm");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_250_ReplaceDokumentContent_ViewModel);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl.BlockingContent":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BlockingContent", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_251_ValmedorLoadingControl_BlockingContent);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_251_ValmedorLoadingControl_BlockingContent);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl.IsBusy":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsBusy", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_252_ValmedorLoadingControl_IsBusy);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_252_ValmedorLoadingControl_IsBusy);
break;
case "Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl.BusyMode":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BusyMode", "Valmedor.SambesiDesktop.Core.Enums.EBusyMode");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_253_ValmedorLoadingControl_BusyMode);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_253_ValmedorLoadingControl_BusyMode);
break;
case "Microsoft.UI.Xaml.Controls.Expander.IsExpanded":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsExpanded", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_254_Expander_IsExpanded);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_254_Expander_IsExpanded);
break;
case "Microsoft.UI.Xaml.Controls.Expander.Header":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Header", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_255_Expander_Header);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_255_Expander_Header);
break;
case "Microsoft.UI.Xaml.Controls.Expander.ExpandDirection":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ExpandDirection", "Microsoft.UI.Xaml.Controls.ExpandDirection");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_256_Expander_ExpandDirection);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_256_Expander_ExpandDirection);
break;
case "Microsoft.UI.Xaml.Controls.Expander.HeaderTemplate":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_257_Expander_HeaderTemplate);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_257_Expander_HeaderTemplate);
break;
case "Microsoft.UI.Xaml.Controls.Expander.HeaderTemplateSelector":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_258_Expander_HeaderTemplateSelector);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_258_Expander_HeaderTemplateSelector);
break;
case "Microsoft.UI.Xaml.Controls.Expander.TemplateSettings":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ExpanderTemplateSettings");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_259_Expander_TemplateSettings);
xamlMember.SetIsReadOnly();
break;
case "Valmedor.SambesiDesktop.Core.Extensions.FocusExtension.IsFocused":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Extensions.FocusExtension");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsFocused", "System.Nullable`1<Boolean>");
xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
xamlMember.SetIsAttachable();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_260_FocusExtension_IsFocused);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_260_FocusExtension_IsFocused);
break;
case "Microsoft.UI.Xaml.Controls.TreeViewNode.Children":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Children", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_261_TreeViewNode_Children);
xamlMember.SetIsReadOnly();
break;
case "Microsoft.UI.Xaml.Controls.TreeViewNode.Content":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Content", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_262_TreeViewNode_Content);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_262_TreeViewNode_Content);
break;
case "Microsoft.UI.Xaml.Controls.TreeViewNode.Depth":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Depth", "Int32");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_263_TreeViewNode_Depth);
xamlMember.SetIsReadOnly();
break;
case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasChildren":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HasChildren", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_264_TreeViewNode_HasChildren);
xamlMember.SetIsReadOnly();
break;
case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasUnrealizedChildren":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HasUnrealizedChildren", "Boolean");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_265_TreeViewNode_HasUnrealizedChildren);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_265_TreeViewNode_HasUnrealizedChildren);
break;
case "Microsoft.UI.Xaml.Controls.TreeViewNode.IsExpanded":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsExpanded", "Boolean");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_266_TreeViewNode_IsExpanded);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_266_TreeViewNode_IsExpanded);
break;
case "Microsoft.UI.Xaml.Controls.TreeViewNode.Parent":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Parent", "Microsoft.UI.Xaml.Controls.TreeViewNode");
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_267_TreeViewNode_Parent);
xamlMember.SetIsReadOnly();
break;
case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.TrueValue":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TrueValue", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_268_DoubleToObjectConverter_TrueValue);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_268_DoubleToObjectConverter_TrueValue);
break;
case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.FalseValue":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FalseValue", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_269_DoubleToObjectConverter_FalseValue);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_269_DoubleToObjectConverter_FalseValue);
break;
case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.NullValue":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NullValue", "Object");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_270_DoubleToObjectConverter_NullValue);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_270_DoubleToObjectConverter_NullValue);
break;
case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.GreaterThan":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "GreaterThan", "Double");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_271_DoubleToObjectConverter_GreaterThan);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_271_DoubleToObjectConverter_GreaterThan);
break;
case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.LessThan":
_ = (global::Microsoft.UI.Xaml.Markup.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "LessThan", "Double");
xamlMember.SetIsDependencyProperty();
xamlMember.Getter = new global::Microsoft.UI.Xaml.Markup.Getter(get_272_DoubleToObjectConverter_LessThan);
xamlMember.Setter = new global::Microsoft.UI.Xaml.Markup.Setter(set_272_DoubleToObjectConverter_LessThan);
break;
}
return xamlMember;
}
}
}
