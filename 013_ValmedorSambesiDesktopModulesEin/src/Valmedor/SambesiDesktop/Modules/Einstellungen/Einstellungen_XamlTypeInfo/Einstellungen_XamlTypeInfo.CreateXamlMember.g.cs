#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Einstellungen_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            XamlMember xamlMember = null;

            switch(longMemberName)
            {
            case "Prism.Mvvm.ViewModelLocator.AutoWireViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Prism.Mvvm.ViewModelLocator");
                    xamlMember = new XamlMember(this, "AutoWireViewModel", "System.Nullable`1<Boolean>");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_0_ViewModelLocator_AutoWireViewModel;
                    xamlMember.Setter = set_0_ViewModelLocator_AutoWireViewModel;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneToggleButtonVisible":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsPaneToggleButtonVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_1_NavigationView_IsPaneToggleButtonVisible;
                    xamlMember.Setter = set_1_NavigationView_IsPaneToggleButtonVisible;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneVisible":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsPaneVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_2_NavigationView_IsPaneVisible;
                    xamlMember.Setter = set_2_NavigationView_IsPaneVisible;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.AlwaysShowHeader":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "AlwaysShowHeader", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_3_NavigationView_AlwaysShowHeader;
                    xamlMember.Setter = set_3_NavigationView_AlwaysShowHeader;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackButtonVisible":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsBackButtonVisible", "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_4_NavigationView_IsBackButtonVisible;
                    xamlMember.Setter = set_4_NavigationView_IsBackButtonVisible;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemsSource":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_5_NavigationView_MenuItemsSource;
                    xamlMember.Setter = set_5_NavigationView_MenuItemsSource;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.SelectedItem":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "SelectedItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_6_NavigationView_SelectedItem;
                    xamlMember.Setter = set_6_NavigationView_SelectedItem;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsSettingsVisible":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsSettingsVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_7_NavigationView_IsSettingsVisible;
                    xamlMember.Setter = set_7_NavigationView_IsSettingsVisible;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneDisplayMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneDisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_8_NavigationView_PaneDisplayMode;
                    xamlMember.Setter = set_8_NavigationView_PaneDisplayMode;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsTitleBarAutoPaddingEnabled":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsTitleBarAutoPaddingEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_9_NavigationView_IsTitleBarAutoPaddingEnabled;
                    xamlMember.Setter = set_9_NavigationView_IsTitleBarAutoPaddingEnabled;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.AutoSuggestBox":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "AutoSuggestBox", "Microsoft.UI.Xaml.Controls.AutoSuggestBox");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_10_NavigationView_AutoSuggestBox;
                    xamlMember.Setter = set_10_NavigationView_AutoSuggestBox;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.CompactModeThresholdWidth":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "CompactModeThresholdWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_11_NavigationView_CompactModeThresholdWidth;
                    xamlMember.Setter = set_11_NavigationView_CompactModeThresholdWidth;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.CompactPaneLength":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "CompactPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_12_NavigationView_CompactPaneLength;
                    xamlMember.Setter = set_12_NavigationView_CompactPaneLength;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.ContentOverlay":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "ContentOverlay", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_13_NavigationView_ContentOverlay;
                    xamlMember.Setter = set_13_NavigationView_ContentOverlay;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.DisplayMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "DisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_14_NavigationView_DisplayMode;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.ExpandedModeThresholdWidth":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "ExpandedModeThresholdWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_15_NavigationView_ExpandedModeThresholdWidth;
                    xamlMember.Setter = set_15_NavigationView_ExpandedModeThresholdWidth;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItems":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "FooterMenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_16_NavigationView_FooterMenuItems;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItemsSource":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "FooterMenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_17_NavigationView_FooterMenuItemsSource;
                    xamlMember.Setter = set_17_NavigationView_FooterMenuItemsSource;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.Header":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_18_NavigationView_Header;
                    xamlMember.Setter = set_18_NavigationView_Header;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.HeaderTemplate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_19_NavigationView_HeaderTemplate;
                    xamlMember.Setter = set_19_NavigationView_HeaderTemplate;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackEnabled":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsBackEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_20_NavigationView_IsBackEnabled;
                    xamlMember.Setter = set_20_NavigationView_IsBackEnabled;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneOpen":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsPaneOpen", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_21_NavigationView_IsPaneOpen;
                    xamlMember.Setter = set_21_NavigationView_IsPaneOpen;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyle":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemContainerStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_22_NavigationView_MenuItemContainerStyle;
                    xamlMember.Setter = set_22_NavigationView_MenuItemContainerStyle;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyleSelector":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemContainerStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_23_NavigationView_MenuItemContainerStyleSelector;
                    xamlMember.Setter = set_23_NavigationView_MenuItemContainerStyleSelector;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_24_NavigationView_MenuItemTemplate;
                    xamlMember.Setter = set_24_NavigationView_MenuItemTemplate;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplateSelector":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_25_NavigationView_MenuItemTemplateSelector;
                    xamlMember.Setter = set_25_NavigationView_MenuItemTemplateSelector;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItems":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_26_NavigationView_MenuItems;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.OpenPaneLength":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "OpenPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_27_NavigationView_OpenPaneLength;
                    xamlMember.Setter = set_27_NavigationView_OpenPaneLength;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.OverflowLabelMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "OverflowLabelMode", "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_28_NavigationView_OverflowLabelMode;
                    xamlMember.Setter = set_28_NavigationView_OverflowLabelMode;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneCustomContent":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneCustomContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_29_NavigationView_PaneCustomContent;
                    xamlMember.Setter = set_29_NavigationView_PaneCustomContent;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneFooter":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneFooter", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_30_NavigationView_PaneFooter;
                    xamlMember.Setter = set_30_NavigationView_PaneFooter;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneHeader":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneHeader", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_31_NavigationView_PaneHeader;
                    xamlMember.Setter = set_31_NavigationView_PaneHeader;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneTitle":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneTitle", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_32_NavigationView_PaneTitle;
                    xamlMember.Setter = set_32_NavigationView_PaneTitle;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneToggleButtonStyle":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneToggleButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_33_NavigationView_PaneToggleButtonStyle;
                    xamlMember.Setter = set_33_NavigationView_PaneToggleButtonStyle;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.SelectionFollowsFocus":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "SelectionFollowsFocus", "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_34_NavigationView_SelectionFollowsFocus;
                    xamlMember.Setter = set_34_NavigationView_SelectionFollowsFocus;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.SettingsItem":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "SettingsItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_35_NavigationView_SettingsItem;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.ShoulderNavigationEnabled":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "ShoulderNavigationEnabled", "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_36_NavigationView_ShoulderNavigationEnabled;
                    xamlMember.Setter = set_36_NavigationView_ShoulderNavigationEnabled;
                }
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.TemplateSettings":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_37_NavigationView_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Modules.Einstellungen.strings.LocEinstellungen.ResourceLoader":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.strings.LocEinstellungen");
                    xamlMember = new XamlMember(this, "ResourceLoader", "Windows.ApplicationModel.Resources.ResourceLoader");
                    xamlMember.Getter = get_38_LocEinstellungen_ResourceLoader;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension.Key":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension");
                    xamlMember = new XamlMember(this, "Key", "String");
                    xamlMember.Getter = get_39_BaseLocMarkupExtension_Key;
                    xamlMember.Setter = set_39_BaseLocMarkupExtension_Key;
                }
                break;
            case "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.ContainerEinstellungenNavigation.EinstellungenNavigationVm":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.ContainerEinstellungenNavigation");
                    xamlMember = new XamlMember(this, "EinstellungenNavigationVm", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.ContainerEinstellungenNavigationVm");
                    xamlMember.Getter = get_40_ContainerEinstellungenNavigation_EinstellungenNavigationVm;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailVm>.CommandBar":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar");
                    xamlMember.Getter = get_41_ContentWithCommandBarView_CommandBar;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailVm>.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailVm");
                    xamlMember.Getter = get_42_ContentWithCommandBarView_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailVm>.CommandBarView":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = get_43_ContentWithCommandBarView_CommandBarView;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.Title":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_44_DetailHeaderControl_Title;
                    xamlMember.Setter = set_44_DetailHeaderControl_Title;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControlVm");
                    xamlMember.Getter = get_45_DetailHeaderControl_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.SubTitle":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "SubTitle", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_46_DetailHeaderControl_SubTitle;
                    xamlMember.Setter = set_46_DetailHeaderControl_SubTitle;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.AnlageKnotenId":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "AnlageKnotenId", "System.Nullable`1<Int32>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_47_DetailHeaderControl_AnlageKnotenId;
                    xamlMember.Setter = set_47_DetailHeaderControl_AnlageKnotenId;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.Glyph":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "Glyph", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_48_DetailHeaderControl_Glyph;
                    xamlMember.Setter = set_48_DetailHeaderControl_Glyph;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.IconFontFamily":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "IconFontFamily", "Microsoft.UI.Xaml.Media.FontFamily");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_49_DetailHeaderControl_IconFontFamily;
                    xamlMember.Setter = set_49_DetailHeaderControl_IconFontFamily;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList.Errors":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList");
                    xamlMember = new XamlMember(this, "Errors", "System.Collections.ObjectModel.ObservableCollection`1<String>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_50_ValidationErrorList_Errors;
                    xamlMember.Setter = set_50_ValidationErrorList_Errors;
                }
                break;
            case "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailContent.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailContent");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen.KontaktArtDto>");
                    xamlMember.Getter = get_51_KontakttypDetailContent_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Extensions.FocusExtension.IsFocused":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Extensions.FocusExtension");
                    xamlMember = new XamlMember(this, "IsFocused", "System.Nullable`1<Boolean>");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_52_FocusExtension_IsFocused;
                    xamlMember.Setter = set_52_FocusExtension_IsFocused;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypenListeVm>.CommandBar":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypenListeVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar");
                    xamlMember.Getter = get_53_ContentWithCommandBarView_CommandBar;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypenListeVm>.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypenListeVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypenListeVm");
                    xamlMember.Getter = get_54_ContentWithCommandBarView_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypenListeVm>.CommandBarView":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypenListeVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = get_55_ContentWithCommandBarView_CommandBarView;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.ItemsSource":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "ItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_56_ValmedorSfDataGrid_ItemsSource;
                    xamlMember.Setter = set_56_ValmedorSfDataGrid_ItemsSource;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.SelectedItem":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "SelectedItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_57_ValmedorSfDataGrid_SelectedItem;
                    xamlMember.Setter = set_57_ValmedorSfDataGrid_SelectedItem;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.IsBusy":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IsBusy", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_58_ValmedorSfDataGrid_IsBusy;
                    xamlMember.Setter = set_58_ValmedorSfDataGrid_IsBusy;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.RecordDeletingCommand":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "RecordDeletingCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.Getter = get_59_ValmedorSfDataGrid_RecordDeletingCommand;
                    xamlMember.Setter = set_59_ValmedorSfDataGrid_RecordDeletingCommand;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.CellDoubleTappedCommand":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "CellDoubleTappedCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_60_ValmedorSfDataGrid_CellDoubleTappedCommand;
                    xamlMember.Setter = set_60_ValmedorSfDataGrid_CellDoubleTappedCommand;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.PrimaryCommandBarElements":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "PrimaryCommandBarElements", "System.Collections.ObjectModel.ObservableCollection`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_61_ValmedorSfDataGrid_PrimaryCommandBarElements;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.SortColumnDescriptions":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "SortColumnDescriptions", "Syncfusion.UI.Xaml.Grids.SortColumnDescriptions");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_62_ValmedorSfDataGrid_SortColumnDescriptions;
                    xamlMember.Setter = set_62_ValmedorSfDataGrid_SortColumnDescriptions;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.SortColumnDescription.ColumnName":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.SortColumnDescription");
                    xamlMember = new XamlMember(this, "ColumnName", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_63_SortColumnDescription_ColumnName;
                    xamlMember.Setter = set_63_SortColumnDescription_ColumnName;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.SortColumnDescription.SortDirection":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.SortColumnDescription");
                    xamlMember = new XamlMember(this, "SortDirection", "Syncfusion.UI.Xaml.Data.SortDirection");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_64_SortColumnDescription_SortDirection;
                    xamlMember.Setter = set_64_SortColumnDescription_SortDirection;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.Columns":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "Columns", "Syncfusion.UI.Xaml.DataGrid.Columns");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_65_ValmedorSfDataGrid_Columns;
                    xamlMember.Setter = set_65_ValmedorSfDataGrid_Columns;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.ColumnMemberType":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "ColumnMemberType", "System.Type");
                    xamlMember.Getter = get_66_GridColumn_ColumnMemberType;
                    xamlMember.Setter = set_66_GridColumn_ColumnMemberType;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowCellStyle":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterRowCellStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_67_GridColumn_FilterRowCellStyle;
                    xamlMember.Setter = set_67_GridColumn_FilterRowCellStyle;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.UseBindingValue":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "UseBindingValue", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_68_GridColumn_UseBindingValue;
                    xamlMember.Setter = set_68_GridColumn_UseBindingValue;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.ColumnWidthMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "ColumnWidthMode", "Syncfusion.UI.Xaml.Grids.ColumnWidthMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_69_GridColumn_ColumnWidthMode;
                    xamlMember.Setter = set_69_GridColumn_ColumnWidthMode;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowDragging":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "AllowDragging", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_70_GridColumn_AllowDragging;
                    xamlMember.Setter = set_70_GridColumn_AllowDragging;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowGrouping":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "AllowGrouping", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_71_GridColumn_AllowGrouping;
                    xamlMember.Setter = set_71_GridColumn_AllowGrouping;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowResizing":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "AllowResizing", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_72_GridColumn_AllowResizing;
                    xamlMember.Setter = set_72_GridColumn_AllowResizing;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowFiltering":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "AllowFiltering", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_73_GridColumn_AllowFiltering;
                    xamlMember.Setter = set_73_GridColumn_AllowFiltering;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.ImmediateUpdateColumnFilter":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "ImmediateUpdateColumnFilter", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_74_GridColumn_ImmediateUpdateColumnFilter;
                    xamlMember.Setter = set_74_GridColumn_ImmediateUpdateColumnFilter;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowOptionsVisibility":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterRowOptionsVisibility", "Microsoft.UI.Xaml.Visibility");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_75_GridColumn_FilterRowOptionsVisibility;
                    xamlMember.Setter = set_75_GridColumn_FilterRowOptionsVisibility;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowCondition":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterRowCondition", "Syncfusion.UI.Xaml.DataGrid.FilterRowCondition");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_76_GridColumn_FilterRowCondition;
                    xamlMember.Setter = set_76_GridColumn_FilterRowCondition;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterPopupStyle":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterPopupStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_77_GridColumn_FilterPopupStyle;
                    xamlMember.Setter = set_77_GridColumn_FilterPopupStyle;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterPopupTemplate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterPopupTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_78_GridColumn_FilterPopupTemplate;
                    xamlMember.Setter = set_78_GridColumn_FilterPopupTemplate;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowBlankFilters":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "AllowBlankFilters", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_79_GridColumn_AllowBlankFilters;
                    xamlMember.Setter = set_79_GridColumn_AllowBlankFilters;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowText":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterRowText", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_80_GridColumn_FilterRowText;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.IsCaseSensitiveFilterRow":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "IsCaseSensitiveFilterRow", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_81_GridColumn_IsCaseSensitiveFilterRow;
                    xamlMember.Setter = set_81_GridColumn_IsCaseSensitiveFilterRow;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.GroupMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "GroupMode", "Syncfusion.UI.Xaml.Data.DataReflectionMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_82_GridColumn_GroupMode;
                    xamlMember.Setter = set_82_GridColumn_GroupMode;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.SortMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "SortMode", "Syncfusion.UI.Xaml.Data.DataReflectionMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_83_GridColumn_SortMode;
                    xamlMember.Setter = set_83_GridColumn_SortMode;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.CellType":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "CellType", "String");
                    xamlMember.Getter = get_84_GridColumn_CellType;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilteredFrom":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilteredFrom", "Syncfusion.UI.Xaml.Grids.FilteredFrom");
                    xamlMember.Getter = get_85_GridColumn_FilteredFrom;
                    xamlMember.Setter = set_85_GridColumn_FilteredFrom;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterPredicates":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterPredicates", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Data.FilterPredicate>");
                    xamlMember.Getter = get_86_GridColumn_FilterPredicates;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Syncfusion.UI.Xaml.Data.FilterPredicate.FilterType":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
                    xamlMember = new XamlMember(this, "FilterType", "Syncfusion.UI.Xaml.Data.FilterType");
                    xamlMember.Getter = get_87_FilterPredicate_FilterType;
                    xamlMember.Setter = set_87_FilterPredicate_FilterType;
                }
                break;
            case "Syncfusion.UI.Xaml.Data.FilterPredicate.FilterValue":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
                    xamlMember = new XamlMember(this, "FilterValue", "Object");
                    xamlMember.Getter = get_88_FilterPredicate_FilterValue;
                    xamlMember.Setter = set_88_FilterPredicate_FilterValue;
                }
                break;
            case "Syncfusion.UI.Xaml.Data.FilterPredicate.PredicateType":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
                    xamlMember = new XamlMember(this, "PredicateType", "Syncfusion.UI.Xaml.Data.PredicateType");
                    xamlMember.Getter = get_89_FilterPredicate_PredicateType;
                    xamlMember.Setter = set_89_FilterPredicate_PredicateType;
                }
                break;
            case "Syncfusion.UI.Xaml.Data.FilterPredicate.FilterBehavior":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
                    xamlMember = new XamlMember(this, "FilterBehavior", "Syncfusion.UI.Xaml.Data.FilterBehavior");
                    xamlMember.Getter = get_90_FilterPredicate_FilterBehavior;
                    xamlMember.Setter = set_90_FilterPredicate_FilterBehavior;
                }
                break;
            case "Syncfusion.UI.Xaml.Data.FilterPredicate.IsCaseSensitive":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
                    xamlMember = new XamlMember(this, "IsCaseSensitive", "Boolean");
                    xamlMember.Getter = get_91_FilterPredicate_IsCaseSensitive;
                    xamlMember.Setter = set_91_FilterPredicate_IsCaseSensitive;
                }
                break;
            case "Syncfusion.UI.Xaml.Data.FilterPredicate.FilterMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
                    xamlMember = new XamlMember(this, "FilterMode", "Syncfusion.UI.Xaml.Data.ColumnFilter");
                    xamlMember.Getter = get_92_FilterPredicate_FilterMode;
                    xamlMember.Setter = set_92_FilterPredicate_FilterMode;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterBehavior":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterBehavior", "Syncfusion.UI.Xaml.Data.FilterBehavior");
                    xamlMember.Getter = get_93_GridColumn_FilterBehavior;
                    xamlMember.Setter = set_93_GridColumn_FilterBehavior;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.ColumnFilter":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "ColumnFilter", "Syncfusion.UI.Xaml.Data.ColumnFilter");
                    xamlMember.Getter = get_94_GridColumn_ColumnFilter;
                    xamlMember.Setter = set_94_GridColumn_ColumnFilter;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowEditorType":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterRowEditorType", "String");
                    xamlMember.Getter = get_95_GridColumn_FilterRowEditorType;
                    xamlMember.Setter = set_95_GridColumn_FilterRowEditorType;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.IsAutoGenerated":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "IsAutoGenerated", "Boolean");
                    xamlMember.Getter = get_96_GridColumnBase_IsAutoGenerated;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ActualWidth":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "ActualWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_97_GridColumnBase_ActualWidth;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.MappingName":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "MappingName", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_98_GridColumnBase_MappingName;
                    xamlMember.Setter = set_98_GridColumnBase_MappingName;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HeaderText":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "HeaderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_99_GridColumnBase_HeaderText;
                    xamlMember.Setter = set_99_GridColumnBase_HeaderText;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.AllowEditing":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "AllowEditing", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_100_GridColumnBase_AllowEditing;
                    xamlMember.Setter = set_100_GridColumnBase_AllowEditing;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.IsReadOnly":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "IsReadOnly", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_101_GridColumnBase_IsReadOnly;
                    xamlMember.Setter = set_101_GridColumnBase_IsReadOnly;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.DataValidationMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "DataValidationMode", "Syncfusion.UI.Xaml.Grids.GridValidationMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_102_GridColumnBase_DataValidationMode;
                    xamlMember.Setter = set_102_GridColumnBase_DataValidationMode;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.UpdateTrigger":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "UpdateTrigger", "Microsoft.UI.Xaml.Data.UpdateSourceTrigger");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_103_GridColumnBase_UpdateTrigger;
                    xamlMember.Setter = set_103_GridColumnBase_UpdateTrigger;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.Padding":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "Padding", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_104_GridColumnBase_Padding;
                    xamlMember.Setter = set_104_GridColumnBase_Padding;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.AllowFocus":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "AllowFocus", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_105_GridColumnBase_AllowFocus;
                    xamlMember.Setter = set_105_GridColumnBase_AllowFocus;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HeaderTemplate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_106_GridColumnBase_HeaderTemplate;
                    xamlMember.Setter = set_106_GridColumnBase_HeaderTemplate;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.CellTemplate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "CellTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_107_GridColumnBase_CellTemplate;
                    xamlMember.Setter = set_107_GridColumnBase_CellTemplate;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.SetCellBoundValue":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "SetCellBoundValue", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_108_GridColumnBase_SetCellBoundValue;
                    xamlMember.Setter = set_108_GridColumnBase_SetCellBoundValue;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.CellTemplateSelector":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "CellTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_109_GridColumnBase_CellTemplateSelector;
                    xamlMember.Setter = set_109_GridColumnBase_CellTemplateSelector;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.CellStyle":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "CellStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_110_GridColumnBase_CellStyle;
                    xamlMember.Setter = set_110_GridColumnBase_CellStyle;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.CellStyleSelector":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "CellStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_111_GridColumnBase_CellStyleSelector;
                    xamlMember.Setter = set_111_GridColumnBase_CellStyleSelector;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HeaderStyle":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "HeaderStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_112_GridColumnBase_HeaderStyle;
                    xamlMember.Setter = set_112_GridColumnBase_HeaderStyle;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.AllowSorting":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "AllowSorting", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_113_GridColumnBase_AllowSorting;
                    xamlMember.Setter = set_113_GridColumnBase_AllowSorting;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.VerticalAlignment":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "VerticalAlignment", "Microsoft.UI.Xaml.VerticalAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_114_GridColumnBase_VerticalAlignment;
                    xamlMember.Setter = set_114_GridColumnBase_VerticalAlignment;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.TextAlignment":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "TextAlignment", "Microsoft.UI.Xaml.TextAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_115_GridColumnBase_TextAlignment;
                    xamlMember.Setter = set_115_GridColumnBase_TextAlignment;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HorizontalHeaderContentAlignment":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "HorizontalHeaderContentAlignment", "Microsoft.UI.Xaml.HorizontalAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_116_GridColumnBase_HorizontalHeaderContentAlignment;
                    xamlMember.Setter = set_116_GridColumnBase_HorizontalHeaderContentAlignment;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.Width":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "Width", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_117_GridColumnBase_Width;
                    xamlMember.Setter = set_117_GridColumnBase_Width;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.IsHidden":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "IsHidden", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_118_GridColumnBase_IsHidden;
                    xamlMember.Setter = set_118_GridColumnBase_IsHidden;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.MaximumWidth":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "MaximumWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_119_GridColumnBase_MaximumWidth;
                    xamlMember.Setter = set_119_GridColumnBase_MaximumWidth;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.MinimumWidth":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "MinimumWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_120_GridColumnBase_MinimumWidth;
                    xamlMember.Setter = set_120_GridColumnBase_MinimumWidth;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ValueBinding":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "ValueBinding", "Microsoft.UI.Xaml.Data.BindingBase");
                    xamlMember.Getter = get_121_GridColumnBase_ValueBinding;
                    xamlMember.Setter = set_121_GridColumnBase_ValueBinding;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.DisplayBinding":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "DisplayBinding", "Microsoft.UI.Xaml.Data.BindingBase");
                    xamlMember.Getter = get_122_GridColumnBase_DisplayBinding;
                    xamlMember.Setter = set_122_GridColumnBase_DisplayBinding;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ShowHeaderToolTip":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "ShowHeaderToolTip", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_123_GridColumnBase_ShowHeaderToolTip;
                    xamlMember.Setter = set_123_GridColumnBase_ShowHeaderToolTip;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ToolTipTemplate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "ToolTipTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_124_GridColumnBase_ToolTipTemplate;
                    xamlMember.Setter = set_124_GridColumnBase_ToolTipTemplate;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HeaderToolTipTemplate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "HeaderToolTipTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_125_GridColumnBase_HeaderToolTipTemplate;
                    xamlMember.Setter = set_125_GridColumnBase_HeaderToolTipTemplate;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ToolTipTemplateSelector":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "ToolTipTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_126_GridColumnBase_ToolTipTemplateSelector;
                    xamlMember.Setter = set_126_GridColumnBase_ToolTipTemplateSelector;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ShowToolTip":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "ShowToolTip", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_127_GridColumnBase_ShowToolTip;
                    xamlMember.Setter = set_127_GridColumnBase_ShowToolTip;
                }
                break;
            case "Syncfusion.UI.Xaml.Grids.GridColumnBase.SetCellBoundToolTip":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "SetCellBoundToolTip", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_128_GridColumnBase_SetCellBoundToolTip;
                    xamlMember.Setter = set_128_GridColumnBase_SetCellBoundToolTip;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.ContextFlyout":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "ContextFlyout", "Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_129_ValmedorSfDataGrid_ContextFlyout;
                    xamlMember.Setter = set_129_ValmedorSfDataGrid_ContextFlyout;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.HasActiveFilters":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "HasActiveFilters", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_130_ValmedorSfDataGrid_HasActiveFilters;
                    xamlMember.Setter = set_130_ValmedorSfDataGrid_HasActiveFilters;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.HasGroups":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "HasGroups", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_131_ValmedorSfDataGrid_HasGroups;
                    xamlMember.Setter = set_131_ValmedorSfDataGrid_HasGroups;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.ItemsCount":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "ItemsCount", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_132_ValmedorSfDataGrid_ItemsCount;
                    xamlMember.Setter = set_132_ValmedorSfDataGrid_ItemsCount;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.SelectedItems":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "SelectedItems", "System.Collections.ObjectModel.ObservableCollection`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_133_ValmedorSfDataGrid_SelectedItems;
                    xamlMember.Setter = set_133_ValmedorSfDataGrid_SelectedItems;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.StandardGroupColumnDescriptions":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "StandardGroupColumnDescriptions", "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_134_ValmedorSfDataGrid_StandardGroupColumnDescriptions;
                    xamlMember.Setter = set_134_ValmedorSfDataGrid_StandardGroupColumnDescriptions;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription.ColumnName":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription");
                    xamlMember = new XamlMember(this, "ColumnName", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_135_GroupColumnDescription_ColumnName;
                    xamlMember.Setter = set_135_GroupColumnDescription_ColumnName;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription.KeySelector":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription");
                    xamlMember = new XamlMember(this, "KeySelector", "System.Func`3<String, Object, Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_136_GroupColumnDescription_KeySelector;
                    xamlMember.Setter = set_136_GroupColumnDescription_KeySelector;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription.Comparer":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription");
                    xamlMember = new XamlMember(this, "Comparer", "System.Collections.Generic.IComparer`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_137_GroupColumnDescription_Comparer;
                    xamlMember.Setter = set_137_GroupColumnDescription_Comparer;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription.SortGroupRecords":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription");
                    xamlMember = new XamlMember(this, "SortGroupRecords", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_138_GroupColumnDescription_SortGroupRecords;
                    xamlMember.Setter = set_138_GroupColumnDescription_SortGroupRecords;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.SecondaryCommandBarElements":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "SecondaryCommandBarElements", "System.Collections.ObjectModel.ObservableCollection`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_139_ValmedorSfDataGrid_SecondaryCommandBarElements;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.IsStandardgruppierungAktiv":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IsStandardgruppierungAktiv", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_140_ValmedorSfDataGrid_IsStandardgruppierungAktiv;
                    xamlMember.Setter = set_140_ValmedorSfDataGrid_IsStandardgruppierungAktiv;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.CommandBarSichtbar":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "CommandBarSichtbar", "Boolean");
                    xamlMember.Getter = get_141_ValmedorSfDataGrid_CommandBarSichtbar;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.TableSummaryRows":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "TableSummaryRows", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_142_ValmedorSfDataGrid_TableSummaryRows;
                    xamlMember.Setter = set_142_ValmedorSfDataGrid_TableSummaryRows;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.Name":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "Name", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_143_GridSummaryRow_Name;
                    xamlMember.Setter = set_143_GridSummaryRow_Name;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.ShowSummaryInRow":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "ShowSummaryInRow", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_144_GridSummaryRow_ShowSummaryInRow;
                    xamlMember.Setter = set_144_GridSummaryRow_ShowSummaryInRow;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.CalculationUnit":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "CalculationUnit", "Syncfusion.UI.Xaml.Data.SummaryCalculationUnit");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_145_GridSummaryRow_CalculationUnit;
                    xamlMember.Setter = set_145_GridSummaryRow_CalculationUnit;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.SummaryColumns":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "SummaryColumns", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Data.ISummaryColumn>");
                    xamlMember.Getter = get_146_GridSummaryRow_SummaryColumns;
                    xamlMember.Setter = set_146_GridSummaryRow_SummaryColumns;
                }
                break;
            case "Syncfusion.UI.Xaml.Data.ISummaryColumn.CustomAggregate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
                    xamlMember = new XamlMember(this, "CustomAggregate", "Syncfusion.UI.Xaml.Data.ISummaryAggregate");
                    xamlMember.Getter = get_147_ISummaryColumn_CustomAggregate;
                    xamlMember.Setter = set_147_ISummaryColumn_CustomAggregate;
                }
                break;
            case "Syncfusion.UI.Xaml.Data.ISummaryColumn.Format":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
                    xamlMember = new XamlMember(this, "Format", "String");
                    xamlMember.Getter = get_148_ISummaryColumn_Format;
                    xamlMember.Setter = set_148_ISummaryColumn_Format;
                }
                break;
            case "Syncfusion.UI.Xaml.Data.ISummaryColumn.MappingName":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
                    xamlMember = new XamlMember(this, "MappingName", "String");
                    xamlMember.Getter = get_149_ISummaryColumn_MappingName;
                    xamlMember.Setter = set_149_ISummaryColumn_MappingName;
                }
                break;
            case "Syncfusion.UI.Xaml.Data.ISummaryColumn.Name":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
                    xamlMember = new XamlMember(this, "Name", "String");
                    xamlMember.Getter = get_150_ISummaryColumn_Name;
                    xamlMember.Setter = set_150_ISummaryColumn_Name;
                }
                break;
            case "Syncfusion.UI.Xaml.Data.ISummaryColumn.SummaryType":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
                    xamlMember = new XamlMember(this, "SummaryType", "Syncfusion.UI.Xaml.Data.SummaryType");
                    xamlMember.Getter = get_151_ISummaryColumn_SummaryType;
                    xamlMember.Setter = set_151_ISummaryColumn_SummaryType;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.Title":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_152_GridSummaryRow_Title;
                    xamlMember.Setter = set_152_GridSummaryRow_Title;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.TitleTemplate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "TitleTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.Getter = get_153_GridSummaryRow_TitleTemplate;
                    xamlMember.Setter = set_153_GridSummaryRow_TitleTemplate;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.TitleTemplateSelector":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "TitleTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.Getter = get_154_GridSummaryRow_TitleTemplateSelector;
                    xamlMember.Setter = set_154_GridSummaryRow_TitleTemplateSelector;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.TitleColumnCount":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "TitleColumnCount", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_155_GridSummaryRow_TitleColumnCount;
                    xamlMember.Setter = set_155_GridSummaryRow_TitleColumnCount;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.IsMultiSelect":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IsMultiSelect", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_156_ValmedorSfDataGrid_IsMultiSelect;
                    xamlMember.Setter = set_156_ValmedorSfDataGrid_IsMultiSelect;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.RowStyleSelector":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "RowStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_157_ValmedorSfDataGrid_RowStyleSelector;
                    xamlMember.Setter = set_157_ValmedorSfDataGrid_RowStyleSelector;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.IsAdvancedFilterActive":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IsAdvancedFilterActive", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_158_ValmedorSfDataGrid_IsAdvancedFilterActive;
                    xamlMember.Setter = set_158_ValmedorSfDataGrid_IsAdvancedFilterActive;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.IsAdvancedFilterAllowed":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IsAdvancedFilterAllowed", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_159_ValmedorSfDataGrid_IsAdvancedFilterAllowed;
                    xamlMember.Setter = set_159_ValmedorSfDataGrid_IsAdvancedFilterAllowed;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.AutoExpandGroups":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "AutoExpandGroups", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_160_ValmedorSfDataGrid_AutoExpandGroups;
                    xamlMember.Setter = set_160_ValmedorSfDataGrid_AutoExpandGroups;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.LiveDataUpdateMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "LiveDataUpdateMode", "Syncfusion.UI.Xaml.Data.LiveDataUpdateMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_161_ValmedorSfDataGrid_LiveDataUpdateMode;
                    xamlMember.Setter = set_161_ValmedorSfDataGrid_LiveDataUpdateMode;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.AlleDatensaetzeLadenCommand":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "AlleDatensaetzeLadenCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_162_ValmedorSfDataGrid_AlleDatensaetzeLadenCommand;
                    xamlMember.Setter = set_162_ValmedorSfDataGrid_AlleDatensaetzeLadenCommand;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.CancelCommand":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "CancelCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_163_ValmedorSfDataGrid_CancelCommand;
                    xamlMember.Setter = set_163_ValmedorSfDataGrid_CancelCommand;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.IncrementalLoadingVisibility":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IncrementalLoadingVisibility", "Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_164_ValmedorSfDataGrid_IncrementalLoadingVisibility;
                    xamlMember.Setter = set_164_ValmedorSfDataGrid_IncrementalLoadingVisibility;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.AlleDatensaetzeLadenText":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "AlleDatensaetzeLadenText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_165_ValmedorSfDataGrid_AlleDatensaetzeLadenText;
                    xamlMember.Setter = set_165_ValmedorSfDataGrid_AlleDatensaetzeLadenText;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid.GroupCaptionTextFormat":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "GroupCaptionTextFormat", "String");
                    xamlMember.Getter = get_166_ValmedorSfDataGrid_GroupCaptionTextFormat;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl.SpaltenauswahlCommand":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl");
                    xamlMember = new XamlMember(this, "SpaltenauswahlCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.Getter = get_167_Spaltenauswahl_SpaltenauswahlCommand;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl.ValmedorSfDataGrid":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember.Getter = get_168_Spaltenauswahl_ValmedorSfDataGrid;
                    xamlMember.Setter = set_168_Spaltenauswahl_ValmedorSfDataGrid;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport.ExcelExportCommand":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport");
                    xamlMember = new XamlMember(this, "ExcelExportCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.Getter = get_169_ExcelExport_ExcelExportCommand;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport.ValmedorSfDataGrid":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember.Getter = get_170_ExcelExport_ValmedorSfDataGrid;
                    xamlMember.Setter = set_170_ExcelExport_ValmedorSfDataGrid;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen.ValmedorSfDataGrid":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember.Getter = get_171_FilterLoeschen_ValmedorSfDataGrid;
                    xamlMember.Setter = set_171_FilterLoeschen_ValmedorSfDataGrid;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter.AdvancedFilterCommand":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter");
                    xamlMember = new XamlMember(this, "AdvancedFilterCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.Getter = get_172_AdvancedFilter_AdvancedFilterCommand;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter.ValmedorSfDataGrid":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember.Getter = get_173_AdvancedFilter_ValmedorSfDataGrid;
                    xamlMember.Setter = set_173_AdvancedFilter_ValmedorSfDataGrid;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren.ValmedorSfDataGrid":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember.Getter = get_174_Aktualisieren_ValmedorSfDataGrid;
                    xamlMember.Setter = set_174_Aktualisieren_ValmedorSfDataGrid;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren.ValmedorSfDataGrid":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember.Getter = get_175_Gruppieren_ValmedorSfDataGrid;
                    xamlMember.Setter = set_175_Gruppieren_ValmedorSfDataGrid;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze.ValmedorSfDataGrid":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember.Getter = get_176_AnzahlDatenSaetze_ValmedorSfDataGrid;
                    xamlMember.Setter = set_176_AnzahlDatenSaetze_ValmedorSfDataGrid;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.AllowNull":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "AllowNull", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_177_GridNumericColumn_AllowNull;
                    xamlMember.Setter = set_177_GridNumericColumn_AllowNull;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.DisplayNumberFormat":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "DisplayNumberFormat", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_178_GridNumericColumn_DisplayNumberFormat;
                    xamlMember.Setter = set_178_GridNumericColumn_DisplayNumberFormat;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.MaxValue":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "MaxValue", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_179_GridNumericColumn_MaxValue;
                    xamlMember.Setter = set_179_GridNumericColumn_MaxValue;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.MinValue":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "MinValue", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_180_GridNumericColumn_MinValue;
                    xamlMember.Setter = set_180_GridNumericColumn_MinValue;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.NumberFormatter":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "NumberFormatter", "Windows.Globalization.NumberFormatting.INumberFormatter");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_181_GridNumericColumn_NumberFormatter;
                    xamlMember.Setter = set_181_GridNumericColumn_NumberFormatter;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.PlaceholderText":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "PlaceholderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_182_GridNumericColumn_PlaceholderText;
                    xamlMember.Setter = set_182_GridNumericColumn_PlaceholderText;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.UpDownPlacementMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "UpDownPlacementMode", "Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_183_GridNumericColumn_UpDownPlacementMode;
                    xamlMember.Setter = set_183_GridNumericColumn_UpDownPlacementMode;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase.TextTrimming":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase");
                    xamlMember = new XamlMember(this, "TextTrimming", "Microsoft.UI.Xaml.TextTrimming");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_184_GridTextColumnBase_TextTrimming;
                    xamlMember.Setter = set_184_GridTextColumnBase_TextTrimming;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase.TextWrapping":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase");
                    xamlMember = new XamlMember(this, "TextWrapping", "Microsoft.UI.Xaml.TextWrapping");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_185_GridTextColumnBase_TextWrapping;
                    xamlMember.Setter = set_185_GridTextColumnBase_TextWrapping;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridTextColumn.IsSpellCheckEnabled":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumn");
                    xamlMember = new XamlMember(this, "IsSpellCheckEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_186_GridTextColumn_IsSpellCheckEnabled;
                    xamlMember.Setter = set_186_GridTextColumn_IsSpellCheckEnabled;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.strings.LocCore.ResourceLoader":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.strings.LocCore");
                    xamlMember = new XamlMember(this, "ResourceLoader", "Windows.ApplicationModel.Resources.ResourceLoader");
                    xamlMember.Getter = get_187_LocCore_ResourceLoader;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBarWithoutClosing, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.EditVertraegeAllgemeinDetailVm>.CommandBar":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBarWithoutClosing, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.EditVertraegeAllgemeinDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBarWithoutClosing");
                    xamlMember.Getter = get_188_ContentWithCommandBarView_CommandBar;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBarWithoutClosing, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.EditVertraegeAllgemeinDetailVm>.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBarWithoutClosing, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.EditVertraegeAllgemeinDetailVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.EditVertraegeAllgemeinDetailVm");
                    xamlMember.Getter = get_189_ContentWithCommandBarView_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBarWithoutClosing, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.EditVertraegeAllgemeinDetailVm>.CommandBarView":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBarWithoutClosing, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.EditVertraegeAllgemeinDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = get_190_ContentWithCommandBarView_CommandBarView;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.VertraegeAllgemeinDetailContent.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.VertraegeAllgemeinDetailContent");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.VertraegeAllgemeinDetailContentVm");
                    xamlMember.Getter = get_191_VertraegeAllgemeinDetailContent_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Converters.IntToTypenTabelleConverter.ListItems":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Converters.IntToTypenTabelleConverter");
                    xamlMember = new XamlMember(this, "ListItems", "System.Collections.IList");
                    xamlMember.Getter = get_192_IntToTypenTabelleConverter_ListItems;
                    xamlMember.Setter = set_192_IntToTypenTabelleConverter_ListItems;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag.Betrag":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag");
                    xamlMember = new XamlMember(this, "Betrag", "System.Nullable`1<Double>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_193_NumberBoxBetrag_Betrag;
                    xamlMember.Setter = set_193_NumberBoxBetrag_Betrag;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag.HeaderText":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag");
                    xamlMember = new XamlMember(this, "HeaderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_194_NumberBoxBetrag_HeaderText;
                    xamlMember.Setter = set_194_NumberBoxBetrag_HeaderText;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag.Maximum":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag");
                    xamlMember = new XamlMember(this, "Maximum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_195_NumberBoxBetrag_Maximum;
                    xamlMember.Setter = set_195_NumberBoxBetrag_Maximum;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag.Minimum":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag");
                    xamlMember = new XamlMember(this, "Minimum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_196_NumberBoxBetrag_Minimum;
                    xamlMember.Setter = set_196_NumberBoxBetrag_Minimum;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag.EinheitText":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag");
                    xamlMember = new XamlMember(this, "EinheitText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_197_NumberBoxBetrag_EinheitText;
                    xamlMember.Setter = set_197_NumberBoxBetrag_EinheitText;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag.MitZweiNachkommastellen":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag");
                    xamlMember = new XamlMember(this, "MitZweiNachkommastellen", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_198_NumberBoxBetrag_MitZweiNachkommastellen;
                    xamlMember.Setter = set_198_NumberBoxBetrag_MitZweiNachkommastellen;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag.IsBetragReadOnly":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag");
                    xamlMember = new XamlMember(this, "IsBetragReadOnly", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_199_NumberBoxBetrag_IsBetragReadOnly;
                    xamlMember.Setter = set_199_NumberBoxBetrag_IsBetragReadOnly;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag.IsBetragReadOnlyMitZweiNachkommastellen":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag");
                    xamlMember = new XamlMember(this, "IsBetragReadOnlyMitZweiNachkommastellen", "Boolean");
                    xamlMember.Getter = get_200_NumberBoxBetrag_IsBetragReadOnlyMitZweiNachkommastellen;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag.IsBetragReadOnlyOhneNachkommastellen":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag");
                    xamlMember = new XamlMember(this, "IsBetragReadOnlyOhneNachkommastellen", "Boolean");
                    xamlMember.Getter = get_201_NumberBoxBetrag_IsBetragReadOnlyOhneNachkommastellen;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag.AllowNull":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag");
                    xamlMember = new XamlMember(this, "AllowNull", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_202_NumberBoxBetrag_AllowNull;
                    xamlMember.Setter = set_202_NumberBoxBetrag_AllowNull;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag.EinheitWidth":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.NumberBoxBetrag");
                    xamlMember = new XamlMember(this, "EinheitWidth", "Microsoft.UI.Xaml.GridLength");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_203_NumberBoxBetrag_EinheitWidth;
                    xamlMember.Setter = set_203_NumberBoxBetrag_EinheitWidth;
                }
                break;
            case "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.ContainerVertragsmanagementEinstellungen.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.ContainerVertragsmanagementEinstellungen");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.ContainerVertragsmanagementEinstellungenVm");
                    xamlMember.Getter = get_204_ContainerVertragsmanagementEinstellungen_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailVm>.CommandBar":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar");
                    xamlMember.Getter = get_205_ContentWithCommandBarView_CommandBar;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailVm>.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailVm");
                    xamlMember.Getter = get_206_ContentWithCommandBarView_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailVm>.CommandBarView":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = get_207_ContentWithCommandBarView_CommandBarView;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailContent.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailContent");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailContentVm");
                    xamlMember.Getter = get_208_BetragDetailContent_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker.HeaderText":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "HeaderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_209_ValmedorSfDatePicker_HeaderText;
                    xamlMember.Setter = set_209_ValmedorSfDatePicker_HeaderText;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker.SelectedDate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "SelectedDate", "System.Nullable`1<System.DateTime>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_210_ValmedorSfDatePicker_SelectedDate;
                    xamlMember.Setter = set_210_ValmedorSfDatePicker_SelectedDate;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker.AllowNull":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "AllowNull", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_211_ValmedorSfDatePicker_AllowNull;
                    xamlMember.Setter = set_211_ValmedorSfDatePicker_AllowNull;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker.PlaceholderText":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "PlaceholderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_212_ValmedorSfDatePicker_PlaceholderText;
                    xamlMember.Setter = set_212_ValmedorSfDatePicker_PlaceholderText;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker.CurrentCultureName":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "CurrentCultureName", "String");
                    xamlMember.Getter = get_213_ValmedorSfDatePicker_CurrentCultureName;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker.SelectedDateTimeOffset":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "SelectedDateTimeOffset", "System.Nullable`1<System.DateTimeOffset>");
                    xamlMember.Getter = get_214_ValmedorSfDatePicker_SelectedDateTimeOffset;
                    xamlMember.Setter = set_214_ValmedorSfDatePicker_SelectedDateTimeOffset;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker.SelectedDateString":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "SelectedDateString", "String");
                    xamlMember.Getter = get_215_ValmedorSfDatePicker_SelectedDateString;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker.MinDate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "MinDate", "System.DateTimeOffset");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_216_ValmedorSfDatePicker_MinDate;
                    xamlMember.Setter = set_216_ValmedorSfDatePicker_MinDate;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker.MaxDate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "MaxDate", "System.DateTimeOffset");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_217_ValmedorSfDatePicker_MaxDate;
                    xamlMember.Setter = set_217_ValmedorSfDatePicker_MaxDate;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker.DisplayDateFormat":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "DisplayDateFormat", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_218_ValmedorSfDatePicker_DisplayDateFormat;
                    xamlMember.Setter = set_218_ValmedorSfDatePicker_DisplayDateFormat;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker.IsReadOnly":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "IsReadOnly", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_219_ValmedorSfDatePicker_IsReadOnly;
                    xamlMember.Setter = set_219_ValmedorSfDatePicker_IsReadOnly;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker.MinDisplayMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "MinDisplayMode", "Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_220_ValmedorSfDatePicker_MinDisplayMode;
                    xamlMember.Setter = set_220_ValmedorSfDatePicker_MinDisplayMode;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailVm>.CommandBar":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar");
                    xamlMember.Getter = get_221_ContentWithCommandBarView_CommandBar;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailVm>.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailVm");
                    xamlMember.Getter = get_222_ContentWithCommandBarView_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailVm>.CommandBarView":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = get_223_ContentWithCommandBarView_CommandBarView;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailContent.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailContent");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailContentVm");
                    xamlMember.Getter = get_224_EntschaedigungsvorlageDetailContent_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction.Bezeichnung":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction");
                    xamlMember = new XamlMember(this, "Bezeichnung", "String");
                    xamlMember.Getter = get_225_CustomAction_Bezeichnung;
                    xamlMember.Setter = set_225_CustomAction_Bezeichnung;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction.Command":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction");
                    xamlMember = new XamlMember(this, "Command", "Prism.Commands.DelegateCommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_226_CustomAction_Command;
                    xamlMember.Setter = set_226_CustomAction_Command;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction.FontIconStyle":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction");
                    xamlMember = new XamlMember(this, "FontIconStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.Getter = get_227_CustomAction_FontIconStyle;
                    xamlMember.Setter = set_227_CustomAction_FontIconStyle;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction.ValmedorSfDataGrid":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.CustomAction");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDataGrid");
                    xamlMember.Getter = get_228_CustomAction_ValmedorSfDataGrid;
                    xamlMember.Setter = set_228_CustomAction_ValmedorSfDataGrid;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.AllowNull":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
                    xamlMember = new XamlMember(this, "AllowNull", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_229_GridDateColumn_AllowNull;
                    xamlMember.Setter = set_229_GridDateColumn_AllowNull;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.PlaceholderText":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
                    xamlMember = new XamlMember(this, "PlaceholderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_230_GridDateColumn_PlaceholderText;
                    xamlMember.Setter = set_230_GridDateColumn_PlaceholderText;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.MinDate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
                    xamlMember = new XamlMember(this, "MinDate", "System.DateTimeOffset");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_231_GridDateColumn_MinDate;
                    xamlMember.Setter = set_231_GridDateColumn_MinDate;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.MaxDate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
                    xamlMember = new XamlMember(this, "MaxDate", "System.DateTimeOffset");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_232_GridDateColumn_MaxDate;
                    xamlMember.Setter = set_232_GridDateColumn_MaxDate;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.DisplayDateFormat":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
                    xamlMember = new XamlMember(this, "DisplayDateFormat", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_233_GridDateColumn_DisplayDateFormat;
                    xamlMember.Setter = set_233_GridDateColumn_DisplayDateFormat;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.EditMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
                    xamlMember = new XamlMember(this, "EditMode", "Syncfusion.UI.Xaml.Editors.DateTimeEditMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_234_GridDateColumn_EditMode;
                    xamlMember.Setter = set_234_GridDateColumn_EditMode;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageListeVm>.CommandBar":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageListeVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar");
                    xamlMember.Getter = get_235_ContentWithCommandBarView_CommandBar;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageListeVm>.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageListeVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageListeVm");
                    xamlMember.Getter = get_236_ContentWithCommandBarView_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageListeVm>.CommandBarView":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageListeVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = get_237_ContentWithCommandBarView_CommandBarView;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailVm>.CommandBar":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar");
                    xamlMember.Getter = get_238_ContentWithCommandBarView_CommandBar;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailVm>.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailVm");
                    xamlMember.Getter = get_239_ContentWithCommandBarView_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailVm>.CommandBarView":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = get_240_ContentWithCommandBarView_CommandBarView;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailContent.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailContent");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailContentVm");
                    xamlMember.Getter = get_241_GemeindeDetailContent_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeVm>.CommandBar":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeCommandBar");
                    xamlMember.Getter = get_242_ContentWithCommandBarView_CommandBar;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeVm>.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeVm");
                    xamlMember.Getter = get_243_ContentWithCommandBarView_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeVm>.CommandBarView":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = get_244_ContentWithCommandBarView_CommandBarView;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn.HorizontalAlignment":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn");
                    xamlMember = new XamlMember(this, "HorizontalAlignment", "Microsoft.UI.Xaml.HorizontalAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_245_GridCheckBoxColumn_HorizontalAlignment;
                    xamlMember.Setter = set_245_GridCheckBoxColumn_HorizontalAlignment;
                }
                break;
            case "Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn.IsThreeState":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn");
                    xamlMember = new XamlMember(this, "IsThreeState", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_246_GridCheckBoxColumn_IsThreeState;
                    xamlMember.Setter = set_246_GridCheckBoxColumn_IsThreeState;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView.ContentViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView");
                    xamlMember = new XamlMember(this, "ContentViewModel", "Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel");
                    xamlMember.Getter = get_247_CommandBarView_ContentViewModel;
                    xamlMember.Setter = set_247_CommandBarView_ContentViewModel;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailVm>.CommandBar":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar");
                    xamlMember.Getter = get_248_ContentWithCommandBarView_CommandBar;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailVm>.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailVm");
                    xamlMember.Getter = get_249_ContentWithCommandBarView_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailVm>.CommandBarView":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = get_250_ContentWithCommandBarView_CommandBarView;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailContent.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailContent");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailContentVm");
                    xamlMember.Getter = get_251_IndexDetailContent_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.Header":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_252_SfNumberBox_Header;
                    xamlMember.Setter = set_252_SfNumberBox_Header;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.Value":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "Value", "System.Nullable`1<Double>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_253_SfNumberBox_Value;
                    xamlMember.Setter = set_253_SfNumberBox_Value;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.UpDownPlacementMode":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "UpDownPlacementMode", "Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_254_SfNumberBox_UpDownPlacementMode;
                    xamlMember.Setter = set_254_SfNumberBox_UpDownPlacementMode;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.Minimum":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "Minimum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_255_SfNumberBox_Minimum;
                    xamlMember.Setter = set_255_SfNumberBox_Minimum;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.Maximum":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "Maximum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_256_SfNumberBox_Maximum;
                    xamlMember.Setter = set_256_SfNumberBox_Maximum;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.CustomFormat":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "CustomFormat", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_257_SfNumberBox_CustomFormat;
                    xamlMember.Setter = set_257_SfNumberBox_CustomFormat;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.AllowNull":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "AllowNull", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_258_SfNumberBox_AllowNull;
                    xamlMember.Setter = set_258_SfNumberBox_AllowNull;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.ShowClearButton":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "ShowClearButton", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_259_SfNumberBox_ShowClearButton;
                    xamlMember.Setter = set_259_SfNumberBox_ShowClearButton;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.Culture":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "Culture", "System.Globalization.CultureInfo");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_260_SfNumberBox_Culture;
                    xamlMember.Setter = set_260_SfNumberBox_Culture;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.SmallChange":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "SmallChange", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_261_SfNumberBox_SmallChange;
                    xamlMember.Setter = set_261_SfNumberBox_SmallChange;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.LargeChange":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "LargeChange", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_262_SfNumberBox_LargeChange;
                    xamlMember.Setter = set_262_SfNumberBox_LargeChange;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.NumberFormatter":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "NumberFormatter", "Windows.Globalization.NumberFormatting.INumberFormatter");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_263_SfNumberBox_NumberFormatter;
                    xamlMember.Setter = set_263_SfNumberBox_NumberFormatter;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.PlaceholderText":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "PlaceholderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_264_SfNumberBox_PlaceholderText;
                    xamlMember.Setter = set_264_SfNumberBox_PlaceholderText;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.IsEditable":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "IsEditable", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_265_SfNumberBox_IsEditable;
                    xamlMember.Setter = set_265_SfNumberBox_IsEditable;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.TextBoxVisibility":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "TextBoxVisibility", "Microsoft.UI.Xaml.Visibility");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_266_SfNumberBox_TextBoxVisibility;
                    xamlMember.Setter = set_266_SfNumberBox_TextBoxVisibility;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.InputScope":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "InputScope", "Microsoft.UI.Xaml.Input.InputScope");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_267_SfNumberBox_InputScope;
                    xamlMember.Setter = set_267_SfNumberBox_InputScope;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.HeaderTemplate":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_268_SfNumberBox_HeaderTemplate;
                    xamlMember.Setter = set_268_SfNumberBox_HeaderTemplate;
                }
                break;
            case "Syncfusion.UI.Xaml.Editors.SfNumberBox.Description":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.SfNumberBox");
                    xamlMember = new XamlMember(this, "Description", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_269_SfNumberBox_Description;
                    xamlMember.Setter = set_269_SfNumberBox_Description;
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexListeVm>.CommandBar":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexListeVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar");
                    xamlMember.Getter = get_270_ContentWithCommandBarView_CommandBar;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexListeVm>.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexListeVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexListeVm");
                    xamlMember.Getter = get_271_ContentWithCommandBarView_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexListeVm>.CommandBarView":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexListeVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = get_272_ContentWithCommandBarView_CommandBarView;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailVm>.CommandBar":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar");
                    xamlMember.Getter = get_273_ContentWithCommandBarView_CommandBar;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailVm>.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailVm");
                    xamlMember.Getter = get_274_ContentWithCommandBarView_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailVm>.CommandBarView":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = get_275_ContentWithCommandBarView_CommandBarView;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailContent.ViewModel":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailContent");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailContentVm");
                    xamlMember.Getter = get_276_IndexWertDetailContent_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break;
            case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.TrueValue":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "TrueValue", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_277_DoubleToObjectConverter_TrueValue;
                    xamlMember.Setter = set_277_DoubleToObjectConverter_TrueValue;
                }
                break;
            case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.FalseValue":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "FalseValue", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_278_DoubleToObjectConverter_FalseValue;
                    xamlMember.Setter = set_278_DoubleToObjectConverter_FalseValue;
                }
                break;
            case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.NullValue":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "NullValue", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_279_DoubleToObjectConverter_NullValue;
                    xamlMember.Setter = set_279_DoubleToObjectConverter_NullValue;
                }
                break;
            case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.GreaterThan":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "GreaterThan", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_280_DoubleToObjectConverter_GreaterThan;
                    xamlMember.Setter = set_280_DoubleToObjectConverter_GreaterThan;
                }
                break;
            case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.LessThan":
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "LessThan", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_281_DoubleToObjectConverter_LessThan;
                    xamlMember.Setter = set_281_DoubleToObjectConverter_LessThan;
                }
                break;
            }
            return xamlMember;
        }
    }
}

#pragma warning restore 1591
