namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Einstellungen_XamlTypeInfo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.UI.Xaml.Interop;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Animation;
    using Microsoft.UI.Xaml.Navigation;
    using Microsoft.UI.Xaml.Shapes;

    internal partial class XamlTypeInfoProvider
    {
        private Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type userType = _typeTable[typeIndex];
            switch (typeIndex)
            {
            case 0:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.AddMemberName("AutoWireViewModel");
                    xamlType = newXamlType;
                }
                break;

            case 1:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 2:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    newXamlType.SetBoxedType(GetXamlTypeByName("Boolean"));
                    newXamlType.BoxInstance = new BoxInstanceMethod(newXamlType.BoxType<bool>);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 3:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                break;

            case 4:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 5:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 6:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    newXamlType.Activator = new Activator(Activate_6_NavigationView);
                    newXamlType.AddMemberName("IsPaneToggleButtonVisible");
                    newXamlType.AddMemberName("IsPaneVisible");
                    newXamlType.AddMemberName("AlwaysShowHeader");
                    newXamlType.AddMemberName("IsBackButtonVisible");
                    newXamlType.AddMemberName("MenuItemsSource");
                    newXamlType.AddMemberName("SelectedItem");
                    newXamlType.AddMemberName("IsSettingsVisible");
                    newXamlType.AddMemberName("PaneDisplayMode");
                    newXamlType.AddMemberName("IsTitleBarAutoPaddingEnabled");
                    newXamlType.AddMemberName("AutoSuggestBox");
                    newXamlType.AddMemberName("CompactModeThresholdWidth");
                    newXamlType.AddMemberName("CompactPaneLength");
                    newXamlType.AddMemberName("ContentOverlay");
                    newXamlType.AddMemberName("DisplayMode");
                    newXamlType.AddMemberName("ExpandedModeThresholdWidth");
                    newXamlType.AddMemberName("FooterMenuItems");
                    newXamlType.AddMemberName("FooterMenuItemsSource");
                    newXamlType.AddMemberName("Header");
                    newXamlType.AddMemberName("HeaderTemplate");
                    newXamlType.AddMemberName("IsBackEnabled");
                    newXamlType.AddMemberName("IsPaneOpen");
                    newXamlType.AddMemberName("MenuItemContainerStyle");
                    newXamlType.AddMemberName("MenuItemContainerStyleSelector");
                    newXamlType.AddMemberName("MenuItemTemplate");
                    newXamlType.AddMemberName("MenuItemTemplateSelector");
                    newXamlType.AddMemberName("MenuItems");
                    newXamlType.AddMemberName("OpenPaneLength");
                    newXamlType.AddMemberName("OverflowLabelMode");
                    newXamlType.AddMemberName("PaneCustomContent");
                    newXamlType.AddMemberName("PaneFooter");
                    newXamlType.AddMemberName("PaneHeader");
                    newXamlType.AddMemberName("PaneTitle");
                    newXamlType.AddMemberName("PaneToggleButtonStyle");
                    newXamlType.AddMemberName("SelectionFollowsFocus");
                    newXamlType.AddMemberName("SettingsItem");
                    newXamlType.AddMemberName("ShoulderNavigationEnabled");
                    newXamlType.AddMemberName("TemplateSettings");
                    xamlType = newXamlType;
                }
                break;

            case 7:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 8:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("Collapsed", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                    newXamlType.AddEnumValue("Visible", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                    newXamlType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                    xamlType = newXamlType;
                }
                break;

            case 9:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                break;

            case 10:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                    newXamlType.AddEnumValue("Left", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                    newXamlType.AddEnumValue("Top", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                    newXamlType.AddEnumValue("LeftCompact", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                    newXamlType.AddEnumValue("LeftMinimal", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                    xamlType = newXamlType;
                }
                break;

            case 11:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 12:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 13:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 14:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("Minimal", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                    newXamlType.AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                    newXamlType.AddEnumValue("Expanded", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                    xamlType = newXamlType;
                }
                break;

            case 15:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, null);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_15_IList);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 16:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 17:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 18:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 19:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 20:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("MoreLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                    newXamlType.AddEnumValue("NoLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                    xamlType = newXamlType;
                }
                break;

            case 21:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 22:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                    newXamlType.AddEnumValue("Enabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                    xamlType = newXamlType;
                }
                break;

            case 23:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("WhenSelectionFollowsFocus", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                    newXamlType.AddEnumValue("Always", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                    newXamlType.AddEnumValue("Never", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                    xamlType = newXamlType;
                }
                break;

            case 24:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 25:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension"));
                    newXamlType.Activator = new Activator(Activate_25_LocEinstellungen);
                    newXamlType.AddMemberName("ResourceLoader");
                    newXamlType.SetIsMarkupExtension();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 26:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Markup.MarkupExtension"));
                    newXamlType.AddMemberName("Key");
                    newXamlType.SetIsMarkupExtension();
                    xamlType = newXamlType;
                }
                break;

            case 27:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 28:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 29:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_29_NavigationEinstellungenControl);
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 30:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 31:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithoutCommandBarAndNavigationView`1<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.ContainerEinstellungenNavigation>"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 32:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithoutCommandBarView"));
                break;

            case 33:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlType = newXamlType;
                }
                break;

            case 34:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.ContainerEinstellungenBase"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 35:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_35_NavigationView);
                    xamlType = newXamlType;
                }
                break;

            case 36:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.NavigationView"));
                    newXamlType.Activator = new Activator(Activate_36_ContainerEinstellungenNavigation);
                    newXamlType.AddMemberName("EinstellungenNavigationVm");
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 37:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Navigation.NavigationViewModel"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 38:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                break;

            case 39:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Prism.Mvvm.BindableBase"));
                break;

            case 40:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                break;

            case 41:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithoutCommandBarView"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 42:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen.KontaktArtDto, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailVm>"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 43:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailVm>"));
                break;

            case 44:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailVm>"));
                    newXamlType.AddMemberName("CommandBar");
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.AddMemberName("CommandBarView");
                    xamlType = newXamlType;
                }
                break;

            case 45:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                break;

            case 46:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 47:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_47_CommandBarView);
                    newXamlType.AddMemberName("ContentViewModel");
                    xamlType = newXamlType;
                }
                break;

            case 48:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.AddEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen.KontaktArtDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 49:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen.KontaktArtDto>"));
                break;

            case 50:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                break;

            case 51:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                break;

            case 52:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, null);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 53:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_53_DetailHeaderControl);
                    newXamlType.AddMemberName("Title");
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.AddMemberName("SubTitle");
                    newXamlType.AddMemberName("AnlageKnotenId");
                    newXamlType.AddMemberName("Glyph");
                    newXamlType.AddMemberName("IconFontFamily");
                    xamlType = newXamlType;
                }
                break;

            case 54:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 55:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    newXamlType.SetBoxedType(GetXamlTypeByName("Int32"));
                    newXamlType.BoxInstance = new BoxInstanceMethod(newXamlType.BoxType<int>);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 56:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 57:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 58:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_58_ValidationErrorList);
                    newXamlType.AddMemberName("Errors");
                    xamlType = newXamlType;
                }
                break;

            case 59:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<String>"));
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_59_ObservableCollection);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 60:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.Activator = new Activator(Activate_60_Collection);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_60_Collection);
                    xamlType = newXamlType;
                }
                break;

            case 61:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_61_KontakttypDetailContent);
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 62:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 63:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypDetailBase"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 64:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TextBox"));
                    newXamlType.Activator = new Activator(Activate_64_TextBoxValidCharactersOnly);
                    xamlType = newXamlType;
                }
                break;

            case 65:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 66:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.AddMemberName("IsFocused");
                    xamlType = newXamlType;
                }
                break;

            case 67:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypenListeVm>"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 68:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypenListeVm>"));
                    newXamlType.AddMemberName("CommandBar");
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.AddMemberName("CommandBarView");
                    xamlType = newXamlType;
                }
                break;

            case 69:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                break;

            case 70:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 71:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.AddEditDeleteListViewModelWithReload`1<Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen.KontaktArtDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 72:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.AddEditDeleteListViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen.KontaktArtDto>"));
                break;

            case 73:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen.KontaktArtDto>"));
                break;

            case 74:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                break;

            case 75:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_75_ValmedorSfDataGrid);
                    newXamlType.AddMemberName("ItemsSource");
                    newXamlType.AddMemberName("SelectedItem");
                    newXamlType.AddMemberName("IsBusy");
                    newXamlType.AddMemberName("RecordDeletingCommand");
                    newXamlType.AddMemberName("CellDoubleTappedCommand");
                    newXamlType.AddMemberName("PrimaryCommandBarElements");
                    newXamlType.AddMemberName("SortColumnDescriptions");
                    newXamlType.AddMemberName("Columns");
                    newXamlType.AddMemberName("ContextFlyout");
                    newXamlType.AddMemberName("HasActiveFilters");
                    newXamlType.AddMemberName("HasGroups");
                    newXamlType.AddMemberName("ItemsCount");
                    newXamlType.AddMemberName("SelectedItems");
                    newXamlType.AddMemberName("StandardGroupColumnDescriptions");
                    newXamlType.AddMemberName("SecondaryCommandBarElements");
                    newXamlType.AddMemberName("IsStandardgruppierungAktiv");
                    newXamlType.AddMemberName("CommandBarSichtbar");
                    newXamlType.AddMemberName("TableSummaryRows");
                    newXamlType.AddMemberName("IsMultiSelect");
                    newXamlType.AddMemberName("RowStyleSelector");
                    newXamlType.AddMemberName("IsAdvancedFilterActive");
                    newXamlType.AddMemberName("IsAdvancedFilterAllowed");
                    newXamlType.AddMemberName("AutoExpandGroups");
                    newXamlType.AddMemberName("LiveDataUpdateMode");
                    newXamlType.AddMemberName("AlleDatensaetzeLadenCommand");
                    newXamlType.AddMemberName("CancelCommand");
                    newXamlType.AddMemberName("IncrementalLoadingVisibility");
                    newXamlType.AddMemberName("AlleDatensaetzeLadenText");
                    newXamlType.AddMemberName("GroupCaptionTextFormat");
                    xamlType = newXamlType;
                }
                break;

            case 76:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Prism.Commands.DelegateCommandBase"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 77:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                break;

            case 78:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>"));
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_78_ObservableCollection);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 79:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.Activator = new Activator(Activate_79_Collection);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_79_Collection);
                    xamlType = newXamlType;
                }
                break;

            case 80:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 81:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Grids.SortColumnDescription>"));
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_81_SortColumnDescriptions);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 82:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Grids.SortColumnDescription>"));
                    newXamlType.Activator = new Activator(Activate_82_ObservableCollection);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_82_ObservableCollection);
                    xamlType = newXamlType;
                }
                break;

            case 83:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.Activator = new Activator(Activate_83_Collection);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_83_Collection);
                    xamlType = newXamlType;
                }
                break;

            case 84:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    newXamlType.Activator = new Activator(Activate_84_SortColumnDescription);
                    newXamlType.AddMemberName("ColumnName");
                    newXamlType.AddMemberName("SortDirection");
                    xamlType = newXamlType;
                }
                break;

            case 85:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("Ascending", global::Syncfusion.UI.Xaml.Data.SortDirection.Ascending);
                    newXamlType.AddEnumValue("Descending", global::Syncfusion.UI.Xaml.Data.SortDirection.Descending);
                    xamlType = newXamlType;
                }
                break;

            case 86:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GridColumn>"));
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_86_Columns);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 87:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GridColumn>"));
                    newXamlType.Activator = new Activator(Activate_87_ObservableCollection);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_87_ObservableCollection);
                    xamlType = newXamlType;
                }
                break;

            case 88:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.Activator = new Activator(Activate_88_Collection);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_88_Collection);
                    xamlType = newXamlType;
                }
                break;

            case 89:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase"));
                    newXamlType.AddMemberName("ColumnMemberType");
                    newXamlType.AddMemberName("FilterRowCellStyle");
                    newXamlType.AddMemberName("UseBindingValue");
                    newXamlType.AddMemberName("ColumnWidthMode");
                    newXamlType.AddMemberName("AllowDragging");
                    newXamlType.AddMemberName("AllowGrouping");
                    newXamlType.AddMemberName("AllowResizing");
                    newXamlType.AddMemberName("AllowFiltering");
                    newXamlType.AddMemberName("ImmediateUpdateColumnFilter");
                    newXamlType.AddMemberName("FilterRowOptionsVisibility");
                    newXamlType.AddMemberName("FilterRowCondition");
                    newXamlType.AddMemberName("FilterPopupStyle");
                    newXamlType.AddMemberName("FilterPopupTemplate");
                    newXamlType.AddMemberName("AllowBlankFilters");
                    newXamlType.AddMemberName("FilterRowText");
                    newXamlType.AddMemberName("IsCaseSensitiveFilterRow");
                    newXamlType.AddMemberName("GroupMode");
                    newXamlType.AddMemberName("SortMode");
                    newXamlType.AddMemberName("CellType");
                    newXamlType.AddMemberName("FilteredFrom");
                    newXamlType.AddMemberName("FilterPredicates");
                    newXamlType.AddMemberName("FilterBehavior");
                    newXamlType.AddMemberName("ColumnFilter");
                    newXamlType.AddMemberName("FilterRowEditorType");
                    xamlType = newXamlType;
                }
                break;

            case 90:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.ColumnBase`1<Syncfusion.UI.Xaml.Grids.SfGridBase>"));
                    newXamlType.AddMemberName("IsAutoGenerated");
                    newXamlType.AddMemberName("ActualWidth");
                    newXamlType.AddMemberName("MappingName");
                    newXamlType.AddMemberName("HeaderText");
                    newXamlType.AddMemberName("AllowEditing");
                    newXamlType.AddMemberName("IsReadOnly");
                    newXamlType.AddMemberName("DataValidationMode");
                    newXamlType.AddMemberName("UpdateTrigger");
                    newXamlType.AddMemberName("Padding");
                    newXamlType.AddMemberName("AllowFocus");
                    newXamlType.AddMemberName("HeaderTemplate");
                    newXamlType.AddMemberName("CellTemplate");
                    newXamlType.AddMemberName("SetCellBoundValue");
                    newXamlType.AddMemberName("CellTemplateSelector");
                    newXamlType.AddMemberName("CellStyle");
                    newXamlType.AddMemberName("CellStyleSelector");
                    newXamlType.AddMemberName("HeaderStyle");
                    newXamlType.AddMemberName("AllowSorting");
                    newXamlType.AddMemberName("VerticalAlignment");
                    newXamlType.AddMemberName("TextAlignment");
                    newXamlType.AddMemberName("HorizontalHeaderContentAlignment");
                    newXamlType.AddMemberName("Width");
                    newXamlType.AddMemberName("IsHidden");
                    newXamlType.AddMemberName("MaximumWidth");
                    newXamlType.AddMemberName("MinimumWidth");
                    newXamlType.AddMemberName("ValueBinding");
                    newXamlType.AddMemberName("DisplayBinding");
                    newXamlType.AddMemberName("ShowHeaderToolTip");
                    newXamlType.AddMemberName("ToolTipTemplate");
                    newXamlType.AddMemberName("HeaderToolTipTemplate");
                    newXamlType.AddMemberName("ToolTipTemplateSelector");
                    newXamlType.AddMemberName("ShowToolTip");
                    newXamlType.AddMemberName("SetCellBoundToolTip");
                    xamlType = newXamlType;
                }
                break;

            case 91:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    newXamlType.Activator = new Activator(Activate_91_ColumnBase);
                    xamlType = newXamlType;
                }
                break;

            case 92:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Reflection.MemberInfo"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 93:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                break;

            case 94:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.None);
                    newXamlType.AddEnumValue("Auto", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.Auto);
                    newXamlType.AddEnumValue("AutoWithLastColumnFill", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.AutoWithLastColumnFill);
                    newXamlType.AddEnumValue("AutoLastColumnFill", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.AutoLastColumnFill);
                    newXamlType.AddEnumValue("SizeToCells", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.SizeToCells);
                    newXamlType.AddEnumValue("SizeToHeader", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.SizeToHeader);
                    newXamlType.AddEnumValue("Star", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.Star);
                    xamlType = newXamlType;
                }
                break;

            case 95:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 96:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("LessThan", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.LessThan);
                    newXamlType.AddEnumValue("LessThanOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.LessThanOrEqual);
                    newXamlType.AddEnumValue("GreaterThanOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.GreaterThanOrEqual);
                    newXamlType.AddEnumValue("GreaterThan", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.GreaterThan);
                    newXamlType.AddEnumValue("Equals", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Equals);
                    newXamlType.AddEnumValue("NotEquals", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEquals);

                    newXamlType.AddEnumValue("BeginsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.BeginsWith);
                    newXamlType.AddEnumValue("NotBeginsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotBeginsWith);
                    newXamlType.AddEnumValue("EndsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.EndsWith);
                    newXamlType.AddEnumValue("NotEndsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEndsWith);
                    newXamlType.AddEnumValue("Contains", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Contains);
                    newXamlType.AddEnumValue("NotContains", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotContains);
                    newXamlType.AddEnumValue("Before", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Before);
                    newXamlType.AddEnumValue("BeforeOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.BeforeOrEqual);
                    newXamlType.AddEnumValue("After", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.After);
                    newXamlType.AddEnumValue("AfterOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.AfterOrEqual);
                    newXamlType.AddEnumValue("Null", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Null);
                    newXamlType.AddEnumValue("NotNull", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotNull);
                    newXamlType.AddEnumValue("Empty", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Empty);
                    newXamlType.AddEnumValue("NotEmpty", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEmpty);
                    xamlType = newXamlType;
                }
                break;

            case 97:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("Default", global::Syncfusion.UI.Xaml.Data.DataReflectionMode.Default);
                    newXamlType.AddEnumValue("Display", global::Syncfusion.UI.Xaml.Data.DataReflectionMode.Display);
                    newXamlType.AddEnumValue("Value", global::Syncfusion.UI.Xaml.Data.DataReflectionMode.Value);
                    xamlType = newXamlType;
                }
                break;

            case 98:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("CheckboxFilter", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.CheckboxFilter);
                    newXamlType.AddEnumValue("AdvancedFilter", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.AdvancedFilter);
                    newXamlType.AddEnumValue("FilterRow", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.FilterRow);
                    newXamlType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.None);
                    xamlType = newXamlType;
                }
                break;

            case 99:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Data.FilterPredicate>"));
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_99_ObservableCollection);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 100:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.Activator = new Activator(Activate_100_Collection);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_100_Collection);
                    xamlType = newXamlType;
                }
                break;

            case 101:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.Activator = new Activator(Activate_101_FilterPredicate);
                    newXamlType.AddMemberName("FilterType");
                    newXamlType.AddMemberName("FilterValue");
                    newXamlType.AddMemberName("PredicateType");
                    newXamlType.AddMemberName("FilterBehavior");
                    newXamlType.AddMemberName("IsCaseSensitive");
                    newXamlType.AddMemberName("FilterMode");
                    xamlType = newXamlType;
                }
                break;

            case 102:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("LessThan", global::Syncfusion.UI.Xaml.Data.FilterType.LessThan);
                    newXamlType.AddEnumValue("LessThanOrEqual", global::Syncfusion.UI.Xaml.Data.FilterType.LessThanOrEqual);
                    newXamlType.AddEnumValue("Equals", global::Syncfusion.UI.Xaml.Data.FilterType.Equals);
                    newXamlType.AddEnumValue("NotEquals", global::Syncfusion.UI.Xaml.Data.FilterType.NotEquals);
                    newXamlType.AddEnumValue("GreaterThanOrEqual", global::Syncfusion.UI.Xaml.Data.FilterType.GreaterThanOrEqual);
                    newXamlType.AddEnumValue("GreaterThan", global::Syncfusion.UI.Xaml.Data.FilterType.GreaterThan);
                    newXamlType.AddEnumValue("StartsWith", global::Syncfusion.UI.Xaml.Data.FilterType.StartsWith);
                    newXamlType.AddEnumValue("NotStartsWith", global::Syncfusion.UI.Xaml.Data.FilterType.NotStartsWith);
                    newXamlType.AddEnumValue("EndsWith", global::Syncfusion.UI.Xaml.Data.FilterType.EndsWith);
                    newXamlType.AddEnumValue("NotEndsWith", global::Syncfusion.UI.Xaml.Data.FilterType.NotEndsWith);
                    newXamlType.AddEnumValue("Contains", global::Syncfusion.UI.Xaml.Data.FilterType.Contains);
                    newXamlType.AddEnumValue("NotContains", global::Syncfusion.UI.Xaml.Data.FilterType.NotContains);
                    xamlType = newXamlType;
                }
                break;

            case 103:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("And", global::Syncfusion.UI.Xaml.Data.PredicateType.And);
                    newXamlType.AddEnumValue("Or", global::Syncfusion.UI.Xaml.Data.PredicateType.Or);
                    newXamlType.AddEnumValue("AndAlso", global::Syncfusion.UI.Xaml.Data.PredicateType.AndAlso);
                    newXamlType.AddEnumValue("OrElse", global::Syncfusion.UI.Xaml.Data.PredicateType.OrElse);
                    xamlType = newXamlType;
                }
                break;

            case 104:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("StronglyTyped", global::Syncfusion.UI.Xaml.Data.FilterBehavior.StronglyTyped);
                    newXamlType.AddEnumValue("StringTyped", global::Syncfusion.UI.Xaml.Data.FilterBehavior.StringTyped);
                    xamlType = newXamlType;
                }
                break;

            case 105:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("Value", global::Syncfusion.UI.Xaml.Data.ColumnFilter.Value);
                    newXamlType.AddEnumValue("DisplayText", global::Syncfusion.UI.Xaml.Data.ColumnFilter.DisplayText);
                    xamlType = newXamlType;
                }
                break;

            case 106:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("InView", global::Syncfusion.UI.Xaml.Grids.GridValidationMode.InView);
                    newXamlType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Grids.GridValidationMode.None);
                    xamlType = newXamlType;
                }
                break;

            case 107:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 108:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 109:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 110:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 111:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 112:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 113:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 114:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Object>"));
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_114_ObservableCollection);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 115:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.Activator = new Activator(Activate_115_Collection);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_115_Collection);
                    xamlType = newXamlType;
                }
                break;

            case 116:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>"));
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_116_GroupColumnDescriptions);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 117:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>"));
                    newXamlType.Activator = new Activator(Activate_117_ObservableCollection);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_117_ObservableCollection);
                    xamlType = newXamlType;
                }
                break;

            case 118:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.Activator = new Activator(Activate_118_Collection);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_118_Collection);
                    xamlType = newXamlType;
                }
                break;

            case 119:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    newXamlType.Activator = new Activator(Activate_119_GroupColumnDescription);
                    newXamlType.AddMemberName("ColumnName");
                    newXamlType.AddMemberName("KeySelector");
                    newXamlType.AddMemberName("Comparer");
                    newXamlType.AddMemberName("SortGroupRecords");
                    xamlType = newXamlType;
                }
                break;

            case 120:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 121:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Delegate"));
                break;

            case 122:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                break;

            case 123:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, null);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 124:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>"));
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_124_ObservableCollection);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 125:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.Activator = new Activator(Activate_125_Collection);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_125_Collection);
                    xamlType = newXamlType;
                }
                break;

            case 126:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    newXamlType.Activator = new Activator(Activate_126_GridSummaryRow);
                    newXamlType.AddMemberName("Name");
                    newXamlType.AddMemberName("ShowSummaryInRow");
                    newXamlType.AddMemberName("CalculationUnit");
                    newXamlType.AddMemberName("SummaryColumns");
                    newXamlType.AddMemberName("Title");
                    newXamlType.AddMemberName("TitleTemplate");
                    newXamlType.AddMemberName("TitleTemplateSelector");
                    newXamlType.AddMemberName("TitleColumnCount");
                    xamlType = newXamlType;
                }
                break;

            case 127:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("AllRows", global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.AllRows);
                    newXamlType.AddEnumValue("SelectedRows", global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.SelectedRows);
                    newXamlType.AddEnumValue("Mixed", global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.Mixed);
                    xamlType = newXamlType;
                }
                break;

            case 128:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Data.ISummaryColumn>"));
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_128_ObservableCollection);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 129:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.Activator = new Activator(Activate_129_Collection);
                    newXamlType.CollectionAdd = new AddToCollection(VectorAdd_129_Collection);
                    xamlType = newXamlType;
                }
                break;

            case 130:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, null);
                    newXamlType.AddMemberName("CustomAggregate");
                    newXamlType.AddMemberName("Format");
                    newXamlType.AddMemberName("MappingName");
                    newXamlType.AddMemberName("Name");
                    newXamlType.AddMemberName("SummaryType");
                    xamlType = newXamlType;
                }
                break;

            case 131:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, null);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 132:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("CountAggregate", global::Syncfusion.UI.Xaml.Data.SummaryType.CountAggregate);
                    newXamlType.AddEnumValue("DoubleAggregate", global::Syncfusion.UI.Xaml.Data.SummaryType.DoubleAggregate);
                    newXamlType.AddEnumValue("Int32Aggregate", global::Syncfusion.UI.Xaml.Data.SummaryType.Int32Aggregate);
                    newXamlType.AddEnumValue("Custom", global::Syncfusion.UI.Xaml.Data.SummaryType.Custom);
                    xamlType = newXamlType;
                }
                break;

            case 133:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("Default", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.Default);
                    newXamlType.AddEnumValue("AllowSummaryUpdate", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowSummaryUpdate);
                    newXamlType.AddEnumValue("AllowDataShaping", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowDataShaping);
                    newXamlType.AddEnumValue("AllowChildViewUpdate", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowChildViewUpdate);
                    xamlType = newXamlType;
                }
                break;

            case 134:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("Collapsed", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.Collapsed);
                    newXamlType.AddEnumValue("ButtonAlleDatensatzeLadenVisible", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.ButtonAlleDatensatzeLadenVisible);
                    newXamlType.AddEnumValue("ButtonAbbrechenVisible", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.ButtonAbbrechenVisible);
                    newXamlType.AddEnumValue("TextZuVieleDatensaetzeVisible", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.TextZuVieleDatensaetzeVisible);
                    xamlType = newXamlType;
                }
                break;

            case 135:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    newXamlType.Activator = new Activator(Activate_135_Spaltenauswahl);
                    newXamlType.AddMemberName("SpaltenauswahlCommand");
                    newXamlType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = newXamlType;
                }
                break;

            case 136:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 137:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    newXamlType.Activator = new Activator(Activate_137_ExcelExport);
                    newXamlType.AddMemberName("ExcelExportCommand");
                    newXamlType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = newXamlType;
                }
                break;

            case 138:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    newXamlType.Activator = new Activator(Activate_138_FilterLoeschen);
                    newXamlType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = newXamlType;
                }
                break;

            case 139:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    newXamlType.Activator = new Activator(Activate_139_AdvancedFilter);
                    newXamlType.AddMemberName("AdvancedFilterCommand");
                    newXamlType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = newXamlType;
                }
                break;

            case 140:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    newXamlType.Activator = new Activator(Activate_140_Aktualisieren);
                    newXamlType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = newXamlType;
                }
                break;

            case 141:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    newXamlType.Activator = new Activator(Activate_141_Gruppieren);
                    newXamlType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = newXamlType;
                }
                break;

            case 142:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarElementContainer"));
                    newXamlType.Activator = new Activator(Activate_142_AnzahlDatenSaetze);
                    newXamlType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = newXamlType;
                }
                break;

            case 143:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 144:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                    newXamlType.Activator = new Activator(Activate_144_GridNumericColumn);
                    newXamlType.AddMemberName("AllowNull");
                    newXamlType.AddMemberName("DisplayNumberFormat");
                    newXamlType.AddMemberName("MaxValue");
                    newXamlType.AddMemberName("MinValue");
                    newXamlType.AddMemberName("NumberFormatter");
                    newXamlType.AddMemberName("PlaceholderText");
                    newXamlType.AddMemberName("UpDownPlacementMode");
                    xamlType = newXamlType;
                }
                break;

            case 145:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn"));
                    newXamlType.AddMemberName("TextTrimming");
                    newXamlType.AddMemberName("TextWrapping");
                    xamlType = newXamlType;
                }
                break;

            case 146:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, null);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 147:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("Compact", global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode.Compact);
                    newXamlType.AddEnumValue("Hidden", global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode.Hidden);
                    newXamlType.AddEnumValue("Inline", global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode.Inline);
                    xamlType = newXamlType;
                }
                break;

            case 148:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 149:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 150:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                    newXamlType.Activator = new Activator(Activate_150_GridTextColumn);
                    newXamlType.AddMemberName("IsSpellCheckEnabled");
                    xamlType = newXamlType;
                }
                break;

            case 151:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension"));
                    newXamlType.Activator = new Activator(Activate_151_LocCore);
                    newXamlType.AddMemberName("ResourceLoader");
                    newXamlType.SetIsMarkupExtension();
                    xamlType = newXamlType;
                }
                break;

            case 152:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen.KontakttypenListeBase"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 153:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBarWithoutClosing, Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EinstellungenVertragsmanagementDto, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.EditVertraegeAllgemeinDetailVm>"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 154:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBarWithoutClosing, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.EditVertraegeAllgemeinDetailVm>"));
                break;

            case 155:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.EditVertraegeAllgemeinDetailVm>"));
                    newXamlType.AddMemberName("CommandBar");
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.AddMemberName("CommandBarView");
                    xamlType = newXamlType;
                }
                break;

            case 156:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                break;

            case 157:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 158:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.EditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EinstellungenVertragsmanagementDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 159:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EinstellungenVertragsmanagementDto>"));
                break;

            case 160:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                break;

            case 161:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_161_VertraegeAllgemeinDetailContent);
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 162:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EinstellungenVertragsmanagementDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 163:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    newXamlType.Activator = new Activator(Activate_163_DetailContentViewModel);
                    xamlType = newXamlType;
                }
                break;

            case 164:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein.EditVertraegeAllgemeinDetailBase"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 165:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.Activator = new Activator(Activate_165_IntToTypenTabelleConverter);
                    newXamlType.AddMemberName("ListItems");
                    xamlType = newXamlType;
                }
                break;

            case 166:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, null);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 167:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_167_NumberBoxBetrag);
                    newXamlType.AddMemberName("Betrag");
                    newXamlType.AddMemberName("HeaderText");
                    newXamlType.AddMemberName("Maximum");
                    newXamlType.AddMemberName("Minimum");
                    newXamlType.AddMemberName("EinheitText");
                    newXamlType.AddMemberName("MitZweiNachkommastellen");
                    newXamlType.AddMemberName("IsBetragReadOnly");
                    newXamlType.AddMemberName("IsBetragReadOnlyMitZweiNachkommastellen");
                    newXamlType.AddMemberName("IsBetragReadOnlyOhneNachkommastellen");
                    newXamlType.AddMemberName("AllowNull");
                    newXamlType.AddMemberName("EinheitWidth");
                    xamlType = newXamlType;
                }
                break;

            case 168:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    newXamlType.SetBoxedType(GetXamlTypeByName("Double"));
                    newXamlType.BoxInstance = new BoxInstanceMethod(newXamlType.BoxType<double>);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 169:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 170:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithoutCommandBarView"));
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 171:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 172:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EntschaedigungsvorlageZeitreiheDto, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailVm>"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 173:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailVm>"));
                break;

            case 174:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailVm>"));
                    newXamlType.AddMemberName("CommandBar");
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.AddMemberName("CommandBarView");
                    xamlType = newXamlType;
                }
                break;

            case 175:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                break;

            case 176:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.AddEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EntschaedigungsvorlageZeitreiheDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 177:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EntschaedigungsvorlageZeitreiheDto>"));
                break;

            case 178:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                break;

            case 179:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_179_BetragDetailContent);
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 180:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EntschaedigungsvorlageZeitreiheDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 181:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    newXamlType.Activator = new Activator(Activate_181_DetailContentViewModel);
                    xamlType = newXamlType;
                }
                break;

            case 182:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag.BetragDetailBase"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 183:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.Activator = new Activator(Activate_183_DecimalToDoubleConverter);
                    xamlType = newXamlType;
                }
                break;

            case 184:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_184_ValmedorSfDatePicker);
                    newXamlType.AddMemberName("HeaderText");
                    newXamlType.AddMemberName("SelectedDate");
                    newXamlType.AddMemberName("AllowNull");
                    newXamlType.AddMemberName("PlaceholderText");
                    newXamlType.AddMemberName("CurrentCultureName");
                    newXamlType.AddMemberName("SelectedDateTimeOffset");
                    newXamlType.AddMemberName("SelectedDateString");
                    newXamlType.AddMemberName("MinDate");
                    newXamlType.AddMemberName("MaxDate");
                    newXamlType.AddMemberName("DisplayDateFormat");
                    newXamlType.AddMemberName("IsReadOnly");
                    newXamlType.AddMemberName("MinDisplayMode");
                    xamlType = newXamlType;
                }
                break;

            case 185:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    newXamlType.SetBoxedType(GetXamlTypeByName("System.DateTime"));
                    newXamlType.BoxInstance = new BoxInstanceMethod(newXamlType.BoxType<global::System.DateTime>);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 186:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                break;

            case 187:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    newXamlType.SetBoxedType(GetXamlTypeByName("System.DateTimeOffset"));
                    newXamlType.BoxInstance = new BoxInstanceMethod(newXamlType.BoxType<global::System.DateTimeOffset>);
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 188:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                break;

            case 189:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("Month", global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode.Month);
                    newXamlType.AddEnumValue("Year", global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode.Year);
                    newXamlType.AddEnumValue("Decade", global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode.Decade);
                    newXamlType.AddEnumValue("Century", global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode.Century);
                    xamlType = newXamlType;
                }
                break;

            case 190:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EntschaedigungsvorlageDto, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailVm>"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 191:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailVm>"));
                break;

            case 192:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailVm>"));
                    newXamlType.AddMemberName("CommandBar");
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.AddMemberName("CommandBarView");
                    xamlType = newXamlType;
                }
                break;

            case 193:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                break;

            case 194:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.AddEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EntschaedigungsvorlageDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 195:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EntschaedigungsvorlageDto>"));
                break;

            case 196:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                break;

            case 197:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_197_EntschaedigungsvorlageDetailContent);
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 198:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EntschaedigungsvorlageDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 199:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    newXamlType.Activator = new Activator(Activate_199_DetailContentViewModel);
                    xamlType = newXamlType;
                }
                break;

            case 200:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageDetailBase"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 201:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    newXamlType.Activator = new Activator(Activate_201_CustomAction);
                    newXamlType.AddMemberName("Bezeichnung");
                    newXamlType.AddMemberName("Command");
                    newXamlType.AddMemberName("FontIconStyle");
                    newXamlType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = newXamlType;
                }
                break;

            case 202:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                    newXamlType.Activator = new Activator(Activate_202_GridDateColumn);
                    newXamlType.AddMemberName("AllowNull");
                    newXamlType.AddMemberName("PlaceholderText");
                    newXamlType.AddMemberName("MinDate");
                    newXamlType.AddMemberName("MaxDate");
                    newXamlType.AddMemberName("DisplayDateFormat");
                    newXamlType.AddMemberName("EditMode");
                    xamlType = newXamlType;
                }
                break;

            case 203:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    newXamlType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode.None);
                    newXamlType.AddEnumValue("Normal", global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode.Normal);
                    newXamlType.AddEnumValue("Mask", global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode.Mask);
                    xamlType = newXamlType;
                }
                break;

            case 204:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageListeVm>"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 205:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageListeVm>"));
                    newXamlType.AddMemberName("CommandBar");
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.AddMemberName("CommandBarView");
                    xamlType = newXamlType;
                }
                break;

            case 206:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                break;

            case 207:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.AddEditDeleteListViewModelWithReload`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EntschaedigungsvorlageListDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 208:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.AddEditDeleteListViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EntschaedigungsvorlageListDto>"));
                break;

            case 209:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.EntschaedigungsvorlageListDto>"));
                break;

            case 210:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                break;

            case 211:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.EntschaedigungsvorlageListeBase"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 212:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.GemeindeDto, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailVm>"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 213:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailVm>"));
                break;

            case 214:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailVm>"));
                    newXamlType.AddMemberName("CommandBar");
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.AddMemberName("CommandBarView");
                    xamlType = newXamlType;
                }
                break;

            case 215:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                break;

            case 216:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.AddEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.GemeindeDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 217:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.GemeindeDto>"));
                break;

            case 218:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                break;

            case 219:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_219_GemeindeDetailContent);
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 220:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.GemeindeDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 221:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    newXamlType.Activator = new Activator(Activate_221_DetailContentViewModel);
                    xamlType = newXamlType;
                }
                break;

            case 222:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeDetailBase"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 223:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeVm>"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 224:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeVm>"));
                    newXamlType.AddMemberName("CommandBar");
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.AddMemberName("CommandBarView");
                    xamlType = newXamlType;
                }
                break;

            case 225:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                break;

            case 226:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                    newXamlType.Activator = new Activator(Activate_226_GemeindeListeCommandBar);
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 227:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.AddEditDeleteListViewModelWithReload`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.GemeindeDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 228:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.AddEditDeleteListViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.GemeindeDto>"));
                break;

            case 229:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.GemeindeDto>"));
                break;

            case 230:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                break;

            case 231:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn"));
                    newXamlType.Activator = new Activator(Activate_231_GridCheckBoxColumn);
                    newXamlType.AddMemberName("HorizontalAlignment");
                    newXamlType.AddMemberName("IsThreeState");
                    xamlType = newXamlType;
                }
                break;

            case 232:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden.GemeindeListeBase"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 233:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.IndexDto, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailVm>"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 234:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailVm>"));
                break;

            case 235:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailVm>"));
                    newXamlType.AddMemberName("CommandBar");
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.AddMemberName("CommandBarView");
                    xamlType = newXamlType;
                }
                break;

            case 236:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                break;

            case 237:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.AddEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.IndexDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 238:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.IndexDto>"));
                break;

            case 239:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                break;

            case 240:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_240_IndexDetailContent);
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 241:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.IndexDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 242:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    newXamlType.Activator = new Activator(Activate_242_DetailContentViewModel);
                    xamlType = newXamlType;
                }
                break;

            case 243:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexDetailBase"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 244:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    newXamlType.Activator = new Activator(Activate_244_SfNumberBox);
                    newXamlType.AddMemberName("Header");
                    newXamlType.AddMemberName("Value");
                    newXamlType.AddMemberName("UpDownPlacementMode");
                    newXamlType.AddMemberName("Minimum");
                    newXamlType.AddMemberName("Maximum");
                    newXamlType.AddMemberName("CustomFormat");
                    newXamlType.AddMemberName("AllowNull");
                    newXamlType.AddMemberName("ShowClearButton");
                    newXamlType.AddMemberName("Culture");
                    newXamlType.AddMemberName("SmallChange");
                    newXamlType.AddMemberName("LargeChange");
                    newXamlType.AddMemberName("NumberFormatter");
                    newXamlType.AddMemberName("PlaceholderText");
                    newXamlType.AddMemberName("IsEditable");
                    newXamlType.AddMemberName("TextBoxVisibility");
                    newXamlType.AddMemberName("InputScope");
                    newXamlType.AddMemberName("HeaderTemplate");
                    newXamlType.AddMemberName("Description");
                    xamlType = newXamlType;
                }
                break;

            case 245:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 246:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    newXamlType.SetIsReturnTypeStub();
                    xamlType = newXamlType;
                }
                break;

            case 247:

                xamlType = new XamlSystemBaseType(typeName, userType);
                break;

            case 248:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexListeVm>"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 249:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexListeVm>"));
                    newXamlType.AddMemberName("CommandBar");
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.AddMemberName("CommandBarView");
                    xamlType = newXamlType;
                }
                break;

            case 250:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                break;

            case 251:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.AddEditDeleteListViewModelWithReload`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.IndexListDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 252:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.AddEditDeleteListViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.IndexListDto>"));
                break;

            case 253:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.IndexListDto>"));
                break;

            case 254:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                break;

            case 255:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexListeBase"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 256:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.IndexWertDto, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailVm>"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 257:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailVm>"));
                break;

            case 258:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailVm>"));
                    newXamlType.AddMemberName("CommandBar");
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.AddMemberName("CommandBarView");
                    xamlType = newXamlType;
                }
                break;

            case 259:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                break;

            case 260:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.AddEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.IndexWertDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 261:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.IndexWertDto>"));
                break;

            case 262:

                xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                break;

            case 263:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    newXamlType.Activator = new Activator(Activate_263_IndexWertDetailContent);
                    newXamlType.AddMemberName("ViewModel");
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 264:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement.IndexWertDto>"));
                    newXamlType.SetIsReturnTypeStub();
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 265:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    newXamlType.Activator = new Activator(Activate_265_DetailContentViewModel);
                    xamlType = newXamlType;
                }
                break;

            case 266:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert.IndexWertDetailBase"));
                    newXamlType.SetIsLocalType();
                    xamlType = newXamlType;
                }
                break;

            case 267:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    newXamlType.Activator = new Activator(Activate_267_DoubleToObjectConverter);
                    newXamlType.AddMemberName("TrueValue");
                    newXamlType.AddMemberName("FalseValue");
                    newXamlType.AddMemberName("NullValue");
                    newXamlType.AddMemberName("GreaterThan");
                    newXamlType.AddMemberName("LessThan");
                    newXamlType.SetIsBindable();
                    xamlType = newXamlType;
                }
                break;

            case 268:

                {
                    XamlUserType newXamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter"));
                    newXamlType.Activator = new Activator(Activate_268_DoubleToVisibilityConverter);
                    newXamlType.SetIsBindable();
                    xamlType = newXamlType;
                }
                break;

            }
            return xamlType;
        }
    }
}
