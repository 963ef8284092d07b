#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Instandhaltung_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;

            string typeName = _typeNameTable[typeIndex];
            global::System.Type userType = _typeTable[typeIndex];

            switch (typeIndex)
            {
                case 0:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                        userXamlType.AddMemberName("IsExpanded");
                        userXamlType.AddMemberName("Header");
                        userXamlType.AddMemberName("ExpandDirection");
                        userXamlType.AddMemberName("HeaderTemplate");
                        userXamlType.AddMemberName("HeaderTemplateSelector");
                        userXamlType.AddMemberName("TemplateSettings");
                        userXamlType.Activator = Activate_0_Expander;
                        xamlType = userXamlType;
                    }
                    break;

                case 1:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 2:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 3:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 4:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Down", global::Microsoft.UI.Xaml.Controls.ExpandDirection.Down);
                        userXamlType.AddEnumValue("Up", global::Microsoft.UI.Xaml.Controls.ExpandDirection.Up);
                        xamlType = userXamlType;
                    }
                    break;

                case 5:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    }
                    break;

                case 6:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    }
                    break;

                case 7:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 8:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 9:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 10:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 11:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension"));
                        userXamlType.AddMemberName("ResourceLoader");
                        userXamlType.SetIsMarkupExtension();
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_11_LocInstandhaltung;
                        xamlType = userXamlType;
                    }
                    break;

                case 12:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Markup.MarkupExtension"));
                        userXamlType.AddMemberName("Key");
                        userXamlType.SetIsMarkupExtension();
                        xamlType = userXamlType;
                    }
                    break;

                case 13:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 14:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 15:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 16:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("HeaderText");
                        userXamlType.AddMemberName("Betrag");
                        userXamlType.AddMemberName("MitZweiNachkommastellen");
                        userXamlType.AddMemberName("Maximum");
                        userXamlType.AddMemberName("EinheitText");
                        userXamlType.AddMemberName("EinheitWidth");
                        userXamlType.AddMemberName("IsBetragReadOnly");
                        userXamlType.AddMemberName("IsBetragReadOnlyMitZweiNachkommastellen");
                        userXamlType.AddMemberName("IsBetragReadOnlyOhneNachkommastellen");
                        userXamlType.AddMemberName("Minimum");
                        userXamlType.AddMemberName("AllowNull");
                        userXamlType.Activator = Activate_16_NumberBoxBetrag;
                        xamlType = userXamlType;
                    }
                    break;

                case 17:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 18:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        userXamlType.SetBoxedType(GetXamlTypeByName("Double"));
                        userXamlType.BoxInstance = new BoxInstanceMethod(userXamlType.BoxType<global::System.Double>);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 19:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 20:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 21:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_21_AufgabeAufwandContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 22:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren.AufgabeDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 23:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        ((XamlUserType)xamlType).Activator = Activate_23_DetailContentViewModel;
                    }
                    break;

                case 24:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Prism.Mvvm.BindableBase"));
                    }
                    break;

                case 25:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    }
                    break;

                case 26:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewWithSidebar`4<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren.AufgabeDto, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 27:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailVm>"));
                    }
                    break;

                case 28:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailVm>"));
                    }
                    break;

                case 29:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailVm>"));
                    }
                    break;

                case 30:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 31:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 32:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 33:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ContentViewModel");
                        userXamlType.Activator = Activate_33_CommandBarView;
                        xamlType = userXamlType;
                    }
                    break;

                case 34:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.AddEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren.AufgabeDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 35:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren.AufgabeDto>"));
                    }
                    break;

                case 36:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                    }
                    break;

                case 37:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    }
                    break;

                case 38:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, null);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 39:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("Title");
                        userXamlType.AddMemberName("AnlageKnotenId");
                        userXamlType.AddMemberName("Glyph");
                        userXamlType.AddMemberName("IconFontFamily");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("SubTitle");
                        userXamlType.Activator = Activate_39_DetailHeaderControl;
                        xamlType = userXamlType;
                    }
                    break;

                case 40:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        userXamlType.SetBoxedType(GetXamlTypeByName("Int32"));
                        userXamlType.BoxInstance = new BoxInstanceMethod(userXamlType.BoxType<global::System.Int32>);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 41:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 42:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 43:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 44:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("Errors");
                        userXamlType.Activator = Activate_44_ValidationErrorList;
                        xamlType = userXamlType;
                    }
                    break;

                case 45:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<String>"));
                        userXamlType.CollectionAdd = VectorAdd_45_ObservableCollection;
                        userXamlType.SetIsReturnTypeStub() ;
                        xamlType = userXamlType;
                    }
                    break;

                case 46:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        ((XamlUserType)xamlType).Activator = Activate_46_Collection;
                        ((XamlUserType)xamlType).CollectionAdd = VectorAdd_46_Collection;
                    }
                    break;

                case 47:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                        userXamlType.AddMemberName("SelectedItem");
                        userXamlType.AddMemberName("MenuItems");
                        userXamlType.AddMemberName("AlwaysShowHeader");
                        userXamlType.AddMemberName("AutoSuggestBox");
                        userXamlType.AddMemberName("CompactModeThresholdWidth");
                        userXamlType.AddMemberName("CompactPaneLength");
                        userXamlType.AddMemberName("ContentOverlay");
                        userXamlType.AddMemberName("DisplayMode");
                        userXamlType.AddMemberName("ExpandedModeThresholdWidth");
                        userXamlType.AddMemberName("FooterMenuItems");
                        userXamlType.AddMemberName("FooterMenuItemsSource");
                        userXamlType.AddMemberName("Header");
                        userXamlType.AddMemberName("HeaderTemplate");
                        userXamlType.AddMemberName("IsBackButtonVisible");
                        userXamlType.AddMemberName("IsBackEnabled");
                        userXamlType.AddMemberName("IsPaneOpen");
                        userXamlType.AddMemberName("IsPaneToggleButtonVisible");
                        userXamlType.AddMemberName("IsPaneVisible");
                        userXamlType.AddMemberName("IsSettingsVisible");
                        userXamlType.AddMemberName("IsTitleBarAutoPaddingEnabled");
                        userXamlType.AddMemberName("MenuItemContainerStyle");
                        userXamlType.AddMemberName("MenuItemContainerStyleSelector");
                        userXamlType.AddMemberName("MenuItemTemplate");
                        userXamlType.AddMemberName("MenuItemTemplateSelector");
                        userXamlType.AddMemberName("MenuItemsSource");
                        userXamlType.AddMemberName("OpenPaneLength");
                        userXamlType.AddMemberName("OverflowLabelMode");
                        userXamlType.AddMemberName("PaneCustomContent");
                        userXamlType.AddMemberName("PaneDisplayMode");
                        userXamlType.AddMemberName("PaneFooter");
                        userXamlType.AddMemberName("PaneHeader");
                        userXamlType.AddMemberName("PaneTitle");
                        userXamlType.AddMemberName("PaneToggleButtonStyle");
                        userXamlType.AddMemberName("SelectionFollowsFocus");
                        userXamlType.AddMemberName("SettingsItem");
                        userXamlType.AddMemberName("ShoulderNavigationEnabled");
                        userXamlType.AddMemberName("TemplateSettings");
                        userXamlType.Activator = Activate_47_NavigationView;
                        xamlType = userXamlType;
                    }
                    break;

                case 48:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, null);
                        userXamlType.CollectionAdd = VectorAdd_48_IList;
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 49:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 50:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 51:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Minimal", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                        userXamlType.AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                        userXamlType.AddEnumValue("Expanded", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                        xamlType = userXamlType;
                    }
                    break;

                case 52:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Collapsed", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                        userXamlType.AddEnumValue("Visible", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                        userXamlType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                        xamlType = userXamlType;
                    }
                    break;

                case 53:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 54:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 55:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("MoreLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                        userXamlType.AddEnumValue("NoLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                        xamlType = userXamlType;
                    }
                    break;

                case 56:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                        userXamlType.AddEnumValue("Left", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                        userXamlType.AddEnumValue("Top", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                        userXamlType.AddEnumValue("LeftCompact", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                        userXamlType.AddEnumValue("LeftMinimal", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                        xamlType = userXamlType;
                    }
                    break;

                case 57:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                        userXamlType.AddEnumValue("Enabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                        xamlType = userXamlType;
                    }
                    break;

                case 58:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("WhenSelectionFollowsFocus", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                        userXamlType.AddEnumValue("Always", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                        userXamlType.AddEnumValue("Never", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                        xamlType = userXamlType;
                    }
                    break;

                case 59:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 60:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"));
                        userXamlType.AddMemberName("CompactPaneLength");
                        userXamlType.AddMemberName("HasUnrealizedChildren");
                        userXamlType.AddMemberName("Icon");
                        userXamlType.AddMemberName("InfoBadge");
                        userXamlType.AddMemberName("IsChildSelected");
                        userXamlType.AddMemberName("IsExpanded");
                        userXamlType.AddMemberName("MenuItems");
                        userXamlType.AddMemberName("MenuItemsSource");
                        userXamlType.AddMemberName("SelectsOnInvoked");
                        userXamlType.Activator = Activate_60_NavigationViewItem;
                        xamlType = userXamlType;
                    }
                    break;

                case 61:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                        userXamlType.AddMemberName("IsSelected");
                        xamlType = userXamlType;
                    }
                    break;

                case 62:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 63:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 64:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 65:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_65_AufgabeDetailContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 66:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_66_AufgabeMesswertContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 67:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_67_AufgabeSambesiApiContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 68:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 69:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                        ((XamlUserType)xamlType).Activator = Activate_69_AutoDataTemplateSelector;
                    }
                    break;

                case 70:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_70_PlanungZeitZustandsorientiertContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 71:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 72:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_72_PlanungZustandsorientiertContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 73:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 74:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_74_PlanungZeitorientiertContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 75:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 76:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_76_PlanungEinmaligContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 77:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 78:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase"));
                        userXamlType.SetContentPropertyName("Syncfusion.UI.Xaml.Editors.SfComboBox.Items");
                        userXamlType.AddMemberName("Items");
                        userXamlType.AddMemberName("IsEditable");
                        userXamlType.AddMemberName("IsTextSearchEnabled");
                        userXamlType.AddMemberName("IsFilteringEnabled");
                        userXamlType.AddMemberName("SelectionChangeTrigger");
                        userXamlType.AddMemberName("SelectedIndex");
                        userXamlType.AddMemberName("TextSearchMode");
                        userXamlType.AddMemberName("SelectionBoxItemTemplate");
                        userXamlType.AddMemberName("MultiSelectionDisplayMode");
                        userXamlType.AddMemberName("SelectionMode");
                        userXamlType.AddMemberName("DelimiterText");
                        userXamlType.AddMemberName("IsMultiSelectCheckBoxEnabled");
                        userXamlType.AddMemberName("ItemContainerStyle");
                        userXamlType.AddMemberName("ItemContainerStyleSelector");
                        userXamlType.AddMemberName("FilterBehavior");
                        userXamlType.AddMemberName("SearchBehavior");
                        userXamlType.AddMemberName("TextHighlightMode");
                        userXamlType.AddMemberName("AutoAppendType");
                        userXamlType.Activator = Activate_78_SfComboBox;
                        xamlType = userXamlType;
                    }
                    break;

                case 79:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        userXamlType.AddMemberName("Header");
                        userXamlType.AddMemberName("DisplayMemberPath");
                        userXamlType.AddMemberName("SelectedValuePath");
                        userXamlType.AddMemberName("ItemsSource");
                        userXamlType.AddMemberName("Text");
                        userXamlType.AddMemberName("TextMemberPath");
                        userXamlType.AddMemberName("TextBoxStyle");
                        userXamlType.AddMemberName("PlaceholderText");
                        userXamlType.AddMemberName("PlaceholderForeground");
                        userXamlType.AddMemberName("HeaderTemplate");
                        userXamlType.AddMemberName("Description");
                        userXamlType.AddMemberName("ItemTemplate");
                        userXamlType.AddMemberName("ItemTemplateSelector");
                        userXamlType.AddMemberName("SelectedItem");
                        userXamlType.AddMemberName("SelectedItems");
                        userXamlType.AddMemberName("GroupStyle");
                        userXamlType.AddMemberName("IsDropDownOpen");
                        userXamlType.AddMemberName("MaxDropDownHeight");
                        userXamlType.AddMemberName("TokenItemTemplate");
                        userXamlType.AddMemberName("TokenItemTemplateSelector");
                        userXamlType.AddMemberName("TokenItemStyle");
                        userXamlType.AddMemberName("TokenItemStyleSelector");
                        userXamlType.AddMemberName("SelectedValue");
                        userXamlType.AddMemberName("LeadingView");
                        userXamlType.AddMemberName("TrailingView");
                        userXamlType.AddMemberName("HighlightedTextForeground");
                        userXamlType.AddMemberName("HighlightedTextFontWeight");
                        userXamlType.AddMemberName("HighlightedTextFontStyle");
                        userXamlType.AddMemberName("HighlightedTextFontSize");
                        userXamlType.AddMemberName("singleSelectionSuggestionTextBlock");
                        userXamlType.AddMemberName("multiSelectionSuggestionTextBlock");
                        xamlType = userXamlType;
                    }
                    break;

                case 80:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Committed", global::Syncfusion.UI.Xaml.Editors.ComboBoxSelectionChangeTrigger.Committed);
                        userXamlType.AddEnumValue("Always", global::Syncfusion.UI.Xaml.Editors.ComboBoxSelectionChangeTrigger.Always);
                        xamlType = userXamlType;
                    }
                    break;

                case 81:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("StartsWith", global::Syncfusion.UI.Xaml.Editors.ComboBoxTextSearchMode.StartsWith);
                        userXamlType.AddEnumValue("Contains", global::Syncfusion.UI.Xaml.Editors.ComboBoxTextSearchMode.Contains);
                        xamlType = userXamlType;
                    }
                    break;

                case 82:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Delimiter", global::Syncfusion.UI.Xaml.Editors.ComboBoxMultiSelectionDisplayMode.Delimiter);
                        userXamlType.AddEnumValue("Token", global::Syncfusion.UI.Xaml.Editors.ComboBoxMultiSelectionDisplayMode.Token);
                        xamlType = userXamlType;
                    }
                    break;

                case 83:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Single", global::Syncfusion.UI.Xaml.Editors.ComboBoxSelectionMode.Single);
                        userXamlType.AddEnumValue("Multiple", global::Syncfusion.UI.Xaml.Editors.ComboBoxSelectionMode.Multiple);
                        xamlType = userXamlType;
                    }
                    break;

                case 84:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, null);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 85:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, null);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 86:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Editors.ComboBoxTextHighlightMode.None);
                        userXamlType.AddEnumValue("Matched", global::Syncfusion.UI.Xaml.Editors.ComboBoxTextHighlightMode.Matched);
                        userXamlType.AddEnumValue("Unmatched", global::Syncfusion.UI.Xaml.Editors.ComboBoxTextHighlightMode.Unmatched);
                        xamlType = userXamlType;
                    }
                    break;

                case 87:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("TextWithSelection", global::Syncfusion.UI.Xaml.Editors.ComboBoxAutoAppendType.TextWithSelection);
                        userXamlType.AddEnumValue("Text", global::Syncfusion.UI.Xaml.Editors.ComboBoxAutoAppendType.Text);
                        xamlType = userXamlType;
                    }
                    break;

                case 88:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 89:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, null);
                        userXamlType.CollectionAdd = VectorAdd_89_IObservableVector;
                        userXamlType.SetIsReturnTypeStub() ;
                        xamlType = userXamlType;
                    }
                    break;

                case 90:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 91:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 92:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        userXamlType.SetBoxedType(GetXamlTypeByName("Windows.UI.Text.FontStyle"));
                        userXamlType.BoxInstance = new BoxInstanceMethod(userXamlType.BoxType<global::Windows.UI.Text.FontStyle>);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 93:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Normal", global::Windows.UI.Text.FontStyle.Normal);
                        userXamlType.AddEnumValue("Oblique", global::Windows.UI.Text.FontStyle.Oblique);
                        userXamlType.AddEnumValue("Italic", global::Windows.UI.Text.FontStyle.Italic);
                        xamlType = userXamlType;
                    }
                    break;

                case 94:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 95:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.AddMemberName("SelectedValues");
                        userXamlType.Activator = Activate_95_MultiselectComboBoxExtensions;
                        xamlType = userXamlType;
                    }
                    break;

                case 96:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, null);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 97:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TextBox"));
                        ((XamlUserType)xamlType).Activator = Activate_97_TextBoxValidCharactersOnly;
                    }
                    break;

                case 98:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 99:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.AddMemberName("IsFocused");
                        xamlType = userXamlType;
                    }
                    break;

                case 100:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        userXamlType.SetBoxedType(GetXamlTypeByName("Boolean"));
                        userXamlType.BoxInstance = new BoxInstanceMethod(userXamlType.BoxType<global::System.Boolean>);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 101:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`4<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren.AufgabeDto, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailMultiEditVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 102:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailMultiEditVm>"));
                    }
                    break;

                case 103:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailMultiEditVm>"));
                    }
                    break;

                case 104:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailMultiEditVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 105:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 106:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.MultiEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren.AufgabeDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 107:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren.AufgabeDto>"));
                    }
                    break;

                case 108:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.AufgabeDetailMultiEditBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 109:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StyleSelector"));
                        ((XamlUserType)xamlType).Activator = Activate_109_GridEntryAktivStyleSelector;
                    }
                    break;

                case 110:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ItemsSource");
                        userXamlType.AddMemberName("IsMultiSelect");
                        userXamlType.AddMemberName("SelectedItems");
                        userXamlType.AddMemberName("IsBusy");
                        userXamlType.AddMemberName("RowStyleSelector");
                        userXamlType.AddMemberName("PrimaryCommandBarElements");
                        userXamlType.AddMemberName("SecondaryCommandBarElements");
                        userXamlType.AddMemberName("Columns");
                        userXamlType.AddMemberName("ContextFlyout");
                        userXamlType.AddMemberName("HasActiveFilters");
                        userXamlType.AddMemberName("HasGroups");
                        userXamlType.AddMemberName("ItemsCount");
                        userXamlType.AddMemberName("SelectedItem");
                        userXamlType.AddMemberName("StandardGroupColumnDescriptions");
                        userXamlType.AddMemberName("IsStandardgruppierungAktiv");
                        userXamlType.AddMemberName("CommandBarSichtbar");
                        userXamlType.AddMemberName("SortColumnDescriptions");
                        userXamlType.AddMemberName("TableSummaryRows");
                        userXamlType.AddMemberName("IsAdvancedFilterActive");
                        userXamlType.AddMemberName("IsAdvancedFilterAllowed");
                        userXamlType.AddMemberName("AutoExpandGroups");
                        userXamlType.AddMemberName("LiveDataUpdateMode");
                        userXamlType.AddMemberName("CellDoubleTappedCommand");
                        userXamlType.AddMemberName("RecordDeletingCommand");
                        userXamlType.AddMemberName("AlleDatensaetzeLadenCommand");
                        userXamlType.AddMemberName("CancelCommand");
                        userXamlType.AddMemberName("IncrementalLoadingVisibility");
                        userXamlType.AddMemberName("AlleDatensaetzeLadenText");
                        userXamlType.AddMemberName("GroupCaptionTextFormat");
                        userXamlType.Activator = Activate_110_ValmedorSfDataGrid;
                        xamlType = userXamlType;
                    }
                    break;

                case 111:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Object>"));
                        userXamlType.CollectionAdd = VectorAdd_111_ObservableCollection;
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 112:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        ((XamlUserType)xamlType).Activator = Activate_112_Collection;
                        ((XamlUserType)xamlType).CollectionAdd = VectorAdd_112_Collection;
                    }
                    break;

                case 113:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>"));
                        userXamlType.CollectionAdd = VectorAdd_113_ObservableCollection;
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 114:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        ((XamlUserType)xamlType).Activator = Activate_114_Collection;
                        ((XamlUserType)xamlType).CollectionAdd = VectorAdd_114_Collection;
                    }
                    break;

                case 115:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 116:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GridColumn>"));
                        userXamlType.CollectionAdd = VectorAdd_116_Columns;
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 117:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GridColumn>"));
                        ((XamlUserType)xamlType).Activator = Activate_117_ObservableCollection;
                        ((XamlUserType)xamlType).CollectionAdd = VectorAdd_117_ObservableCollection;
                    }
                    break;

                case 118:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        ((XamlUserType)xamlType).Activator = Activate_118_Collection;
                        ((XamlUserType)xamlType).CollectionAdd = VectorAdd_118_Collection;
                    }
                    break;

                case 119:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase"));
                        userXamlType.AddMemberName("ColumnMemberType");
                        userXamlType.AddMemberName("FilterRowCellStyle");
                        userXamlType.AddMemberName("UseBindingValue");
                        userXamlType.AddMemberName("ColumnWidthMode");
                        userXamlType.AddMemberName("AllowDragging");
                        userXamlType.AddMemberName("AllowGrouping");
                        userXamlType.AddMemberName("AllowResizing");
                        userXamlType.AddMemberName("AllowFiltering");
                        userXamlType.AddMemberName("ImmediateUpdateColumnFilter");
                        userXamlType.AddMemberName("FilterRowOptionsVisibility");
                        userXamlType.AddMemberName("FilterRowCondition");
                        userXamlType.AddMemberName("FilterPopupStyle");
                        userXamlType.AddMemberName("FilterPopupTemplate");
                        userXamlType.AddMemberName("AllowBlankFilters");
                        userXamlType.AddMemberName("FilterRowText");
                        userXamlType.AddMemberName("IsCaseSensitiveFilterRow");
                        userXamlType.AddMemberName("GroupMode");
                        userXamlType.AddMemberName("SortMode");
                        userXamlType.AddMemberName("CellType");
                        userXamlType.AddMemberName("FilteredFrom");
                        userXamlType.AddMemberName("FilterPredicates");
                        userXamlType.AddMemberName("FilterBehavior");
                        userXamlType.AddMemberName("ColumnFilter");
                        userXamlType.AddMemberName("FilterRowEditorType");
                        xamlType = userXamlType;
                    }
                    break;

                case 120:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.ColumnBase`1<Syncfusion.UI.Xaml.Grids.SfGridBase>"));
                        userXamlType.AddMemberName("IsAutoGenerated");
                        userXamlType.AddMemberName("ActualWidth");
                        userXamlType.AddMemberName("MappingName");
                        userXamlType.AddMemberName("HeaderText");
                        userXamlType.AddMemberName("AllowEditing");
                        userXamlType.AddMemberName("IsReadOnly");
                        userXamlType.AddMemberName("DataValidationMode");
                        userXamlType.AddMemberName("UpdateTrigger");
                        userXamlType.AddMemberName("Padding");
                        userXamlType.AddMemberName("AllowFocus");
                        userXamlType.AddMemberName("HeaderTemplate");
                        userXamlType.AddMemberName("CellTemplate");
                        userXamlType.AddMemberName("SetCellBoundValue");
                        userXamlType.AddMemberName("CellTemplateSelector");
                        userXamlType.AddMemberName("CellStyle");
                        userXamlType.AddMemberName("CellStyleSelector");
                        userXamlType.AddMemberName("HeaderStyle");
                        userXamlType.AddMemberName("AllowSorting");
                        userXamlType.AddMemberName("VerticalAlignment");
                        userXamlType.AddMemberName("TextAlignment");
                        userXamlType.AddMemberName("HorizontalHeaderContentAlignment");
                        userXamlType.AddMemberName("Width");
                        userXamlType.AddMemberName("IsHidden");
                        userXamlType.AddMemberName("MaximumWidth");
                        userXamlType.AddMemberName("MinimumWidth");
                        userXamlType.AddMemberName("ValueBinding");
                        userXamlType.AddMemberName("DisplayBinding");
                        userXamlType.AddMemberName("ShowHeaderToolTip");
                        userXamlType.AddMemberName("ToolTipTemplate");
                        userXamlType.AddMemberName("HeaderToolTipTemplate");
                        userXamlType.AddMemberName("ToolTipTemplateSelector");
                        userXamlType.AddMemberName("ShowToolTip");
                        userXamlType.AddMemberName("SetCellBoundToolTip");
                        xamlType = userXamlType;
                    }
                    break;

                case 121:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        ((XamlUserType)xamlType).Activator = Activate_121_ColumnBase;
                    }
                    break;

                case 122:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Reflection.MemberInfo"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 123:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    }
                    break;

                case 124:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.None);
                        userXamlType.AddEnumValue("Auto", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.Auto);
                        userXamlType.AddEnumValue("AutoWithLastColumnFill", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.AutoWithLastColumnFill);
                        userXamlType.AddEnumValue("AutoLastColumnFill", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.AutoLastColumnFill);
                        userXamlType.AddEnumValue("SizeToCells", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.SizeToCells);
                        userXamlType.AddEnumValue("SizeToHeader", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.SizeToHeader);
                        userXamlType.AddEnumValue("Star", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.Star);
                        xamlType = userXamlType;
                    }
                    break;

                case 125:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 126:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("LessThan", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.LessThan);
                        userXamlType.AddEnumValue("LessThanOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.LessThanOrEqual);
                        userXamlType.AddEnumValue("GreaterThanOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.GreaterThanOrEqual);
                        userXamlType.AddEnumValue("GreaterThan", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.GreaterThan);
                        userXamlType.AddEnumValue("Equals", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Equals);
                        userXamlType.AddEnumValue("NotEquals", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEquals);
                        userXamlType.AddEnumValue("BeginsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.BeginsWith);
                        userXamlType.AddEnumValue("NotBeginsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotBeginsWith);
                        userXamlType.AddEnumValue("EndsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.EndsWith);
                        userXamlType.AddEnumValue("NotEndsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEndsWith);
                        userXamlType.AddEnumValue("Contains", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Contains);
                        userXamlType.AddEnumValue("NotContains", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotContains);
                        userXamlType.AddEnumValue("Before", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Before);
                        userXamlType.AddEnumValue("BeforeOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.BeforeOrEqual);
                        userXamlType.AddEnumValue("After", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.After);
                        userXamlType.AddEnumValue("AfterOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.AfterOrEqual);
                        userXamlType.AddEnumValue("Null", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Null);
                        userXamlType.AddEnumValue("NotNull", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotNull);
                        userXamlType.AddEnumValue("Empty", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Empty);
                        userXamlType.AddEnumValue("NotEmpty", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEmpty);
                        xamlType = userXamlType;
                    }
                    break;

                case 127:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Default", global::Syncfusion.UI.Xaml.Data.DataReflectionMode.Default);
                        userXamlType.AddEnumValue("Display", global::Syncfusion.UI.Xaml.Data.DataReflectionMode.Display);
                        userXamlType.AddEnumValue("Value", global::Syncfusion.UI.Xaml.Data.DataReflectionMode.Value);
                        xamlType = userXamlType;
                    }
                    break;

                case 128:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("CheckboxFilter", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.CheckboxFilter);
                        userXamlType.AddEnumValue("AdvancedFilter", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.AdvancedFilter);
                        userXamlType.AddEnumValue("FilterRow", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.FilterRow);
                        userXamlType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.None);
                        xamlType = userXamlType;
                    }
                    break;

                case 129:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Data.FilterPredicate>"));
                        userXamlType.CollectionAdd = VectorAdd_129_ObservableCollection;
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 130:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        ((XamlUserType)xamlType).Activator = Activate_130_Collection;
                        ((XamlUserType)xamlType).CollectionAdd = VectorAdd_130_Collection;
                    }
                    break;

                case 131:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.AddMemberName("FilterType");
                        userXamlType.AddMemberName("FilterValue");
                        userXamlType.AddMemberName("PredicateType");
                        userXamlType.AddMemberName("FilterBehavior");
                        userXamlType.AddMemberName("IsCaseSensitive");
                        userXamlType.AddMemberName("FilterMode");
                        userXamlType.Activator = Activate_131_FilterPredicate;
                        xamlType = userXamlType;
                    }
                    break;

                case 132:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("LessThan", global::Syncfusion.UI.Xaml.Data.FilterType.LessThan);
                        userXamlType.AddEnumValue("LessThanOrEqual", global::Syncfusion.UI.Xaml.Data.FilterType.LessThanOrEqual);
                        userXamlType.AddEnumValue("Equals", global::Syncfusion.UI.Xaml.Data.FilterType.Equals);
                        userXamlType.AddEnumValue("NotEquals", global::Syncfusion.UI.Xaml.Data.FilterType.NotEquals);
                        userXamlType.AddEnumValue("GreaterThanOrEqual", global::Syncfusion.UI.Xaml.Data.FilterType.GreaterThanOrEqual);
                        userXamlType.AddEnumValue("GreaterThan", global::Syncfusion.UI.Xaml.Data.FilterType.GreaterThan);
                        userXamlType.AddEnumValue("StartsWith", global::Syncfusion.UI.Xaml.Data.FilterType.StartsWith);
                        userXamlType.AddEnumValue("NotStartsWith", global::Syncfusion.UI.Xaml.Data.FilterType.NotStartsWith);
                        userXamlType.AddEnumValue("EndsWith", global::Syncfusion.UI.Xaml.Data.FilterType.EndsWith);
                        userXamlType.AddEnumValue("NotEndsWith", global::Syncfusion.UI.Xaml.Data.FilterType.NotEndsWith);
                        userXamlType.AddEnumValue("Contains", global::Syncfusion.UI.Xaml.Data.FilterType.Contains);
                        userXamlType.AddEnumValue("NotContains", global::Syncfusion.UI.Xaml.Data.FilterType.NotContains);
                        xamlType = userXamlType;
                    }
                    break;

                case 133:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("And", global::Syncfusion.UI.Xaml.Data.PredicateType.And);
                        userXamlType.AddEnumValue("Or", global::Syncfusion.UI.Xaml.Data.PredicateType.Or);
                        userXamlType.AddEnumValue("AndAlso", global::Syncfusion.UI.Xaml.Data.PredicateType.AndAlso);
                        userXamlType.AddEnumValue("OrElse", global::Syncfusion.UI.Xaml.Data.PredicateType.OrElse);
                        xamlType = userXamlType;
                    }
                    break;

                case 134:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("StronglyTyped", global::Syncfusion.UI.Xaml.Data.FilterBehavior.StronglyTyped);
                        userXamlType.AddEnumValue("StringTyped", global::Syncfusion.UI.Xaml.Data.FilterBehavior.StringTyped);
                        xamlType = userXamlType;
                    }
                    break;

                case 135:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Value", global::Syncfusion.UI.Xaml.Data.ColumnFilter.Value);
                        userXamlType.AddEnumValue("DisplayText", global::Syncfusion.UI.Xaml.Data.ColumnFilter.DisplayText);
                        xamlType = userXamlType;
                    }
                    break;

                case 136:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("InView", global::Syncfusion.UI.Xaml.Grids.GridValidationMode.InView);
                        userXamlType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Grids.GridValidationMode.None);
                        xamlType = userXamlType;
                    }
                    break;

                case 137:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 138:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        userXamlType.AddMemberName("Left");
                        userXamlType.AddMemberName("Top");
                        userXamlType.AddMemberName("Right");
                        userXamlType.AddMemberName("Bottom");
                        xamlType = userXamlType;
                    }
                    break;

                case 139:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 140:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 141:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 142:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 143:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 144:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>"));
                        userXamlType.CollectionAdd = VectorAdd_144_GroupColumnDescriptions;
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 145:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>"));
                        ((XamlUserType)xamlType).Activator = Activate_145_ObservableCollection;
                        ((XamlUserType)xamlType).CollectionAdd = VectorAdd_145_ObservableCollection;
                    }
                    break;

                case 146:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        ((XamlUserType)xamlType).Activator = Activate_146_Collection;
                        ((XamlUserType)xamlType).CollectionAdd = VectorAdd_146_Collection;
                    }
                    break;

                case 147:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        userXamlType.AddMemberName("ColumnName");
                        userXamlType.AddMemberName("KeySelector");
                        userXamlType.AddMemberName("Comparer");
                        userXamlType.AddMemberName("SortGroupRecords");
                        userXamlType.Activator = Activate_147_GroupColumnDescription;
                        xamlType = userXamlType;
                    }
                    break;

                case 148:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 149:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Delegate"));
                    }
                    break;

                case 150:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    }
                    break;

                case 151:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, null);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 152:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Grids.SortColumnDescription>"));
                        userXamlType.CollectionAdd = VectorAdd_152_SortColumnDescriptions;
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 153:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Grids.SortColumnDescription>"));
                        ((XamlUserType)xamlType).Activator = Activate_153_ObservableCollection;
                        ((XamlUserType)xamlType).CollectionAdd = VectorAdd_153_ObservableCollection;
                    }
                    break;

                case 154:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        ((XamlUserType)xamlType).Activator = Activate_154_Collection;
                        ((XamlUserType)xamlType).CollectionAdd = VectorAdd_154_Collection;
                    }
                    break;

                case 155:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        userXamlType.AddMemberName("ColumnName");
                        userXamlType.AddMemberName("SortDirection");
                        userXamlType.Activator = Activate_155_SortColumnDescription;
                        xamlType = userXamlType;
                    }
                    break;

                case 156:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Ascending", global::Syncfusion.UI.Xaml.Data.SortDirection.Ascending);
                        userXamlType.AddEnumValue("Descending", global::Syncfusion.UI.Xaml.Data.SortDirection.Descending);
                        xamlType = userXamlType;
                    }
                    break;

                case 157:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>"));
                        userXamlType.CollectionAdd = VectorAdd_157_ObservableCollection;
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 158:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        ((XamlUserType)xamlType).Activator = Activate_158_Collection;
                        ((XamlUserType)xamlType).CollectionAdd = VectorAdd_158_Collection;
                    }
                    break;

                case 159:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        userXamlType.AddMemberName("Name");
                        userXamlType.AddMemberName("ShowSummaryInRow");
                        userXamlType.AddMemberName("CalculationUnit");
                        userXamlType.AddMemberName("SummaryColumns");
                        userXamlType.AddMemberName("Title");
                        userXamlType.AddMemberName("TitleTemplate");
                        userXamlType.AddMemberName("TitleTemplateSelector");
                        userXamlType.AddMemberName("TitleColumnCount");
                        userXamlType.Activator = Activate_159_GridSummaryRow;
                        xamlType = userXamlType;
                    }
                    break;

                case 160:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("AllRows", global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.AllRows);
                        userXamlType.AddEnumValue("SelectedRows", global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.SelectedRows);
                        userXamlType.AddEnumValue("Mixed", global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.Mixed);
                        xamlType = userXamlType;
                    }
                    break;

                case 161:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Data.ISummaryColumn>"));
                        userXamlType.CollectionAdd = VectorAdd_161_ObservableCollection;
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 162:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        ((XamlUserType)xamlType).Activator = Activate_162_Collection;
                        ((XamlUserType)xamlType).CollectionAdd = VectorAdd_162_Collection;
                    }
                    break;

                case 163:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, null);
                        userXamlType.AddMemberName("CustomAggregate");
                        userXamlType.AddMemberName("Format");
                        userXamlType.AddMemberName("MappingName");
                        userXamlType.AddMemberName("Name");
                        userXamlType.AddMemberName("SummaryType");
                        xamlType = userXamlType;
                    }
                    break;

                case 164:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, null);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 165:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("CountAggregate", global::Syncfusion.UI.Xaml.Data.SummaryType.CountAggregate);
                        userXamlType.AddEnumValue("DoubleAggregate", global::Syncfusion.UI.Xaml.Data.SummaryType.DoubleAggregate);
                        userXamlType.AddEnumValue("Int32Aggregate", global::Syncfusion.UI.Xaml.Data.SummaryType.Int32Aggregate);
                        userXamlType.AddEnumValue("Custom", global::Syncfusion.UI.Xaml.Data.SummaryType.Custom);
                        xamlType = userXamlType;
                    }
                    break;

                case 166:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Default", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.Default);
                        userXamlType.AddEnumValue("AllowSummaryUpdate", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowSummaryUpdate);
                        userXamlType.AddEnumValue("AllowDataShaping", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowDataShaping);
                        userXamlType.AddEnumValue("AllowChildViewUpdate", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowChildViewUpdate);
                        xamlType = userXamlType;
                    }
                    break;

                case 167:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Prism.Commands.DelegateCommandBase"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 168:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    }
                    break;

                case 169:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Collapsed", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.Collapsed);
                        userXamlType.AddEnumValue("ButtonAlleDatensatzeLadenVisible", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.ButtonAlleDatensatzeLadenVisible);
                        userXamlType.AddEnumValue("ButtonAbbrechenVisible", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.ButtonAbbrechenVisible);
                        userXamlType.AddEnumValue("TextZuVieleDatensaetzeVisible", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.TextZuVieleDatensaetzeVisible);
                        xamlType = userXamlType;
                    }
                    break;

                case 170:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                        userXamlType.AddMemberName("SpaltenauswahlCommand");
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_170_Spaltenauswahl;
                        xamlType = userXamlType;
                    }
                    break;

                case 171:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 172:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                        userXamlType.AddMemberName("ExcelExportCommand");
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_172_ExcelExport;
                        xamlType = userXamlType;
                    }
                    break;

                case 173:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_173_FilterLoeschen;
                        xamlType = userXamlType;
                    }
                    break;

                case 174:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                        userXamlType.AddMemberName("AdvancedFilterCommand");
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_174_AdvancedFilter;
                        xamlType = userXamlType;
                    }
                    break;

                case 175:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_175_Gruppieren;
                        xamlType = userXamlType;
                    }
                    break;

                case 176:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                        userXamlType.AddMemberName("DisplayNumberFormat");
                        userXamlType.AddMemberName("AllowNull");
                        userXamlType.AddMemberName("MaxValue");
                        userXamlType.AddMemberName("MinValue");
                        userXamlType.AddMemberName("NumberFormatter");
                        userXamlType.AddMemberName("PlaceholderText");
                        userXamlType.AddMemberName("UpDownPlacementMode");
                        userXamlType.Activator = Activate_176_GridNumericColumn;
                        xamlType = userXamlType;
                    }
                    break;

                case 177:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn"));
                        userXamlType.AddMemberName("TextTrimming");
                        userXamlType.AddMemberName("TextWrapping");
                        xamlType = userXamlType;
                    }
                    break;

                case 178:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, null);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 179:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Compact", global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode.Compact);
                        userXamlType.AddEnumValue("Hidden", global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode.Hidden);
                        userXamlType.AddEnumValue("Inline", global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode.Inline);
                        xamlType = userXamlType;
                    }
                    break;

                case 180:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 181:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 182:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn"));
                        userXamlType.AddMemberName("HorizontalAlignment");
                        userXamlType.AddMemberName("IsThreeState");
                        userXamlType.Activator = Activate_182_GridCheckBoxColumn;
                        xamlType = userXamlType;
                    }
                    break;

                case 183:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                        userXamlType.AddMemberName("IsSpellCheckEnabled");
                        userXamlType.Activator = Activate_183_GridTextColumn;
                        xamlType = userXamlType;
                    }
                    break;

                case 184:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                        userXamlType.AddMemberName("AllowNull");
                        userXamlType.AddMemberName("PlaceholderText");
                        userXamlType.AddMemberName("MinDate");
                        userXamlType.AddMemberName("MaxDate");
                        userXamlType.AddMemberName("DisplayDateFormat");
                        userXamlType.AddMemberName("EditMode");
                        userXamlType.Activator = Activate_184_GridDateColumn;
                        xamlType = userXamlType;
                    }
                    break;

                case 185:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    }
                    break;

                case 186:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode.None);
                        userXamlType.AddEnumValue("Normal", global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode.Normal);
                        userXamlType.AddEnumValue("Mask", global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode.Mask);
                        xamlType = userXamlType;
                    }
                    break;

                case 187:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.InstandhaltungDefinierenCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.ContainerInstandhaltungDefinierenVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 188:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.InstandhaltungDefinierenCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.ContainerInstandhaltungDefinierenVm>"));
                    }
                    break;

                case 189:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.InstandhaltungDefinierenCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.ContainerInstandhaltungDefinierenVm>"));
                    }
                    break;

                case 190:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.ContainerInstandhaltungDefinierenVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 191:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 192:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_192_InstandhaltungDefinierenCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 193:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 194:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_194_Aktualisieren;
                        xamlType = userXamlType;
                    }
                    break;

                case 195:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarElementContainer"));
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_195_AnzahlDatenSaetze;
                        xamlType = userXamlType;
                    }
                    break;

                case 196:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 197:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                        userXamlType.AddMemberName("HorizontalAlignment");
                        userXamlType.AddMemberName("EditTemplate");
                        userXamlType.AddMemberName("EditTemplateSelector");
                        userXamlType.Activator = Activate_197_GridTemplateColumn;
                        xamlType = userXamlType;
                    }
                    break;

                case 198:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.ContainerInstandhaltungDefinierenBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 199:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension"));
                        userXamlType.AddMemberName("ResourceLoader");
                        userXamlType.SetIsMarkupExtension();
                        userXamlType.Activator = Activate_199_LocCore;
                        xamlType = userXamlType;
                    }
                    break;

                case 200:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ContentViewModel");
                        userXamlType.Activator = Activate_200_ContentSidebarView;
                        xamlType = userXamlType;
                    }
                    break;

                case 201:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.AddMemberName("AutoWireViewModel");
                        xamlType = userXamlType;
                    }
                    break;

                case 202:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_202_InstandhaltungDefinierenFilter;
                        xamlType = userXamlType;
                    }
                    break;

                case 203:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 204:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_204_MesswertAuswahlFilter;
                        xamlType = userXamlType;
                    }
                    break;

                case 205:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 206:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.MesswertAuswahlNestedDetailVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 207:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.MesswertAuswahlNestedDetailVm>"));
                    }
                    break;

                case 208:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.MesswertAuswahlNestedDetailVm>"));
                    }
                    break;

                case 209:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.MesswertAuswahlNestedDetailVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 210:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 211:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 212:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MesswerteAnlageBaumDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 213:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                    }
                    break;

                case 214:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.MesswertAuswahlNestedDetailBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 215:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.MesswertRegelNestedDetailVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 216:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail.SelectionCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.MesswertRegelNestedDetailVm>"));
                    }
                    break;

                case 217:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.MesswertRegelNestedDetailVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 218:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 219:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 220:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("HeaderText");
                        userXamlType.AddMemberName("Wert");
                        userXamlType.AddMemberName("EinheitText");
                        userXamlType.AddMemberName("IsWertReadOnly");
                        userXamlType.AddMemberName("Minimum");
                        userXamlType.AddMemberName("Maximum");
                        userXamlType.AddMemberName("AllowNull");
                        userXamlType.AddMemberName("EinheitWidth");
                        userXamlType.Activator = Activate_220_NumberBoxMesswert;
                        xamlType = userXamlType;
                    }
                    break;

                case 221:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("HeaderText");
                        userXamlType.AddMemberName("SelectedDate");
                        userXamlType.AddMemberName("PlaceholderText");
                        userXamlType.AddMemberName("CurrentCultureName");
                        userXamlType.AddMemberName("SelectedDateTimeOffset");
                        userXamlType.AddMemberName("SelectedDateString");
                        userXamlType.AddMemberName("AllowNull");
                        userXamlType.AddMemberName("MinDate");
                        userXamlType.AddMemberName("MaxDate");
                        userXamlType.AddMemberName("DisplayDateFormat");
                        userXamlType.AddMemberName("IsReadOnly");
                        userXamlType.AddMemberName("MinDisplayMode");
                        userXamlType.Activator = Activate_221_ValmedorSfDatePicker;
                        xamlType = userXamlType;
                    }
                    break;

                case 222:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        userXamlType.SetBoxedType(GetXamlTypeByName("System.DateTime"));
                        userXamlType.BoxInstance = new BoxInstanceMethod(userXamlType.BoxType<global::System.DateTime>);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 223:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    }
                    break;

                case 224:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                        userXamlType.SetBoxedType(GetXamlTypeByName("System.DateTimeOffset"));
                        userXamlType.BoxInstance = new BoxInstanceMethod(userXamlType.BoxType<global::System.DateTimeOffset>);
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 225:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Month", global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode.Month);
                        userXamlType.AddEnumValue("Year", global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode.Year);
                        userXamlType.AddEnumValue("Decade", global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode.Decade);
                        userXamlType.AddEnumValue("Century", global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode.Century);
                        xamlType = userXamlType;
                    }
                    break;

                case 226:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.MesswertRegelNestedDetailBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 227:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_227_EmptyIntervallContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 228:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_228_IntervallHalbjaehrlichContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 229:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall.IntervallContentVm"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 230:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 231:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        userXamlType.AddMemberName("Header");
                        userXamlType.AddMemberName("Value");
                        userXamlType.AddMemberName("UpDownPlacementMode");
                        userXamlType.AddMemberName("Minimum");
                        userXamlType.AddMemberName("Maximum");
                        userXamlType.AddMemberName("CustomFormat");
                        userXamlType.AddMemberName("AllowNull");
                        userXamlType.AddMemberName("ShowClearButton");
                        userXamlType.AddMemberName("Culture");
                        userXamlType.AddMemberName("SmallChange");
                        userXamlType.AddMemberName("LargeChange");
                        userXamlType.AddMemberName("NumberFormatter");
                        userXamlType.AddMemberName("PlaceholderText");
                        userXamlType.AddMemberName("IsEditable");
                        userXamlType.AddMemberName("TextBoxVisibility");
                        userXamlType.AddMemberName("InputScope");
                        userXamlType.AddMemberName("HeaderTemplate");
                        userXamlType.AddMemberName("Description");
                        userXamlType.Activator = Activate_231_SfNumberBox;
                        xamlType = userXamlType;
                    }
                    break;

                case 232:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 233:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 234:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_234_IntervallJaehrlichContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 235:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall.IntervallContentVm"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 236:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_236_IntervallMonatlichContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 237:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall.IntervallContentVm"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 238:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_238_IntervallTaeglichContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 239:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall.IntervallContentVm"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 240:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_240_IntervallWoechentlichContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 241:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall.IntervallContentVm"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 242:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_242_PlanungIntervallContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 243:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 244:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_244_PlanungZustandContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 245:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 246:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                        userXamlType.AddMemberName("Bezeichnung");
                        userXamlType.AddMemberName("Command");
                        userXamlType.AddMemberName("FontIconStyle");
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_246_CustomAction;
                        xamlType = userXamlType;
                    }
                    break;

                case 247:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("Now");
                        userXamlType.AddMemberName("MesswertRegel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_247_MesswertRegelDurchfuehrenControl;
                        xamlType = userXamlType;
                    }
                    break;

                case 248:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiBackend.Dto.AddEditBaseDto"));
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 249:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiBackend.Dto.MultiEditBaseDto"));
                    }
                    break;

                case 250:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiBackend.Dto.BindableBaseDto"));
                    }
                    break;

                case 251:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiBackend.Dto.BaseDto"));
                    }
                    break;

                case 252:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    }
                    break;

                case 253:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("Items");
                        userXamlType.AddMemberName("SelectedItem");
                        userXamlType.AddMemberName("FontIconFontFamily");
                        userXamlType.Activator = Activate_253_ValmedorSfSegmentedControl;
                        xamlType = userXamlType;
                    }
                    break;

                case 254:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("HeaderText");
                        userXamlType.AddMemberName("MaxDate");
                        userXamlType.AddMemberName("SelectedDateTime");
                        userXamlType.AddMemberName("IsReadOnly");
                        userXamlType.AddMemberName("DateOnlyOffset");
                        userXamlType.AddMemberName("SelectedDateString");
                        userXamlType.AddMemberName("TimeOnlyOffset");
                        userXamlType.AddMemberName("SelectedTimeString");
                        userXamlType.AddMemberName("MaxDateAsOffset");
                        userXamlType.AddMemberName("CurrentClockIdentifier");
                        userXamlType.AddMemberName("CurrentCultureName");
                        userXamlType.AddMemberName("CurrentShortTimePattern");
                        userXamlType.Activator = Activate_254_ValmedorSfDateAndTimePicker;
                        xamlType = userXamlType;
                    }
                    break;

                case 255:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_255_AufgabeDurchfuehrungDetailContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 256:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren.AufgabeDurchfuehrenDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 257:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        ((XamlUserType)xamlType).Activator = Activate_257_DetailContentViewModel;
                    }
                    break;

                case 258:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.Activator = Activate_258_GrenzwertStatusToIconConverter;
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 259:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.Activator = Activate_259_GrenzwertStatusToIconColorConverter;
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 260:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StyleSelector"));
                        userXamlType.AddMemberName("HighlightBrushResourceKey");
                        userXamlType.Activator = Activate_260_GridCellHighlightStyleSelector;
                        xamlType = userXamlType;
                    }
                    break;

                case 261:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.Activator = Activate_261_GrenzwertStatusToToolTipConverter;
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 262:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_262_AufgabeDurchfuehrungMesswertContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 263:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten.ChecklisteDurchfuehrenListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten.ChecklisteDurchfuehrenListeVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 264:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten.ChecklisteDurchfuehrenListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten.ChecklisteDurchfuehrenListeVm>"));
                    }
                    break;

                case 265:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten.ChecklisteDurchfuehrenListeCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten.ChecklisteDurchfuehrenListeVm>"));
                    }
                    break;

                case 266:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten.ChecklisteDurchfuehrenListeVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 267:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 268:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_268_ChecklisteDurchfuehrenListeCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 269:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 270:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        ((XamlUserType)xamlType).Activator = Activate_270_ChecklistentypComparer;
                    }
                    break;

                case 271:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StyleSelector"));
                        ((XamlUserType)xamlType).Activator = Activate_271_GridEntryFaelligStyleSelector;
                    }
                    break;

                case 272:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten.ChecklisteDurchfuehrenListeBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 273:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_273_ChecklisteDurchfuehrenListeFilter;
                        xamlType = userXamlType;
                    }
                    break;

                case 274:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithoutCommandBarAndNavigationView`1<Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 275:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithoutCommandBarView"));
                    }
                    break;

                case 276:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 277:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.ContainerInstandhaltungDurchfuehrenBase"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 278:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithNavigationViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 279:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                    }
                    break;

                case 280:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_280_AufgabeDurchfuehrungAufwandContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 281:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`4<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzDurchfuehrungDetailCommandBar, Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren.AufgabeDurchfuehrenDto, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzDurchfuehrungDetailVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 282:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzDurchfuehrungDetailCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzDurchfuehrungDetailVm>"));
                    }
                    break;

                case 283:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzDurchfuehrungDetailCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzDurchfuehrungDetailVm>"));
                    }
                    break;

                case 284:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzDurchfuehrungDetailVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 285:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 286:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_286_PendenzDurchfuehrungDetailCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 287:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.EditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren.AufgabeDurchfuehrenDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 288:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren.AufgabeDurchfuehrenDto>"));
                    }
                    break;

                case 289:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                    }
                    break;

                case 290:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzDurchfuehrungDetailBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 291:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzenDurchfuehrenListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzenDurchfuehrenListeVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 292:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzenDurchfuehrenListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzenDurchfuehrenListeVm>"));
                    }
                    break;

                case 293:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzenDurchfuehrenListeCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzenDurchfuehrenListeVm>"));
                    }
                    break;

                case 294:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzenDurchfuehrenListeVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 295:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 296:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_296_PendenzenDurchfuehrenListeCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 297:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 298:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        ((XamlUserType)xamlType).Activator = Activate_298_AufgabeStrategieTypComparer;
                    }
                    break;

                case 299:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen.PendenzenDurchfuehrenListeBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 300:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_300_PendenzenDurchfuehrenListeFilter;
                        xamlType = userXamlType;
                    }
                    break;

                case 301:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben.AufgabenHistorieListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben.AufgabenHistorieListeVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 302:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben.AufgabenHistorieListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben.AufgabenHistorieListeVm>"));
                    }
                    break;

                case 303:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben.AufgabenHistorieListeCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben.AufgabenHistorieListeVm>"));
                    }
                    break;

                case 304:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben.AufgabenHistorieListeVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 305:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 306:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_306_AufgabenHistorieListeCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 307:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 308:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.Activator = Activate_308_VisiertToIconConverter;
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 309:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.Activator = Activate_309_VisiertToIconColorConverter;
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 310:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.SetContentPropertyName("Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar.Message");
                        userXamlType.AddMemberName("Message");
                        userXamlType.AddMemberName("Severity");
                        userXamlType.AddMemberName("Title");
                        userXamlType.Activator = Activate_310_ValmedorInfoBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 311:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Informational", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Informational);
                        userXamlType.AddEnumValue("Success", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success);
                        userXamlType.AddEnumValue("Warning", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Warning);
                        userXamlType.AddEnumValue("Error", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Error);
                        xamlType = userXamlType;
                    }
                    break;

                case 312:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                        userXamlType.AddMemberName("AllowNull");
                        userXamlType.AddMemberName("PlaceholderText");
                        userXamlType.AddMemberName("DisplayTimeFormat");
                        userXamlType.AddMemberName("MinTime");
                        userXamlType.AddMemberName("MaxTime");
                        userXamlType.AddMemberName("EditMode");
                        userXamlType.AddMemberName("ShowSubmitButtons");
                        userXamlType.Activator = Activate_312_GridTimeColumn;
                        xamlType = userXamlType;
                    }
                    break;

                case 313:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben.AufgabenHistorieListeBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 314:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.AddMemberName("EnumType");
                        userXamlType.Activator = Activate_314_EnumToBoolConverter;
                        xamlType = userXamlType;
                    }
                    break;

                case 315:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_315_AufgabenHistorieListeFilter;
                        xamlType = userXamlType;
                    }
                    break;

                case 316:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 317:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithoutCommandBarAndNavigationView`1<Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 318:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.ContainerInstandhaltungHistorieBase"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 319:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithNavigationViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 320:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`4<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.AufgabeKontrollierenDetailCommandBar, Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren.AufgabeKontrollierenDto, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.AufgabeKontrollierenDetailVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 321:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.AufgabeKontrollierenDetailCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.AufgabeKontrollierenDetailVm>"));
                    }
                    break;

                case 322:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.AufgabeKontrollierenDetailCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.AufgabeKontrollierenDetailVm>"));
                    }
                    break;

                case 323:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.AufgabeKontrollierenDetailVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 324:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 325:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_325_AufgabeKontrollierenDetailCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 326:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.MultiEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren.AufgabeKontrollierenDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 327:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren.AufgabeKontrollierenDto>"));
                    }
                    break;

                case 328:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                    }
                    break;

                case 329:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_329_AufgabeKontrollierenDetailContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 330:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren.AufgabeKontrollierenDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 331:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        ((XamlUserType)xamlType).Activator = Activate_331_DetailContentViewModel;
                    }
                    break;

                case 332:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.AufgabeKontrollierenDetailBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 333:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten.ChecklisteKontrollierenListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten.ChecklisteKontrollierenListeVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 334:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten.ChecklisteKontrollierenListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten.ChecklisteKontrollierenListeVm>"));
                    }
                    break;

                case 335:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten.ChecklisteKontrollierenListeCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten.ChecklisteKontrollierenListeVm>"));
                    }
                    break;

                case 336:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten.ChecklisteKontrollierenListeVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 337:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 338:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_338_ChecklisteKontrollierenListeCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 339:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 340:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten.ChecklisteKontrollierenListeBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 341:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_341_ChecklisteKontrollierenListeFilter;
                        xamlType = userXamlType;
                    }
                    break;

                case 342:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithoutCommandBarAndNavigationView`1<Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 343:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.ContainerInstandhaltungKontrollierenBase"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 344:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithNavigationViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 345:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen.PendenzenKontrollierenListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen.PendenzenKontrollierenListeVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 346:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen.PendenzenKontrollierenListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen.PendenzenKontrollierenListeVm>"));
                    }
                    break;

                case 347:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen.PendenzenKontrollierenListeCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen.PendenzenKontrollierenListeVm>"));
                    }
                    break;

                case 348:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen.PendenzenKontrollierenListeVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 349:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 350:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_350_PendenzenKontrollierenListeCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 351:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 352:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen.PendenzenKontrollierenListeBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 353:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_353_PendenzenKontrollierenListeFilter;
                        xamlType = userXamlType;
                    }
                    break;

                case 354:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.InstandhaltungMesswerteCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.ContainerInstandhaltungMesswerteVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 355:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.InstandhaltungMesswerteCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.ContainerInstandhaltungMesswerteVm>"));
                    }
                    break;

                case 356:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.InstandhaltungMesswerteCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.ContainerInstandhaltungMesswerteVm>"));
                    }
                    break;

                case 357:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.ContainerInstandhaltungMesswerteVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 358:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 359:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_359_InstandhaltungMesswerteCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 360:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 361:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.ContainerInstandhaltungMesswerteBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 362:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_362_InstandhaltungMesswerteFilter;
                        xamlType = userXamlType;
                    }
                    break;

                case 363:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 364:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.InstandhaltungMessdatenCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.ContainerInstandhaltungMessdatenVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 365:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.InstandhaltungMessdatenCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.ContainerInstandhaltungMessdatenVm>"));
                    }
                    break;

                case 366:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.InstandhaltungMessdatenCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.ContainerInstandhaltungMessdatenVm>"));
                    }
                    break;

                case 367:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.ContainerInstandhaltungMessdatenVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 368:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 369:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_369_InstandhaltungMessdatenCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 370:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 371:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.ContainerInstandhaltungMessdatenBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 372:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_372_InstandhaltungMessdatenFilter;
                        xamlType = userXamlType;
                    }
                    break;

                case 373:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 374:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`4<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MessdatenDto, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.MessdatenDetailVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 375:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.MessdatenDetailVm>"));
                    }
                    break;

                case 376:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.MessdatenDetailVm>"));
                    }
                    break;

                case 377:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.MessdatenDetailVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 378:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 379:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.AddEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MessdatenDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 380:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MessdatenDto>"));
                    }
                    break;

                case 381:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                    }
                    break;

                case 382:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_382_MessdatenDetailContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 383:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MessdatenDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 384:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        ((XamlUserType)xamlType).Activator = Activate_384_DetailContentViewModel;
                    }
                    break;

                case 385:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten.MessdatenDetailBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 386:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`4<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailCommandBar, Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MesswertDto, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 387:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailVm>"));
                    }
                    break;

                case 388:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailVm>"));
                    }
                    break;

                case 389:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 390:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 391:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_391_MesswertDetailCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 392:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.AddEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MesswertDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 393:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MesswertDto>"));
                    }
                    break;

                case 394:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                    }
                    break;

                case 395:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_395_MesswertDetailContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 396:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MesswertDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 397:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                        ((XamlUserType)xamlType).Activator = Activate_397_DetailContentViewModel;
                    }
                    break;

                case 398:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_398_MesswertSambesiApiContent;
                        xamlType = userXamlType;
                    }
                    break;

                case 399:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 400:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.AddMemberName("ListItems");
                        userXamlType.Activator = Activate_400_IntToTypenTabelleConverter;
                        xamlType = userXamlType;
                    }
                    break;

                case 401:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, null);
                        userXamlType.SetIsReturnTypeStub() ;
                        xamlType = userXamlType;
                    }
                    break;

                case 402:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`4<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MesswertDto, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailMultiEditVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 403:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailMultiEditVm>"));
                    }
                    break;

                case 404:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailMultiEditVm>"));
                    }
                    break;

                case 405:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailMultiEditVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 406:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 407:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.MultiEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MesswertDto>"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 408:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MesswertDto>"));
                    }
                    break;

                case 409:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.MesswertDetailMultiEditBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 410:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard.BetriebsPlanungWizardCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard.BetriebsPlanungWizardVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 411:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard.BetriebsPlanungWizardVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 412:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 413:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_413_BetriebsPlanungWizardCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 414:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 415:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                        userXamlType.AddMemberName("Element");
                        userXamlType.AddMemberName("ResizeDirection");
                        userXamlType.AddMemberName("ResizeBehavior");
                        userXamlType.AddMemberName("GripperForeground");
                        userXamlType.AddMemberName("ParentLevel");
                        userXamlType.AddMemberName("GripperCursor");
                        userXamlType.AddMemberName("GripperCustomCursorResource");
                        userXamlType.AddMemberName("CursorBehavior");
                        userXamlType.Activator = Activate_415_GridSplitter;
                        xamlType = userXamlType;
                    }
                    break;

                case 416:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Auto", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection.Auto);
                        userXamlType.AddEnumValue("Columns", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection.Columns);
                        userXamlType.AddEnumValue("Rows", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection.Rows);
                        xamlType = userXamlType;
                    }
                    break;

                case 417:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("BasedOnAlignment", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.BasedOnAlignment);
                        userXamlType.AddEnumValue("CurrentAndNext", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.CurrentAndNext);
                        userXamlType.AddEnumValue("PreviousAndCurrent", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.PreviousAndCurrent);
                        userXamlType.AddEnumValue("PreviousAndNext", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.PreviousAndNext);
                        xamlType = userXamlType;
                    }
                    break;

                case 418:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("Default", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Default);
                        userXamlType.AddEnumValue("Arrow", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Arrow);
                        userXamlType.AddEnumValue("Cross", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Cross);
                        userXamlType.AddEnumValue("Custom", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Custom);
                        userXamlType.AddEnumValue("Hand", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Hand);
                        userXamlType.AddEnumValue("Help", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Help);
                        userXamlType.AddEnumValue("IBeam", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.IBeam);
                        userXamlType.AddEnumValue("SizeAll", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeAll);
                        userXamlType.AddEnumValue("SizeNortheastSouthwest", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeNortheastSouthwest);
                        userXamlType.AddEnumValue("SizeNorthSouth", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeNorthSouth);
                        userXamlType.AddEnumValue("SizeNorthwestSoutheast", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeNorthwestSoutheast);
                        userXamlType.AddEnumValue("SizeWestEast", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeWestEast);
                        userXamlType.AddEnumValue("UniversalNo", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.UniversalNo);
                        userXamlType.AddEnumValue("UpArrow", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.UpArrow);
                        userXamlType.AddEnumValue("Wait", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Wait);
                        xamlType = userXamlType;
                    }
                    break;

                case 419:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                        userXamlType.AddEnumValue("ChangeOnSplitterHover", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.SplitterCursorBehavior.ChangeOnSplitterHover);
                        userXamlType.AddEnumValue("ChangeOnGripperHover", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.SplitterCursorBehavior.ChangeOnGripperHover);
                        xamlType = userXamlType;
                    }
                    break;

                case 420:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ItemsSource");
                        userXamlType.AddMemberName("SelectedItems");
                        userXamlType.AddMemberName("IsBusy");
                        userXamlType.AddMemberName("IsAksCodeVisible");
                        userXamlType.Activator = Activate_420_BetriebsPlanungWizardDataGrid;
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 421:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard.BetriebsPlanungWizardBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 422:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarToggleButton"));
                        userXamlType.AddMemberName("StandardgruppierungCommand");
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_422_Standardgruppierung;
                        xamlType = userXamlType;
                    }
                    break;

                case 423:
                    {
                        xamlType = new XamlSystemBaseType(typeName, userType);
                    }
                    break;

                case 424:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                        userXamlType.AddMemberName("SelectAllCommand");
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_424_SelectAll;
                        xamlType = userXamlType;
                    }
                    break;

                case 425:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                        userXamlType.AddMemberName("DeselectAllCommand");
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_425_DeselectAll;
                        xamlType = userXamlType;
                    }
                    break;

                case 426:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                        userXamlType.AddMemberName("GruppierungAusklappenCommand");
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_426_GruppierungAusklappen;
                        xamlType = userXamlType;
                    }
                    break;

                case 427:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                        userXamlType.AddMemberName("GruppierungEinklappenCommand");
                        userXamlType.AddMemberName("ValmedorSfDataGrid");
                        userXamlType.Activator = Activate_427_GruppierungEinklappen;
                        xamlType = userXamlType;
                    }
                    break;

                case 428:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten.ChecklistePlanenListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten.ChecklistePlanenListeVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 429:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten.ChecklistePlanenListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten.ChecklistePlanenListeVm>"));
                    }
                    break;

                case 430:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten.ChecklistePlanenListeCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten.ChecklistePlanenListeVm>"));
                    }
                    break;

                case 431:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten.ChecklistePlanenListeVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 432:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 433:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_433_ChecklistePlanenListeCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 434:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 435:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.Activator = Activate_435_ChecklistenStatusToIconConverter;
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 436:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.Activator = Activate_436_ChecklistenStatusToIconColorConverter;
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 437:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten.ChecklistePlanenListeBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 438:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_438_ChecklistePlanenListeFilter;
                        xamlType = userXamlType;
                    }
                    break;

                case 439:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithoutCommandBarAndNavigationView`1<Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 440:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.ContainerPlanenBase"));
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 441:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithNavigationViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 442:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung.PlanungListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung.PlanungListeVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 443:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung.PlanungListeCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung.PlanungListeVm>"));
                    }
                    break;

                case 444:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung.PlanungListeCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung.PlanungListeVm>"));
                    }
                    break;

                case 445:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung.PlanungListeVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 446:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 447:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_447_PlanungListeCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 448:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 449:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.Activator = Activate_449_PlanungTypIdToIconConverter;
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 450:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.Activator = Activate_450_PlanungStatusIdToIconConverter;
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 451:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.Activator = Activate_451_PlanungStatusIdToIconColorConverter;
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 452:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung.PlanungListeBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 453:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_453_PlanungListeFilter;
                        xamlType = userXamlType;
                    }
                    break;

                case 454:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard.ChecklistenDefinitionNestedDetailVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 455:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard.ChecklistenDefinitionNestedDetailVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 456:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 457:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 458:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard.ChecklistenDefinitionNestedDetailBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 459:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard.RevisionsPlanungWizardCommandBar, Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard.RevisionsPlanungWizardVm>"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 460:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard.RevisionsPlanungWizardVm>"));
                        userXamlType.AddMemberName("CommandBar");
                        userXamlType.AddMemberName("ViewModel");
                        userXamlType.AddMemberName("CommandBarView");
                        xamlType = userXamlType;
                    }
                    break;

                case 461:
                    {
                        xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    }
                    break;

                case 462:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_462_RevisionsPlanungWizardCommandBar;
                        xamlType = userXamlType;
                    }
                    break;

                case 463:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                        userXamlType.SetIsReturnTypeStub();
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 464:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StyleSelector"));
                        userXamlType.AddMemberName("DurchgefuehrteAufgabenIds");
                        userXamlType.SetIsLocalType();
                        userXamlType.Activator = Activate_464_GridEntryDuchgefuehrtStyleSelector;
                        xamlType = userXamlType;
                    }
                    break;

                case 465:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                        userXamlType.CollectionAdd = VectorAdd_465_HashSet;
                        userXamlType.SetIsReturnTypeStub();
                        xamlType = userXamlType;
                    }
                    break;

                case 466:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                        userXamlType.AddMemberName("ItemsSource");
                        userXamlType.AddMemberName("SelectedItems");
                        userXamlType.AddMemberName("IsAksCodeVisible");
                        userXamlType.AddMemberName("IsBusy");
                        userXamlType.AddMemberName("RowStyleSelector");
                        userXamlType.Activator = Activate_466_RevisionsPlanungWizardDataGrid;
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 467:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard.RevisionsPlanungWizardBase"));
                        userXamlType.SetIsLocalType();
                        xamlType = userXamlType;
                    }
                    break;

                case 468:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                        userXamlType.AddMemberName("TrueValue");
                        userXamlType.AddMemberName("FalseValue");
                        userXamlType.AddMemberName("NullValue");
                        userXamlType.AddMemberName("GreaterThan");
                        userXamlType.AddMemberName("LessThan");
                        userXamlType.SetIsBindable();
                        userXamlType.Activator = Activate_468_DoubleToObjectConverter;
                        xamlType = userXamlType;
                    }
                    break;

                case 469:
                    {
                        XamlUserType userXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter"));
                        userXamlType.SetIsBindable();
                        userXamlType.Activator = Activate_469_DoubleToVisibilityConverter;
                        xamlType = userXamlType;
                    }
                    break;

            }
            return xamlType;
        }
    }
}
