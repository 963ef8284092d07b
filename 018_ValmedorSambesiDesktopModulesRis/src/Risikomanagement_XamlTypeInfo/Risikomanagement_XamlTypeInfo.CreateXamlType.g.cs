#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Risikomanagement_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(
            int typeIndex)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type type = _typeTable[typeIndex];

            switch(typeIndex)
            {
            case 0:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    xamlUserType.Activator = Activate_0_LayoutTransformControl;
                    xamlUserType.SetContentPropertyName("CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl.Child");
                    xamlUserType.AddMemberName("Child");
                    xamlUserType.AddMemberName("Transform");
                    xamlType = xamlUserType;
                }
                break;

            case 1:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 2:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 3:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 4:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlUserType.Activator = Activate_4_RisikoMatrixItem;
                    xamlUserType.AddMemberName("GefaehrdungTyp");
                    xamlUserType.AddMemberName("RisikoItems");
                    xamlUserType.AddMemberName("BackgroundColor");
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 5:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 6:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Unbekannt", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EGefaehrdungTyp.Unbekannt);
                    xamlUserType.AddEnumValue("Klein", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EGefaehrdungTyp.Klein);
                    xamlUserType.AddEnumValue("Mittel", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EGefaehrdungTyp.Mittel);
                    xamlUserType.AddEnumValue("Gross", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EGefaehrdungTyp.Gross);
                    xamlType = xamlUserType;
                }
                break;

            case 7:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                }
                break;

            case 8:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                }
                break;

            case 9:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 10:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, null);
                    xamlUserType.CollectionAdd = VectorAdd_10_IList;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 11:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiBackend.Dto.ListBaseDto"));
                    xamlUserType.Activator = Activate_11_RisikoAnlagebaumDto;
                    xamlUserType.AddMemberName("RisikoId");
                    xamlUserType.AddMemberName("Titel");
                    xamlUserType.AddMemberName("Beschreibung");
                    xamlUserType.AddMemberName("RisikoStatusId");
                    xamlUserType.AddMemberName("RisikoStatusBezeichnung");
                    xamlUserType.AddMemberName("Risikogruppe");
                    xamlUserType.AddMemberName("EintrittswahrscheinlichkeitBezeichnung");
                    xamlUserType.AddMemberName("EintrittswahrscheinlichkeitId");
                    xamlUserType.AddMemberName("SchadenausmassBezeichnung");
                    xamlUserType.AddMemberName("SchadenausmassId");
                    xamlUserType.AddMemberName("GefaehrdungBezeichnung");
                    xamlUserType.AddMemberName("GefaehrdungId");
                    xamlUserType.AddMemberName("ErfasstAm");
                    xamlUserType.AddMemberName("ErfasstVon");
                    xamlUserType.AddMemberName("Zustaendigkeit");
                    xamlUserType.AddMemberName("AnlageKnotenId");
                    xamlUserType.AddMemberName("AenderungVon");
                    xamlUserType.AddMemberName("AenderungAm");
                    xamlUserType.AddMemberName("AnlageKnotenBezeichnung");
                    xamlUserType.AddMemberName("RootAnlage");
                    xamlUserType.AddMemberName("CalculatedKnotenNummer");
                    xamlUserType.AddMemberName("SortKnotenNummer");
                    xamlUserType.AddMemberName("CalculatedAksCode");
                    xamlUserType.AddMemberName("HatDokumente");
                    xamlUserType.AddMemberName("HatMassnahmen");
                    xamlUserType.AddMemberName("IsSelected");
                    xamlType = xamlUserType;
                }
                break;

            case 12:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiBackend.Dto.BaseDto"));
                    xamlUserType.AddMemberName("TotalCount");
                    xamlUserType.AddMemberName("HasMoreItems");
                    xamlType = xamlUserType;
                }
                break;

            case 13:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                }
                break;

            case 14:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 15:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 16:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Alle", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ERisikoStatus.Alle);
                    xamlUserType.AddEnumValue("Identifiziert", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ERisikoStatus.Identifiziert);
                    xamlUserType.AddEnumValue("Analysiert", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ERisikoStatus.Analysiert);
                    xamlUserType.AddEnumValue("InBewaeltigung", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ERisikoStatus.InBewaeltigung);
                    xamlUserType.AddEnumValue("Abgeschlossen", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ERisikoStatus.Abgeschlossen);
                    xamlUserType.AddEnumValue("RestrisikoAkzeptiert", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ERisikoStatus.RestrisikoAkzeptiert);
                    xamlType = xamlUserType;
                }
                break;

            case 17:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    xamlUserType.SetBoxedType(GetXamlTypeByName("Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EEintrittswahrscheinlichkeitTyp"));
                    xamlUserType.BoxInstance = xamlUserType.BoxType<global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EEintrittswahrscheinlichkeitTyp>;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 18:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("SehrGering", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EEintrittswahrscheinlichkeitTyp.SehrGering);
                    xamlUserType.AddEnumValue("Gering", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EEintrittswahrscheinlichkeitTyp.Gering);
                    xamlUserType.AddEnumValue("Mittel", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EEintrittswahrscheinlichkeitTyp.Mittel);
                    xamlUserType.AddEnumValue("Hoch", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EEintrittswahrscheinlichkeitTyp.Hoch);
                    xamlUserType.AddEnumValue("SehrHoch", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EEintrittswahrscheinlichkeitTyp.SehrHoch);
                    xamlType = xamlUserType;
                }
                break;

            case 19:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    xamlUserType.SetBoxedType(GetXamlTypeByName("Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ESchadenausmassTyp"));
                    xamlUserType.BoxInstance = xamlUserType.BoxType<global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ESchadenausmassTyp>;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 20:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("SehrKlein", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ESchadenausmassTyp.SehrKlein);
                    xamlUserType.AddEnumValue("Klein", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ESchadenausmassTyp.Klein);
                    xamlUserType.AddEnumValue("Mittel", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ESchadenausmassTyp.Mittel);
                    xamlUserType.AddEnumValue("Gross", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ESchadenausmassTyp.Gross);
                    xamlUserType.AddEnumValue("SehrGross", global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ESchadenausmassTyp.SehrGross);
                    xamlType = xamlUserType;
                }
                break;

            case 21:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    xamlUserType.SetBoxedType(GetXamlTypeByName("Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EGefaehrdungTyp"));
                    xamlUserType.BoxInstance = xamlUserType.BoxType<global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EGefaehrdungTyp>;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 22:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    xamlUserType.SetBoxedType(GetXamlTypeByName("System.DateTime"));
                    xamlUserType.BoxInstance = xamlUserType.BoxType<global::System.DateTime>;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 23:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                }
                break;

            case 24:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    xamlUserType.SetBoxedType(GetXamlTypeByName("Int32"));
                    xamlUserType.BoxInstance = xamlUserType.BoxType<int>;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 25:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 26:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 27:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension"));
                    xamlUserType.Activator = Activate_27_LocRisikomanagement;
                    xamlUserType.AddMemberName("ResourceLoader");
                    xamlUserType.SetIsMarkupExtension();
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 28:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Markup.MarkupExtension"));
                    xamlUserType.AddMemberName("Key");
                    xamlUserType.SetIsMarkupExtension();
                    xamlType = xamlUserType;
                }
                break;

            case 29:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 30:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 31:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlUserType.Activator = Activate_31_RisikoMatrixControl;
                    xamlUserType.AddMemberName("RisikoItems");
                    xamlUserType.AddMemberName("SelectedItem");
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 32:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto>"));
                    xamlUserType.CollectionAdd = VectorAdd_32_ObservableCollection;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 33:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_33_Collection;
                    xamlUserType.CollectionAdd = VectorAdd_33_Collection;
                    xamlType = xamlUserType;
                }
                break;

            case 34:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_34_BoolToRisikoMatrixItemBackgroundConverter;
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 35:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.VirtualizingLayout"));
                    xamlUserType.Activator = Activate_35_UniformGridLayout;
                    xamlUserType.AddMemberName("MinItemWidth");
                    xamlUserType.AddMemberName("MaximumRowsOrColumns");
                    xamlUserType.AddMemberName("MinItemHeight");
                    xamlUserType.AddMemberName("Orientation");
                    xamlUserType.AddMemberName("MinRowSpacing");
                    xamlUserType.AddMemberName("MinColumnSpacing");
                    xamlUserType.AddMemberName("ItemsJustification");
                    xamlUserType.AddMemberName("ItemsStretch");
                    xamlType = xamlUserType;
                }
                break;

            case 36:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Layout"));
                    xamlUserType.Activator = Activate_36_VirtualizingLayout;
                    xamlType = xamlUserType;
                }
                break;

            case 37:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                }
                break;

            case 38:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 39:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 40:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 41:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Start", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification.Start);
                    xamlUserType.AddEnumValue("Center", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification.Center);
                    xamlUserType.AddEnumValue("End", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification.End);
                    xamlUserType.AddEnumValue("SpaceAround", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification.SpaceAround);
                    xamlUserType.AddEnumValue("SpaceBetween", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification.SpaceBetween);
                    xamlUserType.AddEnumValue("SpaceEvenly", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification.SpaceEvenly);
                    xamlType = xamlUserType;
                }
                break;

            case 42:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("None", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch.None);
                    xamlUserType.AddEnumValue("Fill", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch.Fill);
                    xamlUserType.AddEnumValue("Uniform", global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch.Uniform);
                    xamlType = xamlUserType;
                }
                break;

            case 43:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.FrameworkElement"));
                    xamlUserType.Activator = Activate_43_ItemsRepeater;
                    xamlUserType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplate");
                    xamlUserType.AddMemberName("ItemTemplate");
                    xamlUserType.AddMemberName("ItemsSource");
                    xamlUserType.AddMemberName("Layout");
                    xamlUserType.AddMemberName("Background");
                    xamlUserType.AddMemberName("HorizontalCacheLength");
                    xamlUserType.AddMemberName("ItemsSourceView");
                    xamlUserType.AddMemberName("VerticalCacheLength");
                    xamlType = xamlUserType;
                }
                break;

            case 44:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 45:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 46:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.RisikoAnalyseCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.ContainerRisikoAnalyseVm>"));
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 47:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.RisikoAnalyseCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.ContainerRisikoAnalyseVm>"));
                }
                break;

            case 48:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.RisikoAnalyseCommandBar, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.ContainerRisikoAnalyseVm>"));
                }
                break;

            case 49:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.ContainerRisikoAnalyseVm>"));
                    xamlUserType.AddMemberName("CommandBar");
                    xamlUserType.AddMemberName("ViewModel");
                    xamlUserType.AddMemberName("CommandBarView");
                    xamlType = xamlUserType;
                }
                break;

            case 50:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                }
                break;

            case 51:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                    xamlUserType.Activator = Activate_51_RisikoAnalyseCommandBar;
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 52:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlUserType.Activator = Activate_52_CommandBarView;
                    xamlUserType.AddMemberName("ContentViewModel");
                    xamlType = xamlUserType;
                }
                break;

            case 53:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 54:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                }
                break;

            case 55:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Mvvm.BindableBase"));
                }
                break;

            case 56:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                }
                break;

            case 57:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, null);
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 58:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_58_PixelsToGridLengthConverter;
                    xamlType = xamlUserType;
                }
                break;

            case 59:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlUserType.Activator = Activate_59_DetailHeaderControl;
                    xamlUserType.AddMemberName("Title");
                    xamlUserType.AddMemberName("AnlageKnotenId");
                    xamlUserType.AddMemberName("ViewModel");
                    xamlUserType.AddMemberName("SubTitle");
                    xamlUserType.AddMemberName("Glyph");
                    xamlUserType.AddMemberName("IconFontFamily");
                    xamlType = xamlUserType;
                }
                break;

            case 60:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 61:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 62:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlUserType.Activator = Activate_62_Risikoliste;
                    xamlUserType.AddMemberName("ViewModel");
                    xamlUserType.AddMemberName("Submodul");
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 63:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 64:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Identifikation", global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums.ERisikoManagementSubmodul.Identifikation);
                    xamlUserType.AddEnumValue("Analyse", global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums.ERisikoManagementSubmodul.Analyse);
                    xamlUserType.AddEnumValue("Bewaeltigung", global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums.ERisikoManagementSubmodul.Bewaeltigung);
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 65:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    xamlUserType.Activator = Activate_65_GridSplitter;
                    xamlUserType.AddMemberName("Element");
                    xamlUserType.AddMemberName("ResizeDirection");
                    xamlUserType.AddMemberName("ResizeBehavior");
                    xamlUserType.AddMemberName("GripperForeground");
                    xamlUserType.AddMemberName("ParentLevel");
                    xamlUserType.AddMemberName("GripperCursor");
                    xamlUserType.AddMemberName("GripperCustomCursorResource");
                    xamlUserType.AddMemberName("CursorBehavior");
                    xamlType = xamlUserType;
                }
                break;

            case 66:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 67:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Auto", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection.Auto);
                    xamlUserType.AddEnumValue("Columns", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection.Columns);
                    xamlUserType.AddEnumValue("Rows", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeDirection.Rows);
                    xamlType = xamlUserType;
                }
                break;

            case 68:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("BasedOnAlignment", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.BasedOnAlignment);
                    xamlUserType.AddEnumValue("CurrentAndNext", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.CurrentAndNext);
                    xamlUserType.AddEnumValue("PreviousAndCurrent", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.PreviousAndCurrent);
                    xamlUserType.AddEnumValue("PreviousAndNext", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GridResizeBehavior.PreviousAndNext);
                    xamlType = xamlUserType;
                }
                break;

            case 69:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Default", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Default);
                    xamlUserType.AddEnumValue("Arrow", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Arrow);
                    xamlUserType.AddEnumValue("Cross", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Cross);
                    xamlUserType.AddEnumValue("Custom", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Custom);
                    xamlUserType.AddEnumValue("Hand", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Hand);
                    xamlUserType.AddEnumValue("Help", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Help);
                    xamlUserType.AddEnumValue("IBeam", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.IBeam);
                    xamlUserType.AddEnumValue("SizeAll", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeAll);
                    xamlUserType.AddEnumValue("SizeNortheastSouthwest", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeNortheastSouthwest);
                    xamlUserType.AddEnumValue("SizeNorthSouth", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeNorthSouth);
                    xamlUserType.AddEnumValue("SizeNorthwestSoutheast", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeNorthwestSoutheast);
                    xamlUserType.AddEnumValue("SizeWestEast", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.SizeWestEast);
                    xamlUserType.AddEnumValue("UniversalNo", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.UniversalNo);
                    xamlUserType.AddEnumValue("UpArrow", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.UpArrow);
                    xamlUserType.AddEnumValue("Wait", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.GripperCursorType.Wait);
                    xamlType = xamlUserType;
                }
                break;

            case 70:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("ChangeOnSplitterHover", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.SplitterCursorBehavior.ChangeOnSplitterHover);
                    xamlUserType.AddEnumValue("ChangeOnGripperHover", global::CommunityToolkit.WinUI.UI.Controls.GridSplitter.SplitterCursorBehavior.ChangeOnGripperHover);
                    xamlType = xamlUserType;
                }
                break;

            case 71:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.ContainerRisikoAnalyseBase"));
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 72:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension"));
                    xamlUserType.Activator = Activate_72_LocCore;
                    xamlUserType.AddMemberName("ResourceLoader");
                    xamlUserType.SetIsMarkupExtension();
                    xamlType = xamlUserType;
                }
                break;

            case 73:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlUserType.Activator = Activate_73_ContentSidebarView;
                    xamlUserType.AddMemberName("ContentViewModel");
                    xamlType = xamlUserType;
                }
                break;

            case 74:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlUserType.Activator = Activate_74_RisikoFilter;
                    xamlUserType.AddMemberName("Submodul");
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 75:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                    xamlUserType.Activator = Activate_75_RisikoAnalyseFilter;
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 76:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.RisikoBewaeltigungCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.ContainerRisikoBewaeltigungVm>"));
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 77:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.RisikoBewaeltigungCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.ContainerRisikoBewaeltigungVm>"));
                }
                break;

            case 78:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.RisikoBewaeltigungCommandBar, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.ContainerRisikoBewaeltigungVm>"));
                }
                break;

            case 79:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.ContainerRisikoBewaeltigungVm>"));
                    xamlUserType.AddMemberName("CommandBar");
                    xamlUserType.AddMemberName("ViewModel");
                    xamlUserType.AddMemberName("CommandBarView");
                    xamlType = xamlUserType;
                }
                break;

            case 80:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                }
                break;

            case 81:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                    xamlUserType.Activator = Activate_81_RisikoBewaeltigungCommandBar;
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 82:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 83:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung.ContainerRisikoBewaeltigungBase"));
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 84:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                    xamlUserType.Activator = Activate_84_RisikoBewaeltigungFilter;
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 85:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.RisikoIdentifikationCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.ContainerRisikoIdentifikationVm>"));
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 86:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.RisikoIdentifikationCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.ContainerRisikoIdentifikationVm>"));
                }
                break;

            case 87:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.RisikoIdentifikationCommandBar, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.ContainerRisikoIdentifikationVm>"));
                }
                break;

            case 88:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.ContainerRisikoIdentifikationVm>"));
                    xamlUserType.AddMemberName("CommandBar");
                    xamlUserType.AddMemberName("ViewModel");
                    xamlUserType.AddMemberName("CommandBarView");
                    xamlType = xamlUserType;
                }
                break;

            case 89:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                }
                break;

            case 90:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                    xamlUserType.Activator = Activate_90_RisikoIdentifikationCommandBar;
                    xamlUserType.AddMemberName("ViewModel");
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 91:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 92:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation.ContainerRisikoIdentifikationBase"));
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 93:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                    xamlUserType.Activator = Activate_93_RisikoIdentifikationFilter;
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 94:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlUserType.Activator = Activate_94_ValmedorSfDataGrid;
                    xamlUserType.AddMemberName("ItemsSource");
                    xamlUserType.AddMemberName("SelectedItems");
                    xamlUserType.AddMemberName("IsBusy");
                    xamlUserType.AddMemberName("IsMultiSelect");
                    xamlUserType.AddMemberName("AutoExpandGroups");
                    xamlUserType.AddMemberName("StandardGroupColumnDescriptions");
                    xamlUserType.AddMemberName("Columns");
                    xamlUserType.AddMemberName("PrimaryCommandBarElements");
                    xamlUserType.AddMemberName("SecondaryCommandBarElements");
                    xamlUserType.AddMemberName("HasActiveFilters");
                    xamlUserType.AddMemberName("HasGroups");
                    xamlUserType.AddMemberName("ItemsCount");
                    xamlUserType.AddMemberName("SelectedItem");
                    xamlUserType.AddMemberName("ContextFlyout");
                    xamlUserType.AddMemberName("IsStandardgruppierungAktiv");
                    xamlUserType.AddMemberName("CommandBarSichtbar");
                    xamlUserType.AddMemberName("SortColumnDescriptions");
                    xamlUserType.AddMemberName("TableSummaryRows");
                    xamlUserType.AddMemberName("RowStyleSelector");
                    xamlUserType.AddMemberName("IsAdvancedFilterActive");
                    xamlUserType.AddMemberName("IsAdvancedFilterAllowed");
                    xamlUserType.AddMemberName("LiveDataUpdateMode");
                    xamlUserType.AddMemberName("CellDoubleTappedCommand");
                    xamlUserType.AddMemberName("RecordDeletingCommand");
                    xamlUserType.AddMemberName("AlleDatensaetzeLadenCommand");
                    xamlUserType.AddMemberName("CancelCommand");
                    xamlUserType.AddMemberName("IncrementalLoadingVisibility");
                    xamlUserType.AddMemberName("AlleDatensaetzeLadenText");
                    xamlUserType.AddMemberName("GroupCaptionTextFormat");
                    xamlType = xamlUserType;
                }
                break;

            case 95:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Object>"));
                    xamlUserType.CollectionAdd = VectorAdd_95_ObservableCollection;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 96:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_96_Collection;
                    xamlUserType.CollectionAdd = VectorAdd_96_Collection;
                    xamlType = xamlUserType;
                }
                break;

            case 97:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>"));
                    xamlUserType.CollectionAdd = VectorAdd_97_GroupColumnDescriptions;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 98:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>"));
                    xamlUserType.Activator = Activate_98_ObservableCollection;
                    xamlUserType.CollectionAdd = VectorAdd_98_ObservableCollection;
                    xamlType = xamlUserType;
                }
                break;

            case 99:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_99_Collection;
                    xamlUserType.CollectionAdd = VectorAdd_99_Collection;
                    xamlType = xamlUserType;
                }
                break;

            case 100:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    xamlUserType.Activator = Activate_100_GroupColumnDescription;
                    xamlUserType.AddMemberName("ColumnName");
                    xamlUserType.AddMemberName("KeySelector");
                    xamlUserType.AddMemberName("Comparer");
                    xamlUserType.AddMemberName("SortGroupRecords");
                    xamlType = xamlUserType;
                }
                break;

            case 101:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.MulticastDelegate"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 102:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Delegate"));
                }
                break;

            case 103:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                }
                break;

            case 104:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, null);
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 105:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.DataGrid.GridColumn>"));
                    xamlUserType.CollectionAdd = VectorAdd_105_Columns;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 106:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GridColumn>"));
                    xamlUserType.Activator = Activate_106_ObservableCollection;
                    xamlUserType.CollectionAdd = VectorAdd_106_ObservableCollection;
                    xamlType = xamlUserType;
                }
                break;

            case 107:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_107_Collection;
                    xamlUserType.CollectionAdd = VectorAdd_107_Collection;
                    xamlType = xamlUserType;
                }
                break;

            case 108:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.GridColumnBase"));
                    xamlUserType.AddMemberName("ColumnMemberType");
                    xamlUserType.AddMemberName("FilterRowCellStyle");
                    xamlUserType.AddMemberName("UseBindingValue");
                    xamlUserType.AddMemberName("ColumnWidthMode");
                    xamlUserType.AddMemberName("AllowDragging");
                    xamlUserType.AddMemberName("AllowGrouping");
                    xamlUserType.AddMemberName("AllowResizing");
                    xamlUserType.AddMemberName("AllowFiltering");
                    xamlUserType.AddMemberName("ImmediateUpdateColumnFilter");
                    xamlUserType.AddMemberName("FilterRowOptionsVisibility");
                    xamlUserType.AddMemberName("FilterRowCondition");
                    xamlUserType.AddMemberName("FilterPopupStyle");
                    xamlUserType.AddMemberName("FilterPopupTemplate");
                    xamlUserType.AddMemberName("AllowBlankFilters");
                    xamlUserType.AddMemberName("FilterRowText");
                    xamlUserType.AddMemberName("IsCaseSensitiveFilterRow");
                    xamlUserType.AddMemberName("GroupMode");
                    xamlUserType.AddMemberName("SortMode");
                    xamlUserType.AddMemberName("CellType");
                    xamlUserType.AddMemberName("FilteredFrom");
                    xamlUserType.AddMemberName("FilterPredicates");
                    xamlUserType.AddMemberName("FilterBehavior");
                    xamlUserType.AddMemberName("ColumnFilter");
                    xamlUserType.AddMemberName("FilterRowEditorType");
                    xamlType = xamlUserType;
                }
                break;

            case 109:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Grids.ColumnBase`1<Syncfusion.UI.Xaml.Grids.SfGridBase>"));
                    xamlUserType.AddMemberName("IsAutoGenerated");
                    xamlUserType.AddMemberName("ActualWidth");
                    xamlUserType.AddMemberName("MappingName");
                    xamlUserType.AddMemberName("HeaderText");
                    xamlUserType.AddMemberName("AllowEditing");
                    xamlUserType.AddMemberName("IsReadOnly");
                    xamlUserType.AddMemberName("DataValidationMode");
                    xamlUserType.AddMemberName("UpdateTrigger");
                    xamlUserType.AddMemberName("Padding");
                    xamlUserType.AddMemberName("AllowFocus");
                    xamlUserType.AddMemberName("HeaderTemplate");
                    xamlUserType.AddMemberName("CellTemplate");
                    xamlUserType.AddMemberName("SetCellBoundValue");
                    xamlUserType.AddMemberName("CellTemplateSelector");
                    xamlUserType.AddMemberName("CellStyle");
                    xamlUserType.AddMemberName("CellStyleSelector");
                    xamlUserType.AddMemberName("HeaderStyle");
                    xamlUserType.AddMemberName("AllowSorting");
                    xamlUserType.AddMemberName("VerticalAlignment");
                    xamlUserType.AddMemberName("TextAlignment");
                    xamlUserType.AddMemberName("HorizontalHeaderContentAlignment");
                    xamlUserType.AddMemberName("Width");
                    xamlUserType.AddMemberName("IsHidden");
                    xamlUserType.AddMemberName("MaximumWidth");
                    xamlUserType.AddMemberName("MinimumWidth");
                    xamlUserType.AddMemberName("ValueBinding");
                    xamlUserType.AddMemberName("DisplayBinding");
                    xamlUserType.AddMemberName("ShowHeaderToolTip");
                    xamlUserType.AddMemberName("ToolTipTemplate");
                    xamlUserType.AddMemberName("HeaderToolTipTemplate");
                    xamlUserType.AddMemberName("ToolTipTemplateSelector");
                    xamlUserType.AddMemberName("ShowToolTip");
                    xamlUserType.AddMemberName("SetCellBoundToolTip");
                    xamlType = xamlUserType;
                }
                break;

            case 110:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    xamlUserType.Activator = Activate_110_ColumnBase;
                    xamlType = xamlUserType;
                }
                break;

            case 111:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Reflection.MemberInfo"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 112:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                }
                break;

            case 113:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 114:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.None);
                    xamlUserType.AddEnumValue("Auto", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.Auto);
                    xamlUserType.AddEnumValue("AutoWithLastColumnFill", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.AutoWithLastColumnFill);
                    xamlUserType.AddEnumValue("AutoLastColumnFill", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.AutoLastColumnFill);
                    xamlUserType.AddEnumValue("SizeToCells", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.SizeToCells);
                    xamlUserType.AddEnumValue("SizeToHeader", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.SizeToHeader);
                    xamlUserType.AddEnumValue("Star", global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode.Star);
                    xamlType = xamlUserType;
                }
                break;

            case 115:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 116:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("LessThan", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.LessThan);
                    xamlUserType.AddEnumValue("LessThanOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.LessThanOrEqual);
                    xamlUserType.AddEnumValue("GreaterThanOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.GreaterThanOrEqual);
                    xamlUserType.AddEnumValue("GreaterThan", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.GreaterThan);
                    xamlUserType.AddEnumValue("Equals", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Equals);
                    xamlUserType.AddEnumValue("NotEquals", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEquals);
                    xamlUserType.AddEnumValue("BeginsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.BeginsWith);
                    xamlUserType.AddEnumValue("NotBeginsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotBeginsWith);
                    xamlUserType.AddEnumValue("EndsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.EndsWith);
                    xamlUserType.AddEnumValue("NotEndsWith", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEndsWith);
                    xamlUserType.AddEnumValue("Contains", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Contains);
                    xamlUserType.AddEnumValue("NotContains", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotContains);
                    xamlUserType.AddEnumValue("Before", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Before);
                    xamlUserType.AddEnumValue("BeforeOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.BeforeOrEqual);
                    xamlUserType.AddEnumValue("After", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.After);
                    xamlUserType.AddEnumValue("AfterOrEqual", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.AfterOrEqual);
                    xamlUserType.AddEnumValue("Null", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Null);
                    xamlUserType.AddEnumValue("NotNull", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotNull);
                    xamlUserType.AddEnumValue("Empty", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.Empty);
                    xamlUserType.AddEnumValue("NotEmpty", global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition.NotEmpty);
                    xamlType = xamlUserType;
                }
                break;

            case 117:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 118:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Default", global::Syncfusion.UI.Xaml.Data.DataReflectionMode.Default);
                    xamlUserType.AddEnumValue("Display", global::Syncfusion.UI.Xaml.Data.DataReflectionMode.Display);
                    xamlUserType.AddEnumValue("Value", global::Syncfusion.UI.Xaml.Data.DataReflectionMode.Value);
                    xamlType = xamlUserType;
                }
                break;

            case 119:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("CheckboxFilter", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.CheckboxFilter);
                    xamlUserType.AddEnumValue("AdvancedFilter", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.AdvancedFilter);
                    xamlUserType.AddEnumValue("FilterRow", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.FilterRow);
                    xamlUserType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Grids.FilteredFrom.None);
                    xamlType = xamlUserType;
                }
                break;

            case 120:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Data.FilterPredicate>"));
                    xamlUserType.CollectionAdd = VectorAdd_120_ObservableCollection;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 121:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_121_Collection;
                    xamlUserType.CollectionAdd = VectorAdd_121_Collection;
                    xamlType = xamlUserType;
                }
                break;

            case 122:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_122_FilterPredicate;
                    xamlUserType.AddMemberName("FilterType");
                    xamlUserType.AddMemberName("FilterValue");
                    xamlUserType.AddMemberName("PredicateType");
                    xamlUserType.AddMemberName("FilterBehavior");
                    xamlUserType.AddMemberName("IsCaseSensitive");
                    xamlUserType.AddMemberName("FilterMode");
                    xamlType = xamlUserType;
                }
                break;

            case 123:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("LessThan", global::Syncfusion.UI.Xaml.Data.FilterType.LessThan);
                    xamlUserType.AddEnumValue("LessThanOrEqual", global::Syncfusion.UI.Xaml.Data.FilterType.LessThanOrEqual);
                    xamlUserType.AddEnumValue("Equals", global::Syncfusion.UI.Xaml.Data.FilterType.Equals);
                    xamlUserType.AddEnumValue("NotEquals", global::Syncfusion.UI.Xaml.Data.FilterType.NotEquals);
                    xamlUserType.AddEnumValue("GreaterThanOrEqual", global::Syncfusion.UI.Xaml.Data.FilterType.GreaterThanOrEqual);
                    xamlUserType.AddEnumValue("GreaterThan", global::Syncfusion.UI.Xaml.Data.FilterType.GreaterThan);
                    xamlUserType.AddEnumValue("StartsWith", global::Syncfusion.UI.Xaml.Data.FilterType.StartsWith);
                    xamlUserType.AddEnumValue("NotStartsWith", global::Syncfusion.UI.Xaml.Data.FilterType.NotStartsWith);
                    xamlUserType.AddEnumValue("EndsWith", global::Syncfusion.UI.Xaml.Data.FilterType.EndsWith);
                    xamlUserType.AddEnumValue("NotEndsWith", global::Syncfusion.UI.Xaml.Data.FilterType.NotEndsWith);
                    xamlUserType.AddEnumValue("Contains", global::Syncfusion.UI.Xaml.Data.FilterType.Contains);
                    xamlUserType.AddEnumValue("NotContains", global::Syncfusion.UI.Xaml.Data.FilterType.NotContains);
                    xamlType = xamlUserType;
                }
                break;

            case 124:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("And", global::Syncfusion.UI.Xaml.Data.PredicateType.And);
                    xamlUserType.AddEnumValue("Or", global::Syncfusion.UI.Xaml.Data.PredicateType.Or);
                    xamlUserType.AddEnumValue("AndAlso", global::Syncfusion.UI.Xaml.Data.PredicateType.AndAlso);
                    xamlUserType.AddEnumValue("OrElse", global::Syncfusion.UI.Xaml.Data.PredicateType.OrElse);
                    xamlType = xamlUserType;
                }
                break;

            case 125:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("StronglyTyped", global::Syncfusion.UI.Xaml.Data.FilterBehavior.StronglyTyped);
                    xamlUserType.AddEnumValue("StringTyped", global::Syncfusion.UI.Xaml.Data.FilterBehavior.StringTyped);
                    xamlType = xamlUserType;
                }
                break;

            case 126:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Value", global::Syncfusion.UI.Xaml.Data.ColumnFilter.Value);
                    xamlUserType.AddEnumValue("DisplayText", global::Syncfusion.UI.Xaml.Data.ColumnFilter.DisplayText);
                    xamlType = xamlUserType;
                }
                break;

            case 127:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("InView", global::Syncfusion.UI.Xaml.Grids.GridValidationMode.InView);
                    xamlUserType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Grids.GridValidationMode.None);
                    xamlType = xamlUserType;
                }
                break;

            case 128:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 129:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 130:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 131:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 132:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 133:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 134:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 135:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 136:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>"));
                    xamlUserType.CollectionAdd = VectorAdd_136_ObservableCollection;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 137:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_137_Collection;
                    xamlUserType.CollectionAdd = VectorAdd_137_Collection;
                    xamlType = xamlUserType;
                }
                break;

            case 138:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 139:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 140:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Grids.SortColumnDescription>"));
                    xamlUserType.CollectionAdd = VectorAdd_140_SortColumnDescriptions;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 141:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Grids.SortColumnDescription>"));
                    xamlUserType.Activator = Activate_141_ObservableCollection;
                    xamlUserType.CollectionAdd = VectorAdd_141_ObservableCollection;
                    xamlType = xamlUserType;
                }
                break;

            case 142:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_142_Collection;
                    xamlUserType.CollectionAdd = VectorAdd_142_Collection;
                    xamlType = xamlUserType;
                }
                break;

            case 143:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    xamlUserType.Activator = Activate_143_SortColumnDescription;
                    xamlUserType.AddMemberName("ColumnName");
                    xamlUserType.AddMemberName("SortDirection");
                    xamlType = xamlUserType;
                }
                break;

            case 144:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Ascending", global::Syncfusion.UI.Xaml.Data.SortDirection.Ascending);
                    xamlUserType.AddEnumValue("Descending", global::Syncfusion.UI.Xaml.Data.SortDirection.Descending);
                    xamlType = xamlUserType;
                }
                break;

            case 145:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>"));
                    xamlUserType.CollectionAdd = VectorAdd_145_ObservableCollection;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 146:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_146_Collection;
                    xamlUserType.CollectionAdd = VectorAdd_146_Collection;
                    xamlType = xamlUserType;
                }
                break;

            case 147:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    xamlUserType.Activator = Activate_147_GridSummaryRow;
                    xamlUserType.AddMemberName("Name");
                    xamlUserType.AddMemberName("ShowSummaryInRow");
                    xamlUserType.AddMemberName("CalculationUnit");
                    xamlUserType.AddMemberName("SummaryColumns");
                    xamlUserType.AddMemberName("Title");
                    xamlUserType.AddMemberName("TitleTemplate");
                    xamlUserType.AddMemberName("TitleTemplateSelector");
                    xamlUserType.AddMemberName("TitleColumnCount");
                    xamlType = xamlUserType;
                }
                break;

            case 148:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("AllRows", global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.AllRows);
                    xamlUserType.AddEnumValue("SelectedRows", global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.SelectedRows);
                    xamlUserType.AddEnumValue("Mixed", global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit.Mixed);
                    xamlType = xamlUserType;
                }
                break;

            case 149:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Data.ISummaryColumn>"));
                    xamlUserType.CollectionAdd = VectorAdd_149_ObservableCollection;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 150:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_150_Collection;
                    xamlUserType.CollectionAdd = VectorAdd_150_Collection;
                    xamlType = xamlUserType;
                }
                break;

            case 151:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, null);
                    xamlUserType.AddMemberName("CustomAggregate");
                    xamlUserType.AddMemberName("Format");
                    xamlUserType.AddMemberName("MappingName");
                    xamlUserType.AddMemberName("Name");
                    xamlUserType.AddMemberName("SummaryType");
                    xamlType = xamlUserType;
                }
                break;

            case 152:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, null);
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 153:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("CountAggregate", global::Syncfusion.UI.Xaml.Data.SummaryType.CountAggregate);
                    xamlUserType.AddEnumValue("DoubleAggregate", global::Syncfusion.UI.Xaml.Data.SummaryType.DoubleAggregate);
                    xamlUserType.AddEnumValue("Int32Aggregate", global::Syncfusion.UI.Xaml.Data.SummaryType.Int32Aggregate);
                    xamlUserType.AddEnumValue("Custom", global::Syncfusion.UI.Xaml.Data.SummaryType.Custom);
                    xamlType = xamlUserType;
                }
                break;

            case 154:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Default", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.Default);
                    xamlUserType.AddEnumValue("AllowSummaryUpdate", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowSummaryUpdate);
                    xamlUserType.AddEnumValue("AllowDataShaping", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowDataShaping);
                    xamlUserType.AddEnumValue("AllowChildViewUpdate", global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode.AllowChildViewUpdate);
                    xamlType = xamlUserType;
                }
                break;

            case 155:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Commands.DelegateCommandBase"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 156:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                }
                break;

            case 157:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Collapsed", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.Collapsed);
                    xamlUserType.AddEnumValue("ButtonAlleDatensatzeLadenVisible", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.ButtonAlleDatensatzeLadenVisible);
                    xamlUserType.AddEnumValue("ButtonAbbrechenVisible", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.ButtonAbbrechenVisible);
                    xamlUserType.AddEnumValue("TextZuVieleDatensaetzeVisible", global::Valmedor.SambesiDesktop.Core.Enums.EIncrementalLoadingVisibility.TextZuVieleDatensaetzeVisible);
                    xamlType = xamlUserType;
                }
                break;

            case 158:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                    xamlUserType.Activator = Activate_158_GridNumericColumn;
                    xamlUserType.AddMemberName("DisplayNumberFormat");
                    xamlUserType.AddMemberName("AllowNull");
                    xamlUserType.AddMemberName("MaxValue");
                    xamlUserType.AddMemberName("MinValue");
                    xamlUserType.AddMemberName("NumberFormatter");
                    xamlUserType.AddMemberName("PlaceholderText");
                    xamlUserType.AddMemberName("UpDownPlacementMode");
                    xamlType = xamlUserType;
                }
                break;

            case 159:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn"));
                    xamlUserType.AddMemberName("TextTrimming");
                    xamlUserType.AddMemberName("TextWrapping");
                    xamlType = xamlUserType;
                }
                break;

            case 160:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, null);
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 161:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Compact", global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode.Compact);
                    xamlUserType.AddEnumValue("Hidden", global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode.Hidden);
                    xamlUserType.AddEnumValue("Inline", global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode.Inline);
                    xamlType = xamlUserType;
                }
                break;

            case 162:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 163:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 164:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridColumn"));
                    xamlUserType.Activator = Activate_164_GridCheckBoxColumn;
                    xamlUserType.AddMemberName("HorizontalAlignment");
                    xamlUserType.AddMemberName("IsThreeState");
                    xamlType = xamlUserType;
                }
                break;

            case 165:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                    xamlUserType.Activator = Activate_165_GridTemplateColumn;
                    xamlUserType.AddMemberName("HorizontalAlignment");
                    xamlUserType.AddMemberName("EditTemplate");
                    xamlUserType.AddMemberName("EditTemplateSelector");
                    xamlType = xamlUserType;
                }
                break;

            case 166:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                    xamlUserType.Activator = Activate_166_GridTextColumn;
                    xamlUserType.AddMemberName("IsSpellCheckEnabled");
                    xamlType = xamlUserType;
                }
                break;

            case 167:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                    xamlUserType.Activator = Activate_167_GridDateColumn;
                    xamlUserType.AddMemberName("PlaceholderText");
                    xamlUserType.AddMemberName("MinDate");
                    xamlUserType.AddMemberName("MaxDate");
                    xamlUserType.AddMemberName("AllowNull");
                    xamlUserType.AddMemberName("DisplayDateFormat");
                    xamlUserType.AddMemberName("EditMode");
                    xamlType = xamlUserType;
                }
                break;

            case 168:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 169:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode.None);
                    xamlUserType.AddEnumValue("Normal", global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode.Normal);
                    xamlUserType.AddEnumValue("Mask", global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode.Mask);
                    xamlType = xamlUserType;
                }
                break;

            case 170:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase"));
                    xamlUserType.Activator = Activate_170_GridTimeColumn;
                    xamlUserType.AddMemberName("PlaceholderText");
                    xamlUserType.AddMemberName("DisplayTimeFormat");
                    xamlUserType.AddMemberName("MinTime");
                    xamlUserType.AddMemberName("MaxTime");
                    xamlUserType.AddMemberName("AllowNull");
                    xamlUserType.AddMemberName("EditMode");
                    xamlUserType.AddMemberName("ShowSubmitButtons");
                    xamlType = xamlUserType;
                }
                break;

            case 171:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarElementContainer"));
                    xamlUserType.Activator = Activate_171_AnzahlDatenSaetze;
                    xamlUserType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = xamlUserType;
                }
                break;

            case 172:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 173:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 174:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    xamlUserType.Activator = Activate_174_Spaltenauswahl;
                    xamlUserType.AddMemberName("SpaltenauswahlCommand");
                    xamlUserType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = xamlUserType;
                }
                break;

            case 175:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 176:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    xamlUserType.Activator = Activate_176_ExcelExport;
                    xamlUserType.AddMemberName("ExcelExportCommand");
                    xamlUserType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = xamlUserType;
                }
                break;

            case 177:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    xamlUserType.Activator = Activate_177_FilterLoeschen;
                    xamlUserType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = xamlUserType;
                }
                break;

            case 178:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    xamlUserType.Activator = Activate_178_AdvancedFilter;
                    xamlUserType.AddMemberName("AdvancedFilterCommand");
                    xamlUserType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = xamlUserType;
                }
                break;

            case 179:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    xamlUserType.Activator = Activate_179_Gruppieren;
                    xamlUserType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = xamlUserType;
                }
                break;

            case 180:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlUserType.Activator = Activate_180_ImportWizardDataGrid;
                    xamlUserType.AddMemberName("ItemsSource");
                    xamlUserType.AddMemberName("DisplayTimeFormat");
                    xamlUserType.AddMemberName("IsBusy");
                    xamlUserType.AddMemberName("SelectedItems");
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 181:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard.RisikoImportWizardCommandBar, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard.RisikoImportWizardVm>"));
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 182:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard.RisikoImportWizardVm>"));
                    xamlUserType.AddMemberName("CommandBar");
                    xamlUserType.AddMemberName("ViewModel");
                    xamlUserType.AddMemberName("CommandBarView");
                    xamlType = xamlUserType;
                }
                break;

            case 183:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                }
                break;

            case 184:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                    xamlUserType.Activator = Activate_184_RisikoImportWizardCommandBar;
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 185:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 186:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlUserType.Activator = Activate_186_ValidationErrorList;
                    xamlUserType.AddMemberName("Errors");
                    xamlType = xamlUserType;
                }
                break;

            case 187:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<String>"));
                    xamlUserType.CollectionAdd = VectorAdd_187_ObservableCollection;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 188:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_188_Collection;
                    xamlUserType.CollectionAdd = VectorAdd_188_Collection;
                    xamlType = xamlUserType;
                }
                break;

            case 189:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Editors.DropDownListBase"));
                    xamlUserType.Activator = Activate_189_SfComboBox;
                    xamlUserType.SetContentPropertyName("Syncfusion.UI.Xaml.Editors.SfComboBox.Items");
                    xamlUserType.AddMemberName("Items");
                    xamlUserType.AddMemberName("IsEditable");
                    xamlUserType.AddMemberName("IsTextSearchEnabled");
                    xamlUserType.AddMemberName("IsFilteringEnabled");
                    xamlUserType.AddMemberName("SelectionChangeTrigger");
                    xamlUserType.AddMemberName("SelectedIndex");
                    xamlUserType.AddMemberName("TextSearchMode");
                    xamlUserType.AddMemberName("SelectionBoxItemTemplate");
                    xamlUserType.AddMemberName("MultiSelectionDisplayMode");
                    xamlUserType.AddMemberName("SelectionMode");
                    xamlUserType.AddMemberName("DelimiterText");
                    xamlUserType.AddMemberName("IsMultiSelectCheckBoxEnabled");
                    xamlUserType.AddMemberName("ItemContainerStyle");
                    xamlUserType.AddMemberName("ItemContainerStyleSelector");
                    xamlUserType.AddMemberName("FilterBehavior");
                    xamlUserType.AddMemberName("SearchBehavior");
                    xamlUserType.AddMemberName("TextHighlightMode");
                    xamlUserType.AddMemberName("AutoAppendType");
                    xamlType = xamlUserType;
                }
                break;

            case 190:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    xamlUserType.AddMemberName("Header");
                    xamlUserType.AddMemberName("DisplayMemberPath");
                    xamlUserType.AddMemberName("SelectedValuePath");
                    xamlUserType.AddMemberName("ItemsSource");
                    xamlUserType.AddMemberName("IsDropDownOpen");
                    xamlUserType.AddMemberName("Text");
                    xamlUserType.AddMemberName("TextMemberPath");
                    xamlUserType.AddMemberName("TextBoxStyle");
                    xamlUserType.AddMemberName("PlaceholderText");
                    xamlUserType.AddMemberName("PlaceholderForeground");
                    xamlUserType.AddMemberName("HeaderTemplate");
                    xamlUserType.AddMemberName("Description");
                    xamlUserType.AddMemberName("ItemTemplate");
                    xamlUserType.AddMemberName("ItemTemplateSelector");
                    xamlUserType.AddMemberName("SelectedItem");
                    xamlUserType.AddMemberName("SelectedItems");
                    xamlUserType.AddMemberName("GroupStyle");
                    xamlUserType.AddMemberName("MaxDropDownHeight");
                    xamlUserType.AddMemberName("TokenItemTemplate");
                    xamlUserType.AddMemberName("TokenItemTemplateSelector");
                    xamlUserType.AddMemberName("TokenItemStyle");
                    xamlUserType.AddMemberName("TokenItemStyleSelector");
                    xamlUserType.AddMemberName("SelectedValue");
                    xamlUserType.AddMemberName("LeadingView");
                    xamlUserType.AddMemberName("TrailingView");
                    xamlUserType.AddMemberName("HighlightedTextForeground");
                    xamlUserType.AddMemberName("HighlightedTextFontWeight");
                    xamlUserType.AddMemberName("HighlightedTextFontStyle");
                    xamlUserType.AddMemberName("HighlightedTextFontSize");
                    xamlUserType.AddMemberName("singleSelectionSuggestionTextBlock");
                    xamlUserType.AddMemberName("multiSelectionSuggestionTextBlock");
                    xamlType = xamlUserType;
                }
                break;

            case 191:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, null);
                    xamlUserType.CollectionAdd = VectorAdd_191_IList;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 192:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Committed", global::Syncfusion.UI.Xaml.Editors.ComboBoxSelectionChangeTrigger.Committed);
                    xamlUserType.AddEnumValue("Always", global::Syncfusion.UI.Xaml.Editors.ComboBoxSelectionChangeTrigger.Always);
                    xamlType = xamlUserType;
                }
                break;

            case 193:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("StartsWith", global::Syncfusion.UI.Xaml.Editors.ComboBoxTextSearchMode.StartsWith);
                    xamlUserType.AddEnumValue("Contains", global::Syncfusion.UI.Xaml.Editors.ComboBoxTextSearchMode.Contains);
                    xamlType = xamlUserType;
                }
                break;

            case 194:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Delimiter", global::Syncfusion.UI.Xaml.Editors.ComboBoxMultiSelectionDisplayMode.Delimiter);
                    xamlUserType.AddEnumValue("Token", global::Syncfusion.UI.Xaml.Editors.ComboBoxMultiSelectionDisplayMode.Token);
                    xamlType = xamlUserType;
                }
                break;

            case 195:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Single", global::Syncfusion.UI.Xaml.Editors.ComboBoxSelectionMode.Single);
                    xamlUserType.AddEnumValue("Multiple", global::Syncfusion.UI.Xaml.Editors.ComboBoxSelectionMode.Multiple);
                    xamlType = xamlUserType;
                }
                break;

            case 196:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, null);
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 197:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, null);
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 198:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("None", global::Syncfusion.UI.Xaml.Editors.ComboBoxTextHighlightMode.None);
                    xamlUserType.AddEnumValue("Matched", global::Syncfusion.UI.Xaml.Editors.ComboBoxTextHighlightMode.Matched);
                    xamlUserType.AddEnumValue("Unmatched", global::Syncfusion.UI.Xaml.Editors.ComboBoxTextHighlightMode.Unmatched);
                    xamlType = xamlUserType;
                }
                break;

            case 199:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("TextWithSelection", global::Syncfusion.UI.Xaml.Editors.ComboBoxAutoAppendType.TextWithSelection);
                    xamlUserType.AddEnumValue("Text", global::Syncfusion.UI.Xaml.Editors.ComboBoxAutoAppendType.Text);
                    xamlType = xamlUserType;
                }
                break;

            case 200:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, null);
                    xamlUserType.CollectionAdd = VectorAdd_200_IObservableVector;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 201:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 202:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 203:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    xamlUserType.SetBoxedType(GetXamlTypeByName("Windows.UI.Text.FontStyle"));
                    xamlUserType.BoxInstance = xamlUserType.BoxType<global::Windows.UI.Text.FontStyle>;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 204:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Normal", global::Windows.UI.Text.FontStyle.Normal);
                    xamlUserType.AddEnumValue("Oblique", global::Windows.UI.Text.FontStyle.Oblique);
                    xamlUserType.AddEnumValue("Italic", global::Windows.UI.Text.FontStyle.Italic);
                    xamlType = xamlUserType;
                }
                break;

            case 205:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    xamlUserType.SetBoxedType(GetXamlTypeByName("Double"));
                    xamlUserType.BoxInstance = xamlUserType.BoxType<double>;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 206:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 207:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_207_MultiselectComboBoxExtensions;
                    xamlUserType.AddMemberName("SelectedValues");
                    xamlType = xamlUserType;
                }
                break;

            case 208:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, null);
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 209:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard.RisikoImportWizardBase"));
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 210:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewWithSidebar`4<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoDto, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoDetailVm>"));
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 211:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoDetailVm>"));
                }
                break;

            case 212:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoDetailVm>"));
                }
                break;

            case 213:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoDetailVm>"));
                }
                break;

            case 214:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoDetailVm>"));
                    xamlUserType.AddMemberName("CommandBar");
                    xamlUserType.AddMemberName("ViewModel");
                    xamlUserType.AddMemberName("CommandBarView");
                    xamlType = xamlUserType;
                }
                break;

            case 215:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                }
                break;

            case 216:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 217:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.AddEditDetailViewModel`1<Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoDto>"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 218:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailViewModel`1<Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoDto>"));
                }
                break;

            case 219:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                }
                break;

            case 220:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    xamlUserType.Activator = Activate_220_NavigationView;
                    xamlUserType.AddMemberName("SelectedItem");
                    xamlUserType.AddMemberName("MenuItems");
                    xamlUserType.AddMemberName("AlwaysShowHeader");
                    xamlUserType.AddMemberName("AutoSuggestBox");
                    xamlUserType.AddMemberName("CompactModeThresholdWidth");
                    xamlUserType.AddMemberName("CompactPaneLength");
                    xamlUserType.AddMemberName("ContentOverlay");
                    xamlUserType.AddMemberName("DisplayMode");
                    xamlUserType.AddMemberName("ExpandedModeThresholdWidth");
                    xamlUserType.AddMemberName("FooterMenuItems");
                    xamlUserType.AddMemberName("FooterMenuItemsSource");
                    xamlUserType.AddMemberName("Header");
                    xamlUserType.AddMemberName("HeaderTemplate");
                    xamlUserType.AddMemberName("IsBackButtonVisible");
                    xamlUserType.AddMemberName("IsBackEnabled");
                    xamlUserType.AddMemberName("IsPaneOpen");
                    xamlUserType.AddMemberName("IsPaneToggleButtonVisible");
                    xamlUserType.AddMemberName("IsPaneVisible");
                    xamlUserType.AddMemberName("IsSettingsVisible");
                    xamlUserType.AddMemberName("IsTitleBarAutoPaddingEnabled");
                    xamlUserType.AddMemberName("MenuItemContainerStyle");
                    xamlUserType.AddMemberName("MenuItemContainerStyleSelector");
                    xamlUserType.AddMemberName("MenuItemTemplate");
                    xamlUserType.AddMemberName("MenuItemTemplateSelector");
                    xamlUserType.AddMemberName("MenuItemsSource");
                    xamlUserType.AddMemberName("OpenPaneLength");
                    xamlUserType.AddMemberName("OverflowLabelMode");
                    xamlUserType.AddMemberName("PaneCustomContent");
                    xamlUserType.AddMemberName("PaneDisplayMode");
                    xamlUserType.AddMemberName("PaneFooter");
                    xamlUserType.AddMemberName("PaneHeader");
                    xamlUserType.AddMemberName("PaneTitle");
                    xamlUserType.AddMemberName("PaneToggleButtonStyle");
                    xamlUserType.AddMemberName("SelectionFollowsFocus");
                    xamlUserType.AddMemberName("SettingsItem");
                    xamlUserType.AddMemberName("ShoulderNavigationEnabled");
                    xamlUserType.AddMemberName("TemplateSettings");
                    xamlType = xamlUserType;
                }
                break;

            case 221:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 222:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Minimal", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                    xamlUserType.AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                    xamlUserType.AddEnumValue("Expanded", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                    xamlType = xamlUserType;
                }
                break;

            case 223:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Collapsed", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                    xamlUserType.AddEnumValue("Visible", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                    xamlUserType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                    xamlType = xamlUserType;
                }
                break;

            case 224:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("MoreLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                    xamlUserType.AddEnumValue("NoLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                    xamlType = xamlUserType;
                }
                break;

            case 225:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                    xamlUserType.AddEnumValue("Left", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                    xamlUserType.AddEnumValue("Top", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                    xamlUserType.AddEnumValue("LeftCompact", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                    xamlUserType.AddEnumValue("LeftMinimal", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                    xamlType = xamlUserType;
                }
                break;

            case 226:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                    xamlUserType.AddEnumValue("Enabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                    xamlType = xamlUserType;
                }
                break;

            case 227:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("WhenSelectionFollowsFocus", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                    xamlUserType.AddEnumValue("Always", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                    xamlUserType.AddEnumValue("Never", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                    xamlType = xamlUserType;
                }
                break;

            case 228:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 229:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"));
                    xamlUserType.Activator = Activate_229_NavigationViewItem;
                    xamlUserType.AddMemberName("CompactPaneLength");
                    xamlUserType.AddMemberName("HasUnrealizedChildren");
                    xamlUserType.AddMemberName("Icon");
                    xamlUserType.AddMemberName("InfoBadge");
                    xamlUserType.AddMemberName("IsChildSelected");
                    xamlUserType.AddMemberName("IsExpanded");
                    xamlUserType.AddMemberName("MenuItems");
                    xamlUserType.AddMemberName("MenuItemsSource");
                    xamlUserType.AddMemberName("SelectsOnInvoked");
                    xamlType = xamlUserType;
                }
                break;

            case 230:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    xamlUserType.AddMemberName("IsSelected");
                    xamlType = xamlUserType;
                }
                break;

            case 231:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 232:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 233:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlUserType.Activator = Activate_233_RisikoDetailContent;
                    xamlUserType.AddMemberName("ViewModel");
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 234:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1<Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoDto>"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 235:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    xamlUserType.Activator = Activate_235_DetailContentViewModel;
                    xamlType = xamlUserType;
                }
                break;

            case 236:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    xamlUserType.Activator = Activate_236_RisikoMassnahmenList;
                    xamlUserType.AddMemberName("ViewModel");
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 237:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht.ListViewModel`1<Valmedor.SambesiBackend.Dto.Risikomanagement.MassnahmeFromRisikoDto>"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 238:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentViewModel"));
                }
                break;

            case 239:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.RisikoDetailBase"));
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 240:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.Activator = Activate_240_GefaehrdungToForegroundConverter;
                    xamlUserType.SetIsLocalType();
                    xamlType = xamlUserType;
                }
                break;

            case 241:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    xamlUserType.Activator = Activate_241_Expander;
                    xamlUserType.AddMemberName("IsExpanded");
                    xamlUserType.AddMemberName("Header");
                    xamlUserType.AddMemberName("ExpandDirection");
                    xamlUserType.AddMemberName("HeaderTemplate");
                    xamlUserType.AddMemberName("HeaderTemplateSelector");
                    xamlUserType.AddMemberName("TemplateSettings");
                    xamlType = xamlUserType;
                }
                break;

            case 242:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Down", global::Microsoft.UI.Xaml.Controls.ExpandDirection.Down);
                    xamlUserType.AddEnumValue("Up", global::Microsoft.UI.Xaml.Controls.ExpandDirection.Up);
                    xamlType = xamlUserType;
                }
                break;

            case 243:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 244:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TextBox"));
                    xamlUserType.Activator = Activate_244_TextBoxValidCharactersOnly;
                    xamlType = xamlUserType;
                }
                break;

            case 245:
                {
                    xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                }
                break;

            case 246:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.AddMemberName("IsFocused");
                    xamlType = xamlUserType;
                }
                break;

            case 247:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    xamlUserType.SetBoxedType(GetXamlTypeByName("Boolean"));
                    xamlUserType.BoxInstance = xamlUserType.BoxType<bool>;
                    xamlUserType.SetIsReturnTypeStub();
                    xamlType = xamlUserType;
                }
                break;

            case 248:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    xamlUserType.AddMemberName("AutoWireViewModel");
                    xamlType = xamlUserType;
                }
                break;

            case 249:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    xamlUserType.Activator = Activate_249_Aktualisieren;
                    xamlUserType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = xamlUserType;
                }
                break;

            case 250:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AppBarButton"));
                    xamlUserType.Activator = Activate_250_CustomAction;
                    xamlUserType.AddMemberName("Bezeichnung");
                    xamlUserType.AddMemberName("Command");
                    xamlUserType.AddMemberName("FontIconStyle");
                    xamlUserType.AddMemberName("ValmedorSfDataGrid");
                    xamlType = xamlUserType;
                }
                break;

            case 251:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.DataGrid.GridSummaryRow"));
                    xamlUserType.Activator = Activate_251_GridTableSummaryRow;
                    xamlUserType.AddMemberName("Position");
                    xamlType = xamlUserType;
                }
                break;

            case 252:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    xamlUserType.AddEnumValue("Bottom", global::Syncfusion.UI.Xaml.Grids.TableSummaryRowPosition.Bottom);
                    xamlUserType.AddEnumValue("Top", global::Syncfusion.UI.Xaml.Grids.TableSummaryRowPosition.Top);
                    xamlType = xamlUserType;
                }
                break;

            case 253:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    xamlUserType.Activator = Activate_253_GridSummaryColumn;
                    xamlUserType.AddMemberName("Name");
                    xamlUserType.AddMemberName("Format");
                    xamlUserType.AddMemberName("MappingName");
                    xamlUserType.AddMemberName("SummaryType");
                    xamlUserType.AddMemberName("CustomAggregate");
                    xamlUserType.AddMemberName("Template");
                    xamlUserType.AddMemberName("TemplateSelector");
                    xamlType = xamlUserType;
                }
                break;

            case 254:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    xamlUserType.Activator = Activate_254_DoubleToObjectConverter;
                    xamlUserType.AddMemberName("TrueValue");
                    xamlUserType.AddMemberName("FalseValue");
                    xamlUserType.AddMemberName("NullValue");
                    xamlUserType.AddMemberName("GreaterThan");
                    xamlUserType.AddMemberName("LessThan");
                    xamlUserType.SetIsBindable();
                    xamlType = xamlUserType;
                }
                break;

            case 255:
                {
                    var xamlUserType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter"));
                    xamlUserType.Activator = Activate_255_DoubleToVisibilityConverter;
                    xamlUserType.SetIsBindable();
                    xamlType = xamlUserType;
                }
                break;
            }
            return xamlType;
        }
    }
}

#pragma warning restore 1591
