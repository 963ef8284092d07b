#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Instandhaltung_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private void set_75_NavigationViewItem_MenuItemsSource(object instance, global::System.Object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).MenuItemsSource = Value;
        }

        private object get_76_NavigationViewItem_SelectsOnInvoked(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).SelectsOnInvoked;
        }

        private void set_76_NavigationViewItem_SelectsOnInvoked(object instance, global::System.Object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).SelectsOnInvoked = (global::System.Boolean)Value;
        }

        private object get_77_AufgabeDetailContent_ViewModel(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailContent)instance).ViewModel;
        }

        private object get_78_AufgabeMesswertContent_ViewModel(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeMesswertContent)instance).ViewModel;
        }

        private object get_79_AufgabeSambesiApiContent_ViewModel(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeSambesiApiContent)instance).ViewModel;
        }

        private object get_80_PlanungZeitZustandsorientiertContent_ViewModel(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.PlanungZeitZustandsorientiertContent)instance).ViewModel;
        }

        private object get_81_PlanungZustandsorientiertContent_ViewModel(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.PlanungZustandsorientiertContent)instance).ViewModel;
        }

        private object get_82_PlanungZeitorientiertContent_ViewModel(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.PlanungZeitorientiertContent)instance).ViewModel;
        }

        private object get_83_PlanungEinmaligContent_ViewModel(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.PlanungEinmaligContent)instance).ViewModel;
        }

        private object get_84_SfComboBox_Items(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).Items;
        }

        private object get_85_DropDownListBase_Header(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).Header;
        }

        private void set_85_DropDownListBase_Header(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).Header = Value;
        }

        private object get_86_DropDownListBase_DisplayMemberPath(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).DisplayMemberPath;
        }

        private void set_86_DropDownListBase_DisplayMemberPath(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).DisplayMemberPath = (global::System.String)Value;
        }

        private object get_87_DropDownListBase_SelectedValuePath(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).SelectedValuePath;
        }

        private void set_87_DropDownListBase_SelectedValuePath(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).SelectedValuePath = (global::System.String)Value;
        }

        private object get_88_DropDownListBase_ItemsSource(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).ItemsSource;
        }

        private void set_88_DropDownListBase_ItemsSource(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).ItemsSource = Value;
        }

        private object get_89_SfComboBox_IsEditable(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).IsEditable;
        }

        private void set_89_SfComboBox_IsEditable(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).IsEditable = (global::System.Boolean)Value;
        }

        private object get_90_SfComboBox_IsTextSearchEnabled(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).IsTextSearchEnabled;
        }

        private void set_90_SfComboBox_IsTextSearchEnabled(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).IsTextSearchEnabled = (global::System.Boolean)Value;
        }

        private object get_91_SfComboBox_IsFilteringEnabled(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).IsFilteringEnabled;
        }

        private void set_91_SfComboBox_IsFilteringEnabled(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).IsFilteringEnabled = (global::System.Boolean)Value;
        }

        private object get_92_SfComboBox_SelectionChangeTrigger(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).SelectionChangeTrigger;
        }

        private void set_92_SfComboBox_SelectionChangeTrigger(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).SelectionChangeTrigger = (global::Syncfusion.UI.Xaml.Editors.ComboBoxSelectionChangeTrigger)Value;
        }

        private object get_93_SfComboBox_SelectedIndex(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).SelectedIndex;
        }

        private void set_93_SfComboBox_SelectedIndex(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).SelectedIndex = (global::System.Int32)Value;
        }

        private object get_94_SfComboBox_TextSearchMode(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).TextSearchMode;
        }

        private void set_94_SfComboBox_TextSearchMode(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).TextSearchMode = (global::Syncfusion.UI.Xaml.Editors.ComboBoxTextSearchMode)Value;
        }

        private object get_95_SfComboBox_SelectionBoxItemTemplate(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).SelectionBoxItemTemplate;
        }

        private void set_95_SfComboBox_SelectionBoxItemTemplate(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).SelectionBoxItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }

        private object get_96_SfComboBox_MultiSelectionDisplayMode(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).MultiSelectionDisplayMode;
        }

        private void set_96_SfComboBox_MultiSelectionDisplayMode(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).MultiSelectionDisplayMode = (global::Syncfusion.UI.Xaml.Editors.ComboBoxMultiSelectionDisplayMode)Value;
        }

        private object get_97_SfComboBox_SelectionMode(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).SelectionMode;
        }

        private void set_97_SfComboBox_SelectionMode(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).SelectionMode = (global::Syncfusion.UI.Xaml.Editors.ComboBoxSelectionMode)Value;
        }

        private object get_98_SfComboBox_DelimiterText(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).DelimiterText;
        }

        private void set_98_SfComboBox_DelimiterText(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).DelimiterText = (global::System.String)Value;
        }

        private object get_99_SfComboBox_IsMultiSelectCheckBoxEnabled(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).IsMultiSelectCheckBoxEnabled;
        }

        private void set_99_SfComboBox_IsMultiSelectCheckBoxEnabled(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).IsMultiSelectCheckBoxEnabled = (global::System.Boolean)Value;
        }

        private object get_100_SfComboBox_ItemContainerStyle(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).ItemContainerStyle;
        }

        private void set_100_SfComboBox_ItemContainerStyle(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).ItemContainerStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        private object get_101_SfComboBox_ItemContainerStyleSelector(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).ItemContainerStyleSelector;
        }

        private void set_101_SfComboBox_ItemContainerStyleSelector(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).ItemContainerStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector)Value;
        }

        private object get_102_SfComboBox_FilterBehavior(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).FilterBehavior;
        }

        private void set_102_SfComboBox_FilterBehavior(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).FilterBehavior = (global::Syncfusion.UI.Xaml.Editors.IComboBoxFilterBehavior)Value;
        }

        private object get_103_SfComboBox_SearchBehavior(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).SearchBehavior;
        }

        private void set_103_SfComboBox_SearchBehavior(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).SearchBehavior = (global::Syncfusion.UI.Xaml.Editors.IComboBoxSearchBehavior)Value;
        }

        private object get_104_SfComboBox_TextHighlightMode(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).TextHighlightMode;
        }

        private void set_104_SfComboBox_TextHighlightMode(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).TextHighlightMode = (global::Syncfusion.UI.Xaml.Editors.ComboBoxTextHighlightMode)Value;
        }

        private object get_105_SfComboBox_AutoAppendType(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).AutoAppendType;
        }

        private void set_105_SfComboBox_AutoAppendType(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance).AutoAppendType = (global::Syncfusion.UI.Xaml.Editors.ComboBoxAutoAppendType)Value;
        }

        private object get_106_DropDownListBase_Text(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).Text;
        }

        private void set_106_DropDownListBase_Text(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).Text = (global::System.String)Value;
        }

        private object get_107_DropDownListBase_TextMemberPath(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TextMemberPath;
        }

        private void set_107_DropDownListBase_TextMemberPath(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TextMemberPath = (global::System.String)Value;
        }

        private object get_108_DropDownListBase_TextBoxStyle(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TextBoxStyle;
        }

        private void set_108_DropDownListBase_TextBoxStyle(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TextBoxStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        private object get_109_DropDownListBase_PlaceholderText(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).PlaceholderText;
        }

        private void set_109_DropDownListBase_PlaceholderText(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).PlaceholderText = (global::System.String)Value;
        }

        private object get_110_DropDownListBase_PlaceholderForeground(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).PlaceholderForeground;
        }

        private void set_110_DropDownListBase_PlaceholderForeground(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).PlaceholderForeground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        private object get_111_DropDownListBase_HeaderTemplate(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).HeaderTemplate;
        }

        private void set_111_DropDownListBase_HeaderTemplate(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }

        private object get_112_DropDownListBase_Description(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).Description;
        }

        private void set_112_DropDownListBase_Description(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).Description = Value;
        }

        private object get_113_DropDownListBase_ItemTemplate(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).ItemTemplate;
        }

        private void set_113_DropDownListBase_ItemTemplate(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).ItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }

        private object get_114_DropDownListBase_ItemTemplateSelector(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).ItemTemplateSelector;
        }

        private void set_114_DropDownListBase_ItemTemplateSelector(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).ItemTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }

        private object get_115_DropDownListBase_SelectedItem(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).SelectedItem;
        }

        private void set_115_DropDownListBase_SelectedItem(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).SelectedItem = Value;
        }

        private object get_116_DropDownListBase_SelectedItems(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).SelectedItems;
        }

        private object get_117_DropDownListBase_GroupStyle(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).GroupStyle;
        }

        private object get_118_DropDownListBase_IsDropDownOpen(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).IsDropDownOpen;
        }

        private void set_118_DropDownListBase_IsDropDownOpen(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).IsDropDownOpen = (global::System.Boolean)Value;
        }

        private object get_119_DropDownListBase_MaxDropDownHeight(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).MaxDropDownHeight;
        }

        private void set_119_DropDownListBase_MaxDropDownHeight(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).MaxDropDownHeight = (global::System.Double)Value;
        }

        private object get_120_DropDownListBase_TokenItemTemplate(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TokenItemTemplate;
        }

        private void set_120_DropDownListBase_TokenItemTemplate(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TokenItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }

        private object get_121_DropDownListBase_TokenItemTemplateSelector(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TokenItemTemplateSelector;
        }

        private void set_121_DropDownListBase_TokenItemTemplateSelector(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TokenItemTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }

        private object get_122_DropDownListBase_TokenItemStyle(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TokenItemStyle;
        }

        private void set_122_DropDownListBase_TokenItemStyle(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TokenItemStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        private object get_123_DropDownListBase_TokenItemStyleSelector(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TokenItemStyleSelector;
        }

        private void set_123_DropDownListBase_TokenItemStyleSelector(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TokenItemStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector)Value;
        }

        private object get_124_DropDownListBase_SelectedValue(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).SelectedValue;
        }

        private void set_124_DropDownListBase_SelectedValue(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).SelectedValue = Value;
        }

        private object get_125_DropDownListBase_LeadingView(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).LeadingView;
        }

        private void set_125_DropDownListBase_LeadingView(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).LeadingView = Value;
        }

        private object get_126_DropDownListBase_TrailingView(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TrailingView;
        }

        private void set_126_DropDownListBase_TrailingView(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).TrailingView = Value;
        }

        private object get_127_DropDownListBase_HighlightedTextForeground(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).HighlightedTextForeground;
        }

        private void set_127_DropDownListBase_HighlightedTextForeground(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).HighlightedTextForeground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        private object get_128_DropDownListBase_HighlightedTextFontWeight(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).HighlightedTextFontWeight;
        }

        private void set_128_DropDownListBase_HighlightedTextFontWeight(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).HighlightedTextFontWeight = (global::Windows.UI.Text.FontWeight)Value;
        }

        private object get_129_DropDownListBase_HighlightedTextFontStyle(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).HighlightedTextFontStyle;
        }

        private void set_129_DropDownListBase_HighlightedTextFontStyle(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).HighlightedTextFontStyle = (global::System.Nullable<global::Windows.UI.Text.FontStyle>)Value;
        }

        private object get_130_DropDownListBase_HighlightedTextFontSize(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).HighlightedTextFontSize;
        }

        private void set_130_DropDownListBase_HighlightedTextFontSize(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).HighlightedTextFontSize = (global::System.Nullable<global::System.Double>)Value;
        }

        private object get_131_DropDownListBase_singleSelectionSuggestionTextBlock(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).singleSelectionSuggestionTextBlock;
        }

        private void set_131_DropDownListBase_singleSelectionSuggestionTextBlock(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).singleSelectionSuggestionTextBlock = (global::Microsoft.UI.Xaml.Controls.TextBlock)Value;
        }

        private object get_132_DropDownListBase_multiSelectionSuggestionTextBlock(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).multiSelectionSuggestionTextBlock;
        }

        private void set_132_DropDownListBase_multiSelectionSuggestionTextBlock(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance).multiSelectionSuggestionTextBlock = (global::Microsoft.UI.Xaml.Controls.TextBlock)Value;
        }

        private object get_133_MultiselectComboBoxExtensions_SelectedValues(object instance)
        {
            return global::Valmedor.SambesiDesktop.Core.Extensions.MultiselectComboBoxExtensions.GetSelectedValues((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance);
        }

        private void set_133_MultiselectComboBoxExtensions_SelectedValues(object instance, global::System.Object Value)
        {
            global::Valmedor.SambesiDesktop.Core.Extensions.MultiselectComboBoxExtensions.SetSelectedValues((global::Syncfusion.UI.Xaml.Editors.SfComboBox)instance, (global::System.Collections.IEnumerable)Value);
        }

        private object get_134_FocusExtension_IsFocused(object instance)
        {
            return global::Valmedor.SambesiDesktop.Core.Extensions.FocusExtension.GetIsFocused((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_134_FocusExtension_IsFocused(object instance, global::System.Object Value)
        {
            global::Valmedor.SambesiDesktop.Core.Extensions.FocusExtension.SetIsFocused((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::System.Nullable<global::System.Boolean>)Value);
        }

        private object get_135_ContentWithCommandBarView_CommandBar(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailMultiEditVm>)instance).CommandBar;
        }

        private object get_136_ContentWithCommandBarView_ViewModel(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailMultiEditVm>)instance).ViewModel;
        }

        private object get_137_ContentWithCommandBarView_CommandBarView(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailMultiEditVm>)instance).CommandBarView;
        }

        private object get_138_ValmedorSfDataGrid_ItemsSource(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).ItemsSource;
        }

        private void set_138_ValmedorSfDataGrid_ItemsSource(object instance, global::System.Object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).ItemsSource = Value;
        }

        private object get_139_ValmedorSfDataGrid_IsMultiSelect(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).IsMultiSelect;
        }

        private void set_139_ValmedorSfDataGrid_IsMultiSelect(object instance, global::System.Object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).IsMultiSelect = (global::System.Boolean)Value;
        }

        private object get_140_ValmedorSfDataGrid_SelectedItems(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).SelectedItems;
        }

        private void set_140_ValmedorSfDataGrid_SelectedItems(object instance, global::System.Object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<object>)Value;
        }

        private object get_141_ValmedorSfDataGrid_IsBusy(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).IsBusy;
        }

        private void set_141_ValmedorSfDataGrid_IsBusy(object instance, global::System.Object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).IsBusy = (global::System.Boolean)Value;
        }

        private object get_142_ValmedorSfDataGrid_RowStyleSelector(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).RowStyleSelector;
        }

        private void set_142_ValmedorSfDataGrid_RowStyleSelector(object instance, global::System.Object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).RowStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector)Value;
        }

        private object get_143_ValmedorSfDataGrid_PrimaryCommandBarElements(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).PrimaryCommandBarElements;
        }

        private object get_144_ValmedorSfDataGrid_SecondaryCommandBarElements(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).SecondaryCommandBarElements;
        }

        private object get_145_ValmedorSfDataGrid_Columns(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).Columns;
        }

        private void set_145_ValmedorSfDataGrid_Columns(object instance, global::System.Object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid)instance).Columns = (global::Syncfusion.UI.Xaml.DataGrid.Columns)Value;
        }

        private object get_146_GridColumn_ColumnMemberType(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).ColumnMemberType;
        }

        private void set_146_GridColumn_ColumnMemberType(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).ColumnMemberType = (global::System.Type)Value;
        }

        private object get_147_GridColumn_FilterRowCellStyle(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).FilterRowCellStyle;
        }

        private void set_147_GridColumn_FilterRowCellStyle(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).FilterRowCellStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        private object get_148_GridColumn_UseBindingValue(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).UseBindingValue;
        }

        private void set_148_GridColumn_UseBindingValue(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).UseBindingValue = (global::System.Boolean)Value;
        }

        private object get_149_GridColumn_ColumnWidthMode(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).ColumnWidthMode;
        }

        private void set_149_GridColumn_ColumnWidthMode(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).ColumnWidthMode = (global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode)Value;
        }

        private object get_150_GridColumn_AllowDragging(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).AllowDragging;
        }

        private void set_150_GridColumn_AllowDragging(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).AllowDragging = (global::System.Boolean)Value;
        }

        private object get_151_GridColumn_AllowGrouping(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).AllowGrouping;
        }

        private void set_151_GridColumn_AllowGrouping(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).AllowGrouping = (global::System.Boolean)Value;
        }

        private object get_152_GridColumn_AllowResizing(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).AllowResizing;
        }

        private void set_152_GridColumn_AllowResizing(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).AllowResizing = (global::System.Boolean)Value;
        }

        private object get_153_GridColumn_AllowFiltering(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).AllowFiltering;
        }

        private void set_153_GridColumn_AllowFiltering(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).AllowFiltering = (global::System.Boolean)Value;
        }

        private object get_154_GridColumn_ImmediateUpdateColumnFilter(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).ImmediateUpdateColumnFilter;
        }

        private void set_154_GridColumn_ImmediateUpdateColumnFilter(object instance, global::System.Object Value)
        {
            ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)instance).ImmediateUpdateColumnFilter = (global::System.Boolean)Value;
        }
    }
}
