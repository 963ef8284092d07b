namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Risikomanagement_XamlTypeInfo
{
    using global::System;
    using global::System.Reflection;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Data;


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private object get_64_GridSplitter_ResizeDirection(object instance)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            return target.ResizeDirection;
        }
        private void set_64_GridSplitter_ResizeDirection(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            target.ResizeDirection = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection) Value;
        }
        private object get_65_GridSplitter_ResizeBehavior(object instance)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            return target.ResizeBehavior;
        }
        private void set_65_GridSplitter_ResizeBehavior(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            target.ResizeBehavior = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior) Value;
        }
        private object get_66_GridSplitter_GripperForeground(object instance)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            return target.GripperForeground;
        }
        private void set_66_GridSplitter_GripperForeground(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            target.GripperForeground = (global::Microsoft.UI.Xaml.Media.Brush) Value;
        }
        private object get_67_GridSplitter_ParentLevel(object instance)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            return target.ParentLevel;
        }
        private void set_67_GridSplitter_ParentLevel(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            target.ParentLevel = (System.Int32) Value;
        }
        private object get_68_GridSplitter_GripperCursor(object instance)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            return target.GripperCursor;
        }
        private void set_68_GridSplitter_GripperCursor(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            target.GripperCursor = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType) Value;
        }
        private object get_69_GridSplitter_GripperCustomCursorResource(object instance)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            return target.GripperCustomCursorResource;
        }
        private void set_69_GridSplitter_GripperCustomCursorResource(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            target.GripperCustomCursorResource = (System.Int32) Value;
        }
        private object get_70_GridSplitter_CursorBehavior(object instance)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            return target.CursorBehavior;
        }
        private void set_70_GridSplitter_CursorBehavior(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Controls.GridSplitter target = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            target.CursorBehavior = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.SplitterCursorBehavior) Value;
        }
        private object get_71_CommandBarView_ContentViewModel(object instance)
        {
            global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView target = (global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView)instance;
            return target.ContentViewModel;
        }
        private void set_71_CommandBarView_ContentViewModel(object instance, object Value)
        {
            global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView target = (global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView)instance;
            target.ContentViewModel = (global::Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel) Value;
        }
        private object get_72_LocCore_ResourceLoader(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension)(global::Valmedor.SambesiDesktop.Core.strings.LocCore)instance).ResourceLoader;
        }
        private object get_73_ContentSidebarView_ContentViewModel(object instance)
        {
            global::Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView target = (global::Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView)instance;
            return target.ContentViewModel;
        }
        private object get_74_RisikoFilter_Submodul(object instance)
        {
            global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoFilter target = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoFilter)instance;
            return target.Submodul;
        }
        private void set_74_RisikoFilter_Submodul(object instance, object Value)
        {
            global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoFilter target = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoFilter)instance;
            target.Submodul = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums.ERisikoManagementSubmodul) Value;
        }
        private object get_75_ContentWithCommandBarView_CommandBar(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.RisikoBewaeltigungCommandBar, global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.ContainerRisikoBewaeltigungVm>)instance).CommandBar;
        }
        private object get_76_ContentWithCommandBarView_ViewModel(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.RisikoBewaeltigungCommandBar, global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.ContainerRisikoBewaeltigungVm>)instance).ViewModel;
        }
        private object get_77_ContentWithCommandBarView_CommandBarView(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.RisikoBewaeltigungCommandBar, global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.ContainerRisikoBewaeltigungVm>)instance).CommandBarView;
        }
        private object get_78_ContentWithCommandBarView_CommandBar(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.RisikoIdentifikationCommandBar, global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.ContainerRisikoIdentifikationVm>)instance).CommandBar;
        }
        private object get_79_ContentWithCommandBarView_ViewModel(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.RisikoIdentifikationCommandBar, global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.ContainerRisikoIdentifikationVm>)instance).ViewModel;
        }
        private object get_80_ContentWithCommandBarView_CommandBarView(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.RisikoIdentifikationCommandBar, global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.ContainerRisikoIdentifikationVm>)instance).CommandBarView;
        }
        private object get_81_RisikoIdentifikationCommandBar_ViewModel(object instance)
        {
            global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.RisikoIdentifikationCommandBar target = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.RisikoIdentifikationCommandBar)instance;
            return target.ViewModel;
        }
        private object get_82_ValmedorSfDataGrid_ItemsSource(object instance)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            return target.ItemsSource;
        }
        private void set_82_ValmedorSfDataGrid_ItemsSource(object instance, object Value)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            target.ItemsSource = Value;
        }
        private object get_83_ValmedorSfDataGrid_SelectedItems(object instance)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            return (global::System.Collections.ObjectModel.ObservableCollection<global::System.Object>) target.SelectedItems;
        }
        private void set_83_ValmedorSfDataGrid_SelectedItems(object instance, object Value)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            target.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::System.Object>) Value;
        }
        private object get_84_ValmedorSfDataGrid_IsBusy(object instance)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            return target.IsBusy;
        }
        private void set_84_ValmedorSfDataGrid_IsBusy(object instance, object Value)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            target.IsBusy = (System.Boolean) Value;
        }
        private object get_85_ValmedorSfDataGrid_IsMultiSelect(object instance)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            return target.IsMultiSelect;
        }
        private void set_85_ValmedorSfDataGrid_IsMultiSelect(object instance, object Value)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            target.IsMultiSelect = (System.Boolean) Value;
        }
        private object get_86_ValmedorSfDataGrid_AutoExpandGroups(object instance)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            return target.AutoExpandGroups;
        }
        private void set_86_ValmedorSfDataGrid_AutoExpandGroups(object instance, object Value)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            target.AutoExpandGroups = (System.Boolean) Value;
        }
        private object get_87_ValmedorSfDataGrid_StandardGroupColumnDescriptions(object instance)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            return target.StandardGroupColumnDescriptions;
        }
        private void set_87_ValmedorSfDataGrid_StandardGroupColumnDescriptions(object instance, object Value)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            target.StandardGroupColumnDescriptions = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions) Value;
        }
        private object get_88_GroupColumnDescription_ColumnName(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription target = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            return target.ColumnName;
        }
        private void set_88_GroupColumnDescription_ColumnName(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription target = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            target.ColumnName = (System.String) Value;
        }
        private object get_89_GroupColumnDescription_KeySelector(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription target = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            return (global::System.Func<global::System.String, global::System.Object, global::System.Object>) target.KeySelector;
        }
        private void set_89_GroupColumnDescription_KeySelector(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription target = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            target.KeySelector = (global::System.Func<global::System.String, global::System.Object, global::System.Object>) Value;
        }
        private object get_90_GroupColumnDescription_Comparer(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription target = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            return (global::System.Collections.Generic.IComparer<global::System.Object>) target.Comparer;
        }
        private void set_90_GroupColumnDescription_Comparer(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription target = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            target.Comparer = (global::System.Collections.Generic.IComparer<global::System.Object>) Value;
        }
        private object get_91_GroupColumnDescription_SortGroupRecords(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription target = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            return target.SortGroupRecords;
        }
        private void set_91_GroupColumnDescription_SortGroupRecords(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription target = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            target.SortGroupRecords = (System.Boolean) Value;
        }
        private object get_92_ValmedorSfDataGrid_Columns(object instance)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            return target.Columns;
        }
        private void set_92_ValmedorSfDataGrid_Columns(object instance, object Value)
        {
            global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid target = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance;
            target.Columns = (global::Syncfusion.UI.Xaml.DataGrid.Columns) Value;
        }
        private object get_93_GridColumn_ColumnMemberType(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.ColumnMemberType;
        }
        private void set_93_GridColumn_ColumnMemberType(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.ColumnMemberType = (global::System.Type) Value;
        }
        private object get_94_GridColumn_FilterRowCellStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.FilterRowCellStyle;
        }
        private void set_94_GridColumn_FilterRowCellStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.FilterRowCellStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_95_GridColumn_UseBindingValue(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.UseBindingValue;
        }
        private void set_95_GridColumn_UseBindingValue(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.UseBindingValue = (System.Boolean) Value;
        }
        private object get_96_GridColumn_ColumnWidthMode(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.ColumnWidthMode;
        }
        private void set_96_GridColumn_ColumnWidthMode(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.ColumnWidthMode = (global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode) Value;
        }
        private object get_97_GridColumn_AllowDragging(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.AllowDragging;
        }
        private void set_97_GridColumn_AllowDragging(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.AllowDragging = (System.Boolean) Value;
        }
        private object get_98_GridColumn_AllowGrouping(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.AllowGrouping;
        }
        private void set_98_GridColumn_AllowGrouping(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.AllowGrouping = (System.Boolean) Value;
        }
        private object get_99_GridColumn_AllowResizing(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.AllowResizing;
        }
        private void set_99_GridColumn_AllowResizing(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.AllowResizing = (System.Boolean) Value;
        }
        private object get_100_GridColumn_AllowFiltering(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.AllowFiltering;
        }
        private void set_100_GridColumn_AllowFiltering(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.AllowFiltering = (System.Boolean) Value;
        }
        private object get_101_GridColumn_ImmediateUpdateColumnFilter(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.ImmediateUpdateColumnFilter;
        }
        private void set_101_GridColumn_ImmediateUpdateColumnFilter(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.ImmediateUpdateColumnFilter = (System.Boolean) Value;
        }
        private object get_102_GridColumn_FilterRowOptionsVisibility(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.FilterRowOptionsVisibility;
        }
        private void set_102_GridColumn_FilterRowOptionsVisibility(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.FilterRowOptionsVisibility = (global::Microsoft.UI.Xaml.Visibility) Value;
        }
        private object get_103_GridColumn_FilterRowCondition(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.FilterRowCondition;
        }
        private void set_103_GridColumn_FilterRowCondition(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.FilterRowCondition = (global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition) Value;
        }
        private object get_104_GridColumn_FilterPopupStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.FilterPopupStyle;
        }
        private void set_104_GridColumn_FilterPopupStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.FilterPopupStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_105_GridColumn_FilterPopupTemplate(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.FilterPopupTemplate;
        }
        private void set_105_GridColumn_FilterPopupTemplate(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.FilterPopupTemplate = (global::Microsoft.UI.Xaml.DataTemplate) Value;
        }
        private object get_106_GridColumn_AllowBlankFilters(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.AllowBlankFilters;
        }
        private void set_106_GridColumn_AllowBlankFilters(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.AllowBlankFilters = (System.Boolean) Value;
        }
        private object get_107_GridColumn_FilterRowText(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.FilterRowText;
        }
        private object get_108_GridColumn_IsCaseSensitiveFilterRow(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.IsCaseSensitiveFilterRow;
        }
        private void set_108_GridColumn_IsCaseSensitiveFilterRow(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.IsCaseSensitiveFilterRow = (System.Boolean) Value;
        }
        private object get_109_GridColumn_GroupMode(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.GroupMode;
        }
        private void set_109_GridColumn_GroupMode(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.GroupMode = (global::Syncfusion.UI.Xaml.Data.DataReflectionMode) Value;
        }
        private object get_110_GridColumn_SortMode(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.SortMode;
        }
        private void set_110_GridColumn_SortMode(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.SortMode = (global::Syncfusion.UI.Xaml.Data.DataReflectionMode) Value;
        }
        private object get_111_GridColumn_CellType(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).CellType;
        }
        private object get_112_GridColumn_FilteredFrom(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.FilteredFrom;
        }
        private void set_112_GridColumn_FilteredFrom(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.FilteredFrom = (global::Syncfusion.UI.Xaml.Grids.FilteredFrom) Value;
        }
        private object get_113_GridColumn_FilterPredicates(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.FilterPredicates;
        }
        private object get_114_FilterPredicate_FilterType(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.FilterPredicate target = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)instance;
            return target.FilterType;
        }
        private void set_114_FilterPredicate_FilterType(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.FilterPredicate target = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)instance;
            target.FilterType = (global::Syncfusion.UI.Xaml.Data.FilterType) Value;
        }
        private object get_115_FilterPredicate_FilterValue(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.FilterPredicate target = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)instance;
            return target.FilterValue;
        }
        private void set_115_FilterPredicate_FilterValue(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.FilterPredicate target = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)instance;
            target.FilterValue = Value;
        }
        private object get_116_FilterPredicate_PredicateType(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.FilterPredicate target = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)instance;
            return target.PredicateType;
        }
        private void set_116_FilterPredicate_PredicateType(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.FilterPredicate target = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)instance;
            target.PredicateType = (global::Syncfusion.UI.Xaml.Data.PredicateType) Value;
        }
        private object get_117_FilterPredicate_FilterBehavior(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.FilterPredicate target = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)instance;
            return target.FilterBehavior;
        }
        private void set_117_FilterPredicate_FilterBehavior(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.FilterPredicate target = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)instance;
            target.FilterBehavior = (global::Syncfusion.UI.Xaml.Data.FilterBehavior) Value;
        }
        private object get_118_FilterPredicate_IsCaseSensitive(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.FilterPredicate target = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)instance;
            return target.IsCaseSensitive;
        }
        private void set_118_FilterPredicate_IsCaseSensitive(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.FilterPredicate target = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)instance;
            target.IsCaseSensitive = (System.Boolean) Value;
        }
        private object get_119_FilterPredicate_FilterMode(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.FilterPredicate target = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)instance;
            return target.FilterMode;
        }
        private void set_119_FilterPredicate_FilterMode(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.FilterPredicate target = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)instance;
            target.FilterMode = (global::Syncfusion.UI.Xaml.Data.ColumnFilter) Value;
        }
        private object get_120_GridColumn_FilterBehavior(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.FilterBehavior;
        }
        private void set_120_GridColumn_FilterBehavior(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.FilterBehavior = (global::Syncfusion.UI.Xaml.Data.FilterBehavior) Value;
        }
        private object get_121_GridColumn_ColumnFilter(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.ColumnFilter;
        }
        private void set_121_GridColumn_ColumnFilter(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.ColumnFilter = (global::Syncfusion.UI.Xaml.Data.ColumnFilter) Value;
        }
        private object get_122_GridColumn_FilterRowEditorType(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            return target.FilterRowEditorType;
        }
        private void set_122_GridColumn_FilterRowEditorType(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn target = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance;
            target.FilterRowEditorType = (System.String) Value;
        }
        private object get_123_GridColumnBase_IsAutoGenerated(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance).IsAutoGenerated;
        }
        private object get_124_GridColumnBase_ActualWidth(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance).ActualWidth;
        }
        private object get_125_GridColumnBase_MappingName(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.MappingName;
        }
        private void set_125_GridColumnBase_MappingName(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.MappingName = (System.String) Value;
        }
        private object get_126_GridColumnBase_HeaderText(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.HeaderText;
        }
        private void set_126_GridColumnBase_HeaderText(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.HeaderText = (System.String) Value;
        }
        private object get_127_GridColumnBase_AllowEditing(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.AllowEditing;
        }
        private void set_127_GridColumnBase_AllowEditing(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.AllowEditing = (System.Boolean) Value;
        }
        private object get_128_GridColumnBase_IsReadOnly(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.IsReadOnly;
        }
        private void set_128_GridColumnBase_IsReadOnly(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.IsReadOnly = (System.Boolean) Value;
        }
        private object get_129_GridColumnBase_DataValidationMode(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.DataValidationMode;
        }
        private void set_129_GridColumnBase_DataValidationMode(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.DataValidationMode = (global::Syncfusion.UI.Xaml.Grids.GridValidationMode) Value;
        }
        private object get_130_GridColumnBase_UpdateTrigger(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.UpdateTrigger;
        }
        private void set_130_GridColumnBase_UpdateTrigger(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.UpdateTrigger = (global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger) Value;
        }
        private object get_131_GridColumnBase_Padding(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.Padding;
        }
        private void set_131_GridColumnBase_Padding(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.Padding = (global::Microsoft.UI.Xaml.Thickness) Value;
        }
        private object get_132_GridColumnBase_AllowFocus(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.AllowFocus;
        }
        private void set_132_GridColumnBase_AllowFocus(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.AllowFocus = (System.Boolean) Value;
        }
        private object get_133_GridColumnBase_HeaderTemplate(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.HeaderTemplate;
        }
        private void set_133_GridColumnBase_HeaderTemplate(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate) Value;
        }
        private object get_134_GridColumnBase_CellTemplate(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.CellTemplate;
        }
        private void set_134_GridColumnBase_CellTemplate(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.CellTemplate = (global::Microsoft.UI.Xaml.DataTemplate) Value;
        }
        private object get_135_GridColumnBase_SetCellBoundValue(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.SetCellBoundValue;
        }
        private void set_135_GridColumnBase_SetCellBoundValue(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.SetCellBoundValue = (System.Boolean) Value;
        }
        private object get_136_GridColumnBase_CellTemplateSelector(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.CellTemplateSelector;
        }
        private void set_136_GridColumnBase_CellTemplateSelector(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.CellTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector) Value;
        }
        private object get_137_GridColumnBase_CellStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.CellStyle;
        }
        private void set_137_GridColumnBase_CellStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.CellStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_138_GridColumnBase_CellStyleSelector(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.CellStyleSelector;
        }
        private void set_138_GridColumnBase_CellStyleSelector(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.CellStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector) Value;
        }
        private object get_139_GridColumnBase_HeaderStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.HeaderStyle;
        }
        private void set_139_GridColumnBase_HeaderStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.HeaderStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_140_GridColumnBase_AllowSorting(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.AllowSorting;
        }
        private void set_140_GridColumnBase_AllowSorting(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.AllowSorting = (System.Boolean) Value;
        }
        private object get_141_GridColumnBase_VerticalAlignment(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.VerticalAlignment;
        }
        private void set_141_GridColumnBase_VerticalAlignment(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            target.VerticalAlignment = (global::Microsoft.UI.Xaml.VerticalAlignment) Value;
        }
        private object get_142_GridColumnBase_TextAlignment(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.GridColumnBase target = (global::Syncfusion.UI.Xaml.Grids.GridColumnBase)instance;
            return target.TextAlignment;
        }
    }
}
