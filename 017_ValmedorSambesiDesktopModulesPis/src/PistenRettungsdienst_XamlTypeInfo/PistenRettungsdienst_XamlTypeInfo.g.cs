using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices.WindowsRuntime;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.PistenRettungsdienst_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2505")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            XamlMember xamlMember = null;

            switch (longMemberName)
            {
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.Title":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)Target).Title; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)Target).Title = (string)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.AnlageKnotenId":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "AnlageKnotenId", "System.Nullable`1<Int32>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)Target).AnlageKnotenId; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)Target).AnlageKnotenId = (int?)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.ViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControlVm");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)Target).ViewModel; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.SubTitle":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "SubTitle", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)Target).SubTitle; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)Target).SubTitle = (string)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.Glyph":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "Glyph", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)Target).Glyph; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)Target).Glyph = (string)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.IconFontFamily":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "IconFontFamily", "Microsoft.UI.Xaml.Media.FontFamily");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)Target).IconFontFamily; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)Target).IconFontFamily = (global::Microsoft.UI.Xaml.Media.FontFamily)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneDisplayMode":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneDisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).PaneDisplayMode; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).PaneDisplayMode = (global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.AlwaysShowHeader":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "AlwaysShowHeader", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).AlwaysShowHeader; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).AlwaysShowHeader = (bool)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackButtonVisible":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsBackButtonVisible", "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsBackButtonVisible; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsBackButtonVisible = (global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemsSource":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).MenuItemsSource; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).MenuItemsSource = (object)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.SelectedItem":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "SelectedItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).SelectedItem; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).SelectedItem = (object)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsTitleBarAutoPaddingEnabled":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsTitleBarAutoPaddingEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsTitleBarAutoPaddingEnabled; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsTitleBarAutoPaddingEnabled = (bool)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsSettingsVisible":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsSettingsVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsSettingsVisible; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsSettingsVisible = (bool)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.AutoSuggestBox":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "AutoSuggestBox", "Microsoft.UI.Xaml.Controls.AutoSuggestBox");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).AutoSuggestBox; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).AutoSuggestBox = (global::Microsoft.UI.Xaml.Controls.AutoSuggestBox)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.CompactModeThresholdWidth":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "CompactModeThresholdWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).CompactModeThresholdWidth; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).CompactModeThresholdWidth = (double)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.CompactPaneLength":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "CompactPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).CompactPaneLength; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).CompactPaneLength = (double)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.ContentOverlay":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "ContentOverlay", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).ContentOverlay; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).ContentOverlay = (global::Microsoft.UI.Xaml.UIElement)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.DisplayMode":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "DisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).DisplayMode; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.ExpandedModeThresholdWidth":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "ExpandedModeThresholdWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).ExpandedModeThresholdWidth; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).ExpandedModeThresholdWidth = (double)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItems":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "FooterMenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).FooterMenuItems; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItemsSource":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "FooterMenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).FooterMenuItemsSource; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).FooterMenuItemsSource = (object)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.Header":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).Header; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).Header = (object)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.HeaderTemplate":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).HeaderTemplate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackEnabled":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsBackEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsBackEnabled; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsBackEnabled = (bool)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneOpen":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsPaneOpen", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsPaneOpen; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsPaneOpen = (bool)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneToggleButtonVisible":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsPaneToggleButtonVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsPaneToggleButtonVisible; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsPaneToggleButtonVisible = (bool)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneVisible":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsPaneVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsPaneVisible; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).IsPaneVisible = (bool)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyle":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemContainerStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).MenuItemContainerStyle; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).MenuItemContainerStyle = (global::Microsoft.UI.Xaml.Style)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyleSelector":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemContainerStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).MenuItemContainerStyleSelector; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).MenuItemContainerStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplate":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).MenuItemTemplate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).MenuItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplateSelector":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).MenuItemTemplateSelector; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).MenuItemTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItems":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).MenuItems; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.OpenPaneLength":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "OpenPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).OpenPaneLength; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).OpenPaneLength = (double)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.OverflowLabelMode":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "OverflowLabelMode", "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).OverflowLabelMode; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).OverflowLabelMode = (global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneCustomContent":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneCustomContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).PaneCustomContent; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).PaneCustomContent = (global::Microsoft.UI.Xaml.UIElement)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneFooter":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneFooter", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).PaneFooter; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).PaneFooter = (global::Microsoft.UI.Xaml.UIElement)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneHeader":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneHeader", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).PaneHeader; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).PaneHeader = (global::Microsoft.UI.Xaml.UIElement)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneTitle":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneTitle", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).PaneTitle; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).PaneTitle = (string)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneToggleButtonStyle":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneToggleButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).PaneToggleButtonStyle; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).PaneToggleButtonStyle = (global::Microsoft.UI.Xaml.Style)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.SelectionFollowsFocus":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "SelectionFollowsFocus", "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).SelectionFollowsFocus; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).SelectionFollowsFocus = (global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.SettingsItem":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "SettingsItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).SettingsItem; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.ShoulderNavigationEnabled":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "ShoulderNavigationEnabled", "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).ShoulderNavigationEnabled; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).ShoulderNavigationEnabled = (global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.TemplateSettings":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.NavigationView)Target).TemplateSettings; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.strings.LocPistenRettungsdienst.ResourceLoader":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.strings.LocPistenRettungsdienst");
                    xamlMember = new XamlMember(this, "ResourceLoader", "Windows.ApplicationModel.Resources.ResourceLoader");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.strings.LocPistenRettungsdienst)Target).ResourceLoader; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension.Key":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension");
                    xamlMember = new XamlMember(this, "Key", "String");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension)Target).Key; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension)Target).Key = (string)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.ContainerPistenUndAnlagen.ViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.ContainerPistenUndAnlagen");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.ContainerPistenUndAnlagenVm");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.ContainerPistenUndAnlagen)Target).ViewModel; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeVm>.CommandBar":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView, global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeVm>)Target).CommandBar; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeVm>.ViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeVm");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView, global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeVm>)Target).ViewModel; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeVm>.CommandBarView":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView, global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeVm>)Target).CommandBarView; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar.Message":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar");
                    xamlMember = new XamlMember(this, "Message", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar)Target).Message; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar)Target).Message = (object)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar.Severity":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar");
                    xamlMember = new XamlMember(this, "Severity", "Microsoft.UI.Xaml.Controls.InfoBarSeverity");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar)Target).Severity; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar)Target).Severity = (global::Microsoft.UI.Xaml.Controls.InfoBarSeverity)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar.Title":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar");
                    xamlMember = new XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar)Target).Title; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar)Target).Title = (string)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.ItemsSource":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "ItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).ItemsSource; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).ItemsSource = (object)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.SelectedItems":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "SelectedItems", "System.Collections.ObjectModel.ObservableCollection`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).SelectedItems; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<object>)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IsBusy":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IsBusy", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IsBusy; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IsBusy = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.AlleDatensaetzeLadenCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "AlleDatensaetzeLadenCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).AlleDatensaetzeLadenCommand; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).AlleDatensaetzeLadenCommand = (global::Prism.Commands.DelegateCommand)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.AlleDatensaetzeLadenText":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "AlleDatensaetzeLadenText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).AlleDatensaetzeLadenText; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).AlleDatensaetzeLadenText = (string)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IncrementalLoadingVisibility":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IncrementalLoadingVisibility", "Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IncrementalLoadingVisibility; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IncrementalLoadingVisibility = (global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.FocusOnLoaded":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "FocusOnLoaded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).FocusOnLoaded; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).FocusOnLoaded = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.PrimaryCommandBarElements":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "PrimaryCommandBarElements", "System.Collections.ObjectModel.ObservableCollection`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).PrimaryCommandBarElements; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.Columns":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "Columns", "Syncfusion.UI.Xaml.DataGrid.Columns");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).Columns; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).Columns = (global::Syncfusion.UI.Xaml.DataGrid.Columns)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.ColumnMemberType":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "ColumnMemberType", "System.Type");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).ColumnMemberType; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).ColumnMemberType = (global::System.Type)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowCellStyle":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterRowCellStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterRowCellStyle; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterRowCellStyle = (global::Microsoft.UI.Xaml.Style)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.UseBindingValue":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "UseBindingValue", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).UseBindingValue; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).UseBindingValue = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.ColumnWidthMode":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "ColumnWidthMode", "Syncfusion.UI.Xaml.Grids.ColumnWidthMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).ColumnWidthMode; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).ColumnWidthMode = (global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowDragging":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "AllowDragging", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).AllowDragging; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).AllowDragging = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowGrouping":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "AllowGrouping", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).AllowGrouping; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).AllowGrouping = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowResizing":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "AllowResizing", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).AllowResizing; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).AllowResizing = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowFiltering":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "AllowFiltering", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).AllowFiltering; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).AllowFiltering = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.ImmediateUpdateColumnFilter":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "ImmediateUpdateColumnFilter", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).ImmediateUpdateColumnFilter; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).ImmediateUpdateColumnFilter = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowOptionsVisibility":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterRowOptionsVisibility", "Microsoft.UI.Xaml.Visibility");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterRowOptionsVisibility; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterRowOptionsVisibility = (global::Microsoft.UI.Xaml.Visibility)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowCondition":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterRowCondition", "Syncfusion.UI.Xaml.DataGrid.FilterRowCondition");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterRowCondition; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterRowCondition = (global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterPopupStyle":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterPopupStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterPopupStyle; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterPopupStyle = (global::Microsoft.UI.Xaml.Style)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterPopupTemplate":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterPopupTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterPopupTemplate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterPopupTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.AllowBlankFilters":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "AllowBlankFilters", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).AllowBlankFilters; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).AllowBlankFilters = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowText":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterRowText", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterRowText; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.IsCaseSensitiveFilterRow":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "IsCaseSensitiveFilterRow", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).IsCaseSensitiveFilterRow; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).IsCaseSensitiveFilterRow = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.GroupMode":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "GroupMode", "Syncfusion.UI.Xaml.Data.DataReflectionMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).GroupMode; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).GroupMode = (global::Syncfusion.UI.Xaml.Data.DataReflectionMode)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.SortMode":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "SortMode", "Syncfusion.UI.Xaml.Data.DataReflectionMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).SortMode; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).SortMode = (global::Syncfusion.UI.Xaml.Data.DataReflectionMode)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.CellType":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "CellType", "String");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).CellType; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilteredFrom":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilteredFrom", "Syncfusion.UI.Xaml.Grids.FilteredFrom");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilteredFrom; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilteredFrom = (global::Syncfusion.UI.Xaml.Grids.FilteredFrom)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterPredicates":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterPredicates", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Data.FilterPredicate>");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterPredicates; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Syncfusion.UI.Xaml.Data.FilterPredicate.FilterType":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
                    xamlMember = new XamlMember(this, "FilterType", "Syncfusion.UI.Xaml.Data.FilterType");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Data.FilterPredicate)Target).FilterType; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Data.FilterPredicate)Target).FilterType = (global::Syncfusion.UI.Xaml.Data.FilterType)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Data.FilterPredicate.FilterValue":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
                    xamlMember = new XamlMember(this, "FilterValue", "Object");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Data.FilterPredicate)Target).FilterValue; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Data.FilterPredicate)Target).FilterValue = (object)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Data.FilterPredicate.PredicateType":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
                    xamlMember = new XamlMember(this, "PredicateType", "Syncfusion.UI.Xaml.Data.PredicateType");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Data.FilterPredicate)Target).PredicateType; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Data.FilterPredicate)Target).PredicateType = (global::Syncfusion.UI.Xaml.Data.PredicateType)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Data.FilterPredicate.FilterBehavior":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
                    xamlMember = new XamlMember(this, "FilterBehavior", "Syncfusion.UI.Xaml.Data.FilterBehavior");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Data.FilterPredicate)Target).FilterBehavior; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Data.FilterPredicate)Target).FilterBehavior = (global::Syncfusion.UI.Xaml.Data.FilterBehavior)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Data.FilterPredicate.IsCaseSensitive":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
                    xamlMember = new XamlMember(this, "IsCaseSensitive", "Boolean");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Data.FilterPredicate)Target).IsCaseSensitive; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Data.FilterPredicate)Target).IsCaseSensitive = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Data.FilterPredicate.FilterMode":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.FilterPredicate");
                    xamlMember = new XamlMember(this, "FilterMode", "Syncfusion.UI.Xaml.Data.ColumnFilter");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Data.FilterPredicate)Target).FilterMode; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Data.FilterPredicate)Target).FilterMode = (global::Syncfusion.UI.Xaml.Data.ColumnFilter)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterBehavior":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterBehavior", "Syncfusion.UI.Xaml.Data.FilterBehavior");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterBehavior; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterBehavior = (global::Syncfusion.UI.Xaml.Data.FilterBehavior)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.ColumnFilter":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "ColumnFilter", "Syncfusion.UI.Xaml.Data.ColumnFilter");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).ColumnFilter; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).ColumnFilter = (global::Syncfusion.UI.Xaml.Data.ColumnFilter)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridColumn.FilterRowEditorType":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn");
                    xamlMember = new XamlMember(this, "FilterRowEditorType", "String");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterRowEditorType; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Target).FilterRowEditorType = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.IsAutoGenerated":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "IsAutoGenerated", "Boolean");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).IsAutoGenerated; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ActualWidth":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "ActualWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).ActualWidth; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.MappingName":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "MappingName", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).MappingName; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).MappingName = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HeaderText":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "HeaderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).HeaderText; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).HeaderText = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.AllowEditing":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "AllowEditing", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).AllowEditing; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).AllowEditing = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.IsReadOnly":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "IsReadOnly", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).IsReadOnly; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).IsReadOnly = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.DataValidationMode":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "DataValidationMode", "Syncfusion.UI.Xaml.Grids.GridValidationMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).DataValidationMode; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).DataValidationMode = (global::Syncfusion.UI.Xaml.Grids.GridValidationMode)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.UpdateTrigger":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "UpdateTrigger", "Microsoft.UI.Xaml.Data.UpdateSourceTrigger");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).UpdateTrigger; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).UpdateTrigger = (global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.Padding":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "Padding", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).Padding; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).Padding = (global::Microsoft.UI.Xaml.Thickness)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.AllowFocus":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "AllowFocus", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).AllowFocus; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).AllowFocus = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HeaderTemplate":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).HeaderTemplate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.CellTemplate":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "CellTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).CellTemplate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).CellTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.SetCellBoundValue":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "SetCellBoundValue", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).SetCellBoundValue; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).SetCellBoundValue = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.CellTemplateSelector":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "CellTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).CellTemplateSelector; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).CellTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.CellStyle":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "CellStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).CellStyle; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).CellStyle = (global::Microsoft.UI.Xaml.Style)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.CellStyleSelector":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "CellStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).CellStyleSelector; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).CellStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HeaderStyle":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "HeaderStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).HeaderStyle; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).HeaderStyle = (global::Microsoft.UI.Xaml.Style)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.AllowSorting":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "AllowSorting", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).AllowSorting; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).AllowSorting = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.VerticalAlignment":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "VerticalAlignment", "Microsoft.UI.Xaml.VerticalAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).VerticalAlignment; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).VerticalAlignment = (global::Microsoft.UI.Xaml.VerticalAlignment)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.TextAlignment":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "TextAlignment", "Microsoft.UI.Xaml.TextAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).TextAlignment; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).TextAlignment = (global::Microsoft.UI.Xaml.TextAlignment)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HorizontalHeaderContentAlignment":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "HorizontalHeaderContentAlignment", "Microsoft.UI.Xaml.HorizontalAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).HorizontalHeaderContentAlignment; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).HorizontalHeaderContentAlignment = (global::Microsoft.UI.Xaml.HorizontalAlignment)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.Width":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "Width", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).Width; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).Width = (double)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.IsHidden":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "IsHidden", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).IsHidden; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).IsHidden = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.MaximumWidth":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "MaximumWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).MaximumWidth; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).MaximumWidth = (double)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.MinimumWidth":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "MinimumWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).MinimumWidth; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).MinimumWidth = (double)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ValueBinding":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "ValueBinding", "Microsoft.UI.Xaml.Data.BindingBase");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).ValueBinding; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).ValueBinding = (global::Microsoft.UI.Xaml.Data.BindingBase)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.DisplayBinding":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "DisplayBinding", "Microsoft.UI.Xaml.Data.BindingBase");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).DisplayBinding; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).DisplayBinding = (global::Microsoft.UI.Xaml.Data.BindingBase)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ShowHeaderToolTip":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "ShowHeaderToolTip", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).ShowHeaderToolTip; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).ShowHeaderToolTip = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ToolTipTemplate":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "ToolTipTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).ToolTipTemplate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).ToolTipTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.HeaderToolTipTemplate":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "HeaderToolTipTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).HeaderToolTipTemplate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).HeaderToolTipTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ToolTipTemplateSelector":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "ToolTipTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).ToolTipTemplateSelector; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).ToolTipTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.ShowToolTip":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "ShowToolTip", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).ShowToolTip; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).ShowToolTip = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.GridColumnBase.SetCellBoundToolTip":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase");
                    xamlMember = new XamlMember(this, "SetCellBoundToolTip", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).SetCellBoundToolTip; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)Target).SetCellBoundToolTip = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.ViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGridVm");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).ViewModel; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.HasActiveFilters":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "HasActiveFilters", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).HasActiveFilters; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).HasActiveFilters = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.HasGroups":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "HasGroups", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).HasGroups; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).HasGroups = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.ItemsCount":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "ItemsCount", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).ItemsCount; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).ItemsCount = (int)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.SelectedItem":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "SelectedItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).SelectedItem; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).SelectedItem = (object)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.ContextFlyout":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "ContextFlyout", "Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).ContextFlyout; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).ContextFlyout = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.StandardGroupColumnDescriptions":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "StandardGroupColumnDescriptions", "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).StandardGroupColumnDescriptions; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).StandardGroupColumnDescriptions = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription.ColumnName":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription");
                    xamlMember = new XamlMember(this, "ColumnName", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)Target).ColumnName; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)Target).ColumnName = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription.KeySelector":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription");
                    xamlMember = new XamlMember(this, "KeySelector", "System.Func`3<String, Object, Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)Target).KeySelector; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)Target).KeySelector = (global::System.Func<string, object, object>)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription.Comparer":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription");
                    xamlMember = new XamlMember(this, "Comparer", "System.Collections.Generic.IComparer`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)Target).Comparer; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)Target).Comparer = (global::System.Collections.Generic.IComparer<object>)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription.SortGroupRecords":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription");
                    xamlMember = new XamlMember(this, "SortGroupRecords", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)Target).SortGroupRecords; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)Target).SortGroupRecords = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.DetailsViewDefinition":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "DetailsViewDefinition", "Syncfusion.UI.Xaml.DataGrid.DetailsViewDefinition");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).DetailsViewDefinition; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).DetailsViewDefinition = (global::Syncfusion.UI.Xaml.DataGrid.DetailsViewDefinition)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.ViewDefinition.RelationalColumn":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.ViewDefinition");
                    xamlMember = new XamlMember(this, "RelationalColumn", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition)Target).RelationalColumn; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition)Target).RelationalColumn = (string)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.SecondaryCommandBarElements":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "SecondaryCommandBarElements", "System.Collections.ObjectModel.ObservableCollection`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).SecondaryCommandBarElements; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IsStandardgruppierungAktiv":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IsStandardgruppierungAktiv", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IsStandardgruppierungAktiv; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IsStandardgruppierungAktiv = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.CommandBarSichtbar":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "CommandBarSichtbar", "Boolean");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).CommandBarSichtbar; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.SortColumnDescriptions":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "SortColumnDescriptions", "Syncfusion.UI.Xaml.Grids.SortColumnDescriptions");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).SortColumnDescriptions; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).SortColumnDescriptions = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescriptions)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.SortColumnDescription.ColumnName":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.SortColumnDescription");
                    xamlMember = new XamlMember(this, "ColumnName", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)Target).ColumnName; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)Target).ColumnName = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Grids.SortColumnDescription.SortDirection":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.SortColumnDescription");
                    xamlMember = new XamlMember(this, "SortDirection", "Syncfusion.UI.Xaml.Data.SortDirection");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)Target).SortDirection; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)Target).SortDirection = (global::Syncfusion.UI.Xaml.Data.SortDirection)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.TableSummaryRows":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "TableSummaryRows", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).TableSummaryRows; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).TableSummaryRows = (global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.Name":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "Name", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).Name; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).Name = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.ShowSummaryInRow":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "ShowSummaryInRow", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).ShowSummaryInRow; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).ShowSummaryInRow = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.CalculationUnit":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "CalculationUnit", "Syncfusion.UI.Xaml.Data.SummaryCalculationUnit");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).CalculationUnit; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).CalculationUnit = (global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.SummaryColumns":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "SummaryColumns", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Data.ISummaryColumn>");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).SummaryColumns; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).SummaryColumns = (global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Data.ISummaryColumn.CustomAggregate":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
                    xamlMember = new XamlMember(this, "CustomAggregate", "Syncfusion.UI.Xaml.Data.ISummaryAggregate");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)Target).CustomAggregate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)Target).CustomAggregate = (global::Syncfusion.UI.Xaml.Data.ISummaryAggregate)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Data.ISummaryColumn.Format":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
                    xamlMember = new XamlMember(this, "Format", "String");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)Target).Format; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)Target).Format = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Data.ISummaryColumn.MappingName":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
                    xamlMember = new XamlMember(this, "MappingName", "String");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)Target).MappingName; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)Target).MappingName = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Data.ISummaryColumn.Name":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
                    xamlMember = new XamlMember(this, "Name", "String");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)Target).Name; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)Target).Name = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Data.ISummaryColumn.SummaryType":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Data.ISummaryColumn");
                    xamlMember = new XamlMember(this, "SummaryType", "Syncfusion.UI.Xaml.Data.SummaryType");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)Target).SummaryType; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Data.ISummaryColumn)Target).SummaryType = (global::Syncfusion.UI.Xaml.Data.SummaryType)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.Title":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).Title; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).Title = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.TitleTemplate":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "TitleTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).TitleTemplate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).TitleTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.TitleTemplateSelector":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "TitleTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).TitleTemplateSelector; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).TitleTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridSummaryRow.TitleColumnCount":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow");
                    xamlMember = new XamlMember(this, "TitleColumnCount", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).TitleColumnCount; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Target).TitleColumnCount = (int)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IsMultiSelect":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IsMultiSelect", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IsMultiSelect; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IsMultiSelect = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.RowStyleSelector":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "RowStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).RowStyleSelector; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).RowStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IsAdvancedFilterActive":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IsAdvancedFilterActive", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IsAdvancedFilterActive; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IsAdvancedFilterActive = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IsAdvancedFilterAllowed":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IsAdvancedFilterAllowed", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IsAdvancedFilterAllowed; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IsAdvancedFilterAllowed = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.IsSummeActive":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "IsSummeActive", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IsSummeActive; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).IsSummeActive = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.AutoExpandGroups":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "AutoExpandGroups", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).AutoExpandGroups; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).AutoExpandGroups = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.SaveLayoutEnabled":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "SaveLayoutEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).SaveLayoutEnabled; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).SaveLayoutEnabled = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.GridCellValueChangedCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "GridCellValueChangedCommand", "Prism.Commands.DelegateCommand`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).GridCellValueChangedCommand; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).GridCellValueChangedCommand = (global::Prism.Commands.DelegateCommand<object>)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.NewRowAddedCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "NewRowAddedCommand", "Prism.Commands.DelegateCommand`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).NewRowAddedCommand; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).NewRowAddedCommand = (global::Prism.Commands.DelegateCommand<object>)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.NewRowInitiatingCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "NewRowInitiatingCommand", "Prism.Commands.DelegateCommand`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).NewRowInitiatingCommand; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).NewRowInitiatingCommand = (global::Prism.Commands.DelegateCommand<object>)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.VisibleRecordIdsChangedCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "VisibleRecordIdsChangedCommand", "Prism.Commands.DelegateCommand`1<System.Collections.Generic.IEnumerable`1<Int32>>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).VisibleRecordIdsChangedCommand; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).VisibleRecordIdsChangedCommand = (global::Prism.Commands.DelegateCommand<global::System.Collections.Generic.IEnumerable<int>>)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.RowDroppedCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "RowDroppedCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).RowDroppedCommand; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).RowDroppedCommand = (global::Prism.Commands.DelegateCommand)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.AllowRowDragDrop":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "AllowRowDragDrop", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).AllowRowDragDrop; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).AllowRowDragDrop = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.GridNameSuffix":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "GridNameSuffix", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).GridNameSuffix; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).GridNameSuffix = (string)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.LiveDataUpdateMode":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "LiveDataUpdateMode", "Syncfusion.UI.Xaml.Data.LiveDataUpdateMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).LiveDataUpdateMode; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).LiveDataUpdateMode = (global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.EditTrigger":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "EditTrigger", "Syncfusion.UI.Xaml.Grids.EditTrigger");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).EditTrigger; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).EditTrigger = (global::Syncfusion.UI.Xaml.Grids.EditTrigger)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.ShowRowHeader":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "ShowRowHeader", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).ShowRowHeader; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).ShowRowHeader = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.AddNewRowPosition":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "AddNewRowPosition", "Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).AddNewRowPosition; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).AddNewRowPosition = (global::Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.AddNewRowText":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "AddNewRowText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).AddNewRowText; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).AddNewRowText = (string)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.CellDoubleTappedCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "CellDoubleTappedCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).CellDoubleTappedCommand; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).CellDoubleTappedCommand = (global::Prism.Commands.DelegateCommand)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.CurrentCellBeginEditCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "CurrentCellBeginEditCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).CurrentCellBeginEditCommand; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).CurrentCellBeginEditCommand = (global::Prism.Commands.DelegateCommand)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.CurrentCellEndEditCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "CurrentCellEndEditCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).CurrentCellEndEditCommand; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).CurrentCellEndEditCommand = (global::Prism.Commands.DelegateCommand)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.RecordDeletingCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "RecordDeletingCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).RecordDeletingCommand; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).RecordDeletingCommand = (global::Prism.Commands.DelegateCommand)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.CancelCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "CancelCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).CancelCommand; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).CancelCommand = (global::Prism.Commands.DelegateCommand)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid.GroupCaptionTextFormat":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember = new XamlMember(this, "GroupCaptionTextFormat", "String");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Target).GroupCaptionTextFormat; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl.SpaltenauswahlCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl");
                    xamlMember = new XamlMember(this, "SpaltenauswahlCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl)Target).SpaltenauswahlCommand; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl.ValmedorSfDataGrid":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl)Target).ValmedorSfDataGrid; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Spaltenauswahl)Target).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport.ExcelExportCommand":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport");
                    xamlMember = new XamlMember(this, "ExcelExportCommand", "Prism.Commands.DelegateCommand");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport)Target).ExcelExportCommand; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport.ValmedorSfDataGrid":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport)Target).ValmedorSfDataGrid; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.ExcelExport)Target).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen.ValmedorSfDataGrid":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen)Target).ValmedorSfDataGrid; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.FilterLoeschen)Target).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter.ValmedorSfDataGrid":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter)Target).ValmedorSfDataGrid; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AdvancedFilter)Target).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren.ValmedorSfDataGrid":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren)Target).ValmedorSfDataGrid; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Aktualisieren)Target).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren.ValmedorSfDataGrid":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren)Target).ValmedorSfDataGrid; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Gruppieren)Target).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Summe.ValmedorSfDataGrid":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Summe");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Summe)Target).ValmedorSfDataGrid; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.Summe)Target).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze.ValmedorSfDataGrid":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze");
                    xamlMember = new XamlMember(this, "ValmedorSfDataGrid", "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze)Target).ValmedorSfDataGrid; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements.AnzahlDatenSaetze)Target).ValmedorSfDataGrid = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDataGrid)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn.HorizontalAlignment":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn");
                    xamlMember = new XamlMember(this, "HorizontalAlignment", "Microsoft.UI.Xaml.HorizontalAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)Target).HorizontalAlignment; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)Target).HorizontalAlignment = (global::Microsoft.UI.Xaml.HorizontalAlignment)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn.EditTemplate":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn");
                    xamlMember = new XamlMember(this, "EditTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)Target).EditTemplate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)Target).EditTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn.EditTemplateSelector":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn");
                    xamlMember = new XamlMember(this, "EditTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)Target).EditTemplateSelector; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)Target).EditTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase.TextTrimming":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase");
                    xamlMember = new XamlMember(this, "TextTrimming", "Microsoft.UI.Xaml.TextTrimming");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase)Target).TextTrimming; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase)Target).TextTrimming = (global::Microsoft.UI.Xaml.TextTrimming)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase.TextWrapping":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase");
                    xamlMember = new XamlMember(this, "TextWrapping", "Microsoft.UI.Xaml.TextWrapping");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase)Target).TextWrapping; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase)Target).TextWrapping = (global::Microsoft.UI.Xaml.TextWrapping)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.AllowNull":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "AllowNull", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).AllowNull; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).AllowNull = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.DisplayNumberFormat":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "DisplayNumberFormat", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).DisplayNumberFormat; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).DisplayNumberFormat = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.MaxValue":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "MaxValue", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).MaxValue; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).MaxValue = (double)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.MinValue":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "MinValue", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).MinValue; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).MinValue = (double)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.NumberFormatter":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "NumberFormatter", "Windows.Globalization.NumberFormatting.INumberFormatter");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).NumberFormatter; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).NumberFormatter = (global::Windows.Globalization.NumberFormatting.INumberFormatter)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.PlaceholderText":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "PlaceholderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).PlaceholderText; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).PlaceholderText = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn.UpDownPlacementMode":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridNumericColumn");
                    xamlMember = new XamlMember(this, "UpDownPlacementMode", "Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).UpDownPlacementMode; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn)Target).UpDownPlacementMode = (global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridTextColumn.IsSpellCheckEnabled":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumn");
                    xamlMember = new XamlMember(this, "IsSpellCheckEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn)Target).IsSpellCheckEnabled; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn)Target).IsSpellCheckEnabled = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.PlaceholderText":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
                    xamlMember = new XamlMember(this, "PlaceholderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn)Target).PlaceholderText; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn)Target).PlaceholderText = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.DisplayDateFormat":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
                    xamlMember = new XamlMember(this, "DisplayDateFormat", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn)Target).DisplayDateFormat; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn)Target).DisplayDateFormat = (string)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.MinDate":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
                    xamlMember = new XamlMember(this, "MinDate", "System.DateTimeOffset");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn)Target).MinDate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn)Target).MinDate = (global::System.DateTimeOffset)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.MaxDate":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
                    xamlMember = new XamlMember(this, "MaxDate", "System.DateTimeOffset");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn)Target).MaxDate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn)Target).MaxDate = (global::System.DateTimeOffset)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.AllowNull":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
                    xamlMember = new XamlMember(this, "AllowNull", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn)Target).AllowNull; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn)Target).AllowNull = (bool)Value; };
                    break;
                case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn.EditMode":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridDateColumn");
                    xamlMember = new XamlMember(this, "EditMode", "Syncfusion.UI.Xaml.Editors.DateTimeEditMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn)Target).EditMode; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn)Target).EditMode = (global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.strings.LocCore.ResourceLoader":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.strings.LocCore");
                    xamlMember = new XamlMember(this, "ResourceLoader", "Windows.ApplicationModel.Resources.ResourceLoader");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.strings.LocCore)Target).ResourceLoader; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView.ContentViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView");
                    xamlMember = new XamlMember(this, "ContentViewModel", "Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView)Target).ContentViewModel; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Prism.Mvvm.ViewModelLocator.AutoWireViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Prism.Mvvm.ViewModelLocator");
                    xamlMember = new XamlMember(this, "AutoWireViewModel", "System.Nullable`1<Boolean>");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = (Target) => { return global::Prism.Mvvm.ViewModelLocator.GetAutoWireViewModel((global::Microsoft.UI.Xaml.DependencyObject)Target); };
                    xamlMember.Setter = (Target, Value) => { global::Prism.Mvvm.ViewModelLocator.SetAutoWireViewModel((global::Microsoft.UI.Xaml.DependencyObject)Target, (bool?)Value); };
                    break;
                case "Valmedor.SambesiDesktop.Core.Converters.EnumToBoolConverter.EnumType":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Converters.EnumToBoolConverter");
                    xamlMember = new XamlMember(this, "EnumType", "System.Type");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Converters.EnumToBoolConverter)Target).EnumType; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Converters.EnumToBoolConverter)Target).EnumType = (global::System.Type)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.DropDownPlacement":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "DropDownPlacement", "Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).DropDownPlacement; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).DropDownPlacement = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.SelectedDate":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "SelectedDate", "System.Nullable`1<System.DateTime>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).SelectedDate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).SelectedDate = (global::System.Nullable<global::System.DateTime>)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.HeaderText":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "HeaderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).HeaderText; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).HeaderText = (string)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.PlaceholderText":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "PlaceholderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).PlaceholderText; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).PlaceholderText = (string)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.CurrentCultureName":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "CurrentCultureName", "String");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).CurrentCultureName; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.SelectedDateTimeOffset":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "SelectedDateTimeOffset", "System.Nullable`1<System.DateTimeOffset>");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).SelectedDateTimeOffset; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).SelectedDateTimeOffset = (global::System.Nullable<global::System.DateTimeOffset>)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.SelectedDateString":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "SelectedDateString", "String");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).SelectedDateString; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.AllowNull":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "AllowNull", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).AllowNull; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).AllowNull = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.MinDate":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "MinDate", "System.DateTimeOffset");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).MinDate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).MinDate = (global::System.DateTimeOffset)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.MaxDate":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "MaxDate", "System.DateTimeOffset");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).MaxDate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).MaxDate = (global::System.DateTimeOffset)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.DisplayDateFormat":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "DisplayDateFormat", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).DisplayDateFormat; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).DisplayDateFormat = (string)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.IsReadOnly":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "IsReadOnly", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).IsReadOnly; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).IsReadOnly = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker.MinDisplayMode":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker");
                    xamlMember = new XamlMember(this, "MinDisplayMode", "Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).MinDisplayMode; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfDatePicker)Target).MinDisplayMode = (global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeFilter.ViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeFilter");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeFilterVm");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie.PistenAnlagenHistorieListeFilter)Target).ViewModel; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailVm>.CommandBar":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailVm>)Target).CommandBar; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailVm>.ViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailVm");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailVm>)Target).ViewModel; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailVm>.CommandBarView":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailVm>)Target).CommandBarView; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList.Errors":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList");
                    xamlMember = new XamlMember(this, "Errors", "System.Collections.ObjectModel.ObservableCollection`1<String>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList)Target).Errors; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList)Target).Errors = (global::System.Collections.ObjectModel.ObservableCollection<string>)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList.ShowClearErrorButton":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList");
                    xamlMember = new XamlMember(this, "ShowClearErrorButton", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList)Target).ShowClearErrorButton; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList)Target).ShowClearErrorButton = (bool)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailContent.ViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailContent");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailContentVm");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusDetailContent)Target).ViewModel; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.Expander.IsExpanded":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                    xamlMember = new XamlMember(this, "IsExpanded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.Expander)Target).IsExpanded; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.Expander)Target).IsExpanded = (bool)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.Expander.Header":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                    xamlMember = new XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.Expander)Target).Header; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.Expander)Target).Header = (object)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.Expander.ExpandDirection":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                    xamlMember = new XamlMember(this, "ExpandDirection", "Microsoft.UI.Xaml.Controls.ExpandDirection");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.Expander)Target).ExpandDirection; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.Expander)Target).ExpandDirection = (global::Microsoft.UI.Xaml.Controls.ExpandDirection)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.Expander.HeaderTemplate":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                    xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.Expander)Target).HeaderTemplate; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.Expander)Target).HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.Expander.HeaderTemplateSelector":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                    xamlMember = new XamlMember(this, "HeaderTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.Expander)Target).HeaderTemplateSelector; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.Expander)Target).HeaderTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.Expander.TemplateSettings":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                    xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ExpanderTemplateSettings");
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.Expander)Target).TemplateSettings; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Extensions.FocusExtension.IsFocused":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Extensions.FocusExtension");
                    xamlMember = new XamlMember(this, "IsFocused", "System.Nullable`1<Boolean>");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = (Target) => { return global::Valmedor.SambesiDesktop.Core.Extensions.FocusExtension.GetIsFocused((global::Microsoft.UI.Xaml.DependencyObject)Target); };
                    xamlMember.Setter = (Target, Value) => { global::Valmedor.SambesiDesktop.Core.Extensions.FocusExtension.SetIsFocused((global::Microsoft.UI.Xaml.DependencyObject)Target, (bool?)Value); };
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeVm>.CommandBar":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar, global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeVm>)Target).CommandBar; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeVm>.ViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeVm");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar, global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeVm>)Target).ViewModel; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeVm>.CommandBarView":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar, global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeVm>)Target).CommandBarView; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView.ContentViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView");
                    xamlMember = new XamlMember(this, "ContentViewModel", "Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView)Target).ContentViewModel; };
                    xamlMember.Setter = (Target, Value) => { ((global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView)Target).ContentViewModel = (global::Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel)Value; };
                    break;
                case "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar.ViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeVm");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status.PistenAnlagenStatusListeCommandBar)Target).ViewModel; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.SbsUnfalldatenbankCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.ContainerSbsUnfalldatenbankVm>.CommandBar":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.SbsUnfalldatenbankCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.ContainerSbsUnfalldatenbankVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.SbsUnfalldatenbankCommandBar");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.SbsUnfalldatenbankCommandBar, global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.ContainerSbsUnfalldatenbankVm>)Target).CommandBar; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.SbsUnfalldatenbankCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.ContainerSbsUnfalldatenbankVm>.ViewModel":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.SbsUnfalldatenbankCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.ContainerSbsUnfalldatenbankVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.ContainerSbsUnfalldatenbankVm");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.SbsUnfalldatenbankCommandBar, global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.ContainerSbsUnfalldatenbankVm>)Target).ViewModel; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.SbsUnfalldatenbankCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.ContainerSbsUnfalldatenbankVm>.CommandBarView":
                    _ = (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.SbsUnfalldatenbankCommandBar, Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.ContainerSbsUnfalldatenbankVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = (Target) => { return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.SbsUnfalldatenbankCommandBar, global::Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.SbsUnfalldatenbank.ContainerSbsUnfalldatenbankVm>)Target).CommandBarView; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.Source":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    xamlMember = new XamlMember(this, "Source", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.WebView2)Target).Source; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.WebView2)Target).Source = (global::System.Uri)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.CanGoBack":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    xamlMember = new XamlMember(this, "CanGoBack", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.WebView2)Target).CanGoBack; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.WebView2)Target).CanGoBack = (bool)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.CanGoForward":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    xamlMember = new XamlMember(this, "CanGoForward", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.WebView2)Target).CanGoForward; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.WebView2)Target).CanGoForward = (bool)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.CoreWebView2":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    xamlMember = new XamlMember(this, "CoreWebView2", "Microsoft.Web.WebView2.Core.CoreWebView2");
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.WebView2)Target).CoreWebView2; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.DefaultBackgroundColor":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    xamlMember = new XamlMember(this, "DefaultBackgroundColor", "Windows.UI.Color");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.WebView2)Target).DefaultBackgroundColor; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.WebView2)Target).DefaultBackgroundColor = (global::Windows.UI.Color)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Children":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "Children", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>");
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)Target).Children; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Content":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "Content", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)Target).Content; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)Target).Content = (object)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Depth":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "Depth", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)Target).Depth; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasChildren":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "HasChildren", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)Target).HasChildren; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasUnrealizedChildren":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "HasUnrealizedChildren", "Boolean");
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)Target).HasUnrealizedChildren; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)Target).HasUnrealizedChildren = (bool)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.IsExpanded":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "IsExpanded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)Target).IsExpanded; };
                    xamlMember.Setter = (Target, Value) => { ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)Target).IsExpanded = (bool)Value; };
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Parent":
                    _ = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "Parent", "Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember.Getter = (Target) => { return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)Target).Parent; };
                    xamlMember.SetIsReadOnly();
                    break;
                case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.TrueValue":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "TrueValue", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)Target).TrueValue; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)Target).TrueValue = (object)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.FalseValue":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "FalseValue", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)Target).FalseValue; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)Target).FalseValue = (object)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.NullValue":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "NullValue", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)Target).NullValue; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)Target).NullValue = (object)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.GreaterThan":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "GreaterThan", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)Target).GreaterThan; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)Target).GreaterThan = (double)Value; };
                    break;
                case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.LessThan":
                    _ = (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "LessThan", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = (Target) => { return ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)Target).LessThan; };
                    xamlMember.Setter = (Target, Value) => { ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)Target).LessThan = (double)Value; };
                    break;
            }
            return xamlMember;
        }
    }
}
