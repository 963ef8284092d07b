#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Risikomanagement_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;

        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if (_otherProviders is null)
                {
                    global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> otherProviders = new ()
                    {
                        // XamlTypeInfo.g.cs files for all the XAML dependencies of this project
                        new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Layout_XamlTypeInfo.XamlMetaDataProvider(),
                        new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider(),
                        new global::Valmedor.SambesiDesktop.Core.SambesiDesktop_Core_XamlTypeInfo.XamlMetaDataProvider(),
                        new global::Syncfusion.UI.Xaml.Calendar.Syncfusion_Calendar_WinUI_Net60_XamlTypeInfo.XamlMetaDataProvider(),
                        new global::Syncfusion.Core.WinUI.Syncfusion_Core_WinUI_Net60_XamlTypeInfo.XamlMetaDataProvider(),
                        new global::Syncfusion.Editors.WinUI.Syncfusion_Editors_WinUI_Net60_XamlTypeInfo.XamlMetaDataProvider(),
                        new global::Syncfusion.SfGrid.WinUI.Syncfusion_SfGrid_WinUI_Net60_XamlTypeInfo.XamlMetaDataProvider(),
                        new global::Syncfusion.TreeView.WinUI.Syncfusion_TreeView_WinUI_Net60_XamlTypeInfo.XamlMetaDataProvider(),
                    };
                    _otherProviders = otherProviders;
                }

                return _otherProviders;
            }
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType foundXamlType = null;

            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xamlMetaProvider in OtherProviders)
            {
                xamlType = xamlMetaProvider.GetXamlType(typeName);

                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;  // return early for performance reasons
                    }
                    else
                    {
                        foundXamlType = xamlType; // always use the best match.
                    }
                }
            }

            return foundXamlType;
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType foundXamlType = null;

            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xamlMetaProvider in OtherProviders)
            {
                xamlType = xamlMetaProvider.GetXamlType(type);

                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;  // return early for performance reasons
                    }
                    else
                    {
                        foundXamlType = xamlType; // always use the best match.
                    }
                }
            }

            return foundXamlType;
        }

        private object get_0_LayoutTransformControl_Child(object instance)
        {
            var that = (global::CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl)instance;
            return that.Child;
        }
        private void set_0_LayoutTransformControl_Child(object instance, object Value)
        {
            var that = (global::CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl)instance;
            that.Child = (global::Microsoft.UI.Xaml.FrameworkElement)Value;
        }
        private object get_1_LayoutTransformControl_Transform(object instance)
        {
            var that = (global::CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl)instance;
            return that.Transform;
        }
        private void set_1_LayoutTransformControl_Transform(object instance, object Value)
        {
            var that = (global::CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl)instance;
            that.Transform = (global::Microsoft.UI.Xaml.Media.Transform)Value;
        }
        private object get_2_RisikoMatrixItem_GefaehrdungTyp(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls.RisikoMatrixItem)instance;
            return that.GefaehrdungTyp;
        }
        private void set_2_RisikoMatrixItem_GefaehrdungTyp(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls.RisikoMatrixItem)instance;
            that.GefaehrdungTyp = (global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EGefaehrdungTyp)Value;
        }
        private object get_3_RisikoMatrixItem_RisikoItems(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls.RisikoMatrixItem)instance;
            return that.RisikoItems;
        }
        private void set_3_RisikoMatrixItem_RisikoItems(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls.RisikoMatrixItem)instance;
            that.RisikoItems = (global::System.Collections.Generic.IList<global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto>)Value;
        }
        private object get_4_RisikoAnlagebaumDto_RisikoId(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.RisikoId;
        }
        private void set_4_RisikoAnlagebaumDto_RisikoId(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.RisikoId = (int)Value;
        }
        private object get_5_RisikoAnlagebaumDto_Titel(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.Titel;
        }
        private void set_5_RisikoAnlagebaumDto_Titel(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.Titel = (string)Value;
        }
        private object get_6_RisikoAnlagebaumDto_Beschreibung(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.Beschreibung;
        }
        private void set_6_RisikoAnlagebaumDto_Beschreibung(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.Beschreibung = (string)Value;
        }
        private object get_7_RisikoAnlagebaumDto_RisikoStatusId(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.RisikoStatusId;
        }
        private void set_7_RisikoAnlagebaumDto_RisikoStatusId(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.RisikoStatusId = (global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ERisikoStatus)Value;
        }
        private object get_8_RisikoAnlagebaumDto_RisikoStatusBezeichnung(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.RisikoStatusBezeichnung;
        }
        private void set_8_RisikoAnlagebaumDto_RisikoStatusBezeichnung(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.RisikoStatusBezeichnung = (string)Value;
        }
        private object get_9_RisikoAnlagebaumDto_Risikogruppe(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.Risikogruppe;
        }
        private void set_9_RisikoAnlagebaumDto_Risikogruppe(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.Risikogruppe = (string)Value;
        }
        private object get_10_RisikoAnlagebaumDto_EintrittswahrscheinlichkeitBezeichnung(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.EintrittswahrscheinlichkeitBezeichnung;
        }
        private void set_10_RisikoAnlagebaumDto_EintrittswahrscheinlichkeitBezeichnung(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.EintrittswahrscheinlichkeitBezeichnung = (string)Value;
        }
        private object get_11_RisikoAnlagebaumDto_EintrittswahrscheinlichkeitId(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.EintrittswahrscheinlichkeitId;
        }
        private void set_11_RisikoAnlagebaumDto_EintrittswahrscheinlichkeitId(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.EintrittswahrscheinlichkeitId = (global::System.Nullable<global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EEintrittswahrscheinlichkeitTyp>)Value;
        }
        private object get_12_RisikoAnlagebaumDto_SchadenausmassBezeichnung(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.SchadenausmassBezeichnung;
        }
        private void set_12_RisikoAnlagebaumDto_SchadenausmassBezeichnung(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.SchadenausmassBezeichnung = (string)Value;
        }
        private object get_13_RisikoAnlagebaumDto_SchadenausmassId(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.SchadenausmassId;
        }
        private void set_13_RisikoAnlagebaumDto_SchadenausmassId(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.SchadenausmassId = (global::System.Nullable<global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.ESchadenausmassTyp>)Value;
        }
        private object get_14_RisikoAnlagebaumDto_GefaehrdungBezeichnung(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.GefaehrdungBezeichnung;
        }
        private void set_14_RisikoAnlagebaumDto_GefaehrdungBezeichnung(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.GefaehrdungBezeichnung = (string)Value;
        }
        private object get_15_RisikoAnlagebaumDto_GefaehrdungId(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.GefaehrdungId;
        }
        private void set_15_RisikoAnlagebaumDto_GefaehrdungId(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.GefaehrdungId = (global::System.Nullable<global::Valmedor.SambesiBackend.Domain.Enums.Risikomanagement.EGefaehrdungTyp>)Value;
        }
        private object get_16_RisikoAnlagebaumDto_ErfasstAm(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.ErfasstAm;
        }
        private void set_16_RisikoAnlagebaumDto_ErfasstAm(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.ErfasstAm = (global::System.Nullable<global::System.DateTime>)Value;
        }
        private object get_17_RisikoAnlagebaumDto_ErfasstVon(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.ErfasstVon;
        }
        private void set_17_RisikoAnlagebaumDto_ErfasstVon(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.ErfasstVon = (string)Value;
        }
        private object get_18_RisikoAnlagebaumDto_Zustaendigkeit(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.Zustaendigkeit;
        }
        private void set_18_RisikoAnlagebaumDto_Zustaendigkeit(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.Zustaendigkeit = (string)Value;
        }
        private object get_19_RisikoAnlagebaumDto_AnlageKnotenId(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.AnlageKnotenId;
        }
        private void set_19_RisikoAnlagebaumDto_AnlageKnotenId(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.AnlageKnotenId = (global::System.Nullable<int>)Value;
        }
        private object get_20_RisikoAnlagebaumDto_AenderungVon(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.AenderungVon;
        }
        private void set_20_RisikoAnlagebaumDto_AenderungVon(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.AenderungVon = (string)Value;
        }
        private object get_21_RisikoAnlagebaumDto_AenderungAm(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.AenderungAm;
        }
        private void set_21_RisikoAnlagebaumDto_AenderungAm(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.AenderungAm = (global::System.Nullable<global::System.DateTime>)Value;
        }
        private object get_22_RisikoAnlagebaumDto_AnlageKnotenBezeichnung(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.AnlageKnotenBezeichnung;
        }
        private void set_22_RisikoAnlagebaumDto_AnlageKnotenBezeichnung(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.AnlageKnotenBezeichnung = (string)Value;
        }
        private object get_23_RisikoAnlagebaumDto_RootAnlage(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.RootAnlage;
        }
        private void set_23_RisikoAnlagebaumDto_RootAnlage(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.RootAnlage = (string)Value;
        }
        private object get_24_RisikoAnlagebaumDto_CalculatedKnotenNummer(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.CalculatedKnotenNummer;
        }
        private void set_24_RisikoAnlagebaumDto_CalculatedKnotenNummer(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.CalculatedKnotenNummer = (string)Value;
        }
        private object get_25_RisikoAnlagebaumDto_SortKnotenNummer(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.SortKnotenNummer;
        }
        private void set_25_RisikoAnlagebaumDto_SortKnotenNummer(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.SortKnotenNummer = (string)Value;
        }
        private object get_26_RisikoAnlagebaumDto_CalculatedAksCode(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.CalculatedAksCode;
        }
        private void set_26_RisikoAnlagebaumDto_CalculatedAksCode(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.CalculatedAksCode = (string)Value;
        }
        private object get_27_RisikoAnlagebaumDto_HatDokumente(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.HatDokumente;
        }
        private void set_27_RisikoAnlagebaumDto_HatDokumente(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.HatDokumente = (bool)Value;
        }
        private object get_28_RisikoAnlagebaumDto_HatMassnahmen(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.HatMassnahmen;
        }
        private void set_28_RisikoAnlagebaumDto_HatMassnahmen(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.HatMassnahmen = (bool)Value;
        }
        private object get_29_RisikoAnlagebaumDto_IsSelected(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            return that.IsSelected;
        }
        private void set_29_RisikoAnlagebaumDto_IsSelected(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)instance;
            that.IsSelected = (bool)Value;
        }
        private object get_30_ListBaseDto_TotalCount(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Base.ListBaseDto)instance;
            return that.TotalCount;
        }
        private void set_30_ListBaseDto_TotalCount(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Base.ListBaseDto)instance;
            that.TotalCount = (int)Value;
        }
        private object get_31_ListBaseDto_HasMoreItems(object instance)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Base.ListBaseDto)instance;
            return that.HasMoreItems;
        }
        private void set_31_ListBaseDto_HasMoreItems(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiBackend.Dto.Base.ListBaseDto)instance;
            that.HasMoreItems = (bool)Value;
        }
        private object get_32_RisikoMatrixItem_BackgroundColor(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls.RisikoMatrixItem)instance;
            return that.BackgroundColor;
        }
        private object get_33_LocRisikomanagement_ResourceLoader(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.strings.LocRisikomanagement)instance;
            return that.ResourceLoader;
        }
        private object get_34_BaseLocMarkupExtension_Key(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension)instance;
            return that.Key;
        }
        private void set_34_BaseLocMarkupExtension_Key(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension)instance;
            that.Key = (string)Value;
        }
        private object get_35_RisikoMatrixControl_RisikoItems(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls.RisikoMatrixControl)instance;
            return that.RisikoItems;
        }
        private void set_35_RisikoMatrixControl_RisikoItems(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls.RisikoMatrixControl)instance;
            that.RisikoItems = (global::System.Collections.ObjectModel.ObservableCollection<global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto>)Value;
        }
        private object get_36_RisikoMatrixControl_SelectedItem(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls.RisikoMatrixControl)instance;
            return that.SelectedItem;
        }
        private void set_36_RisikoMatrixControl_SelectedItem(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls.RisikoMatrixControl)instance;
            that.SelectedItem = (global::Valmedor.SambesiBackend.Dto.Risikomanagement.RisikoAnlagebaumDto)Value;
        }
        private object get_37_UniformGridLayout_MinItemWidth(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            return that.MinItemWidth;
        }
        private void set_37_UniformGridLayout_MinItemWidth(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            that.MinItemWidth = (double)Value;
        }
        private object get_38_UniformGridLayout_MaximumRowsOrColumns(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            return that.MaximumRowsOrColumns;
        }
        private void set_38_UniformGridLayout_MaximumRowsOrColumns(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            that.MaximumRowsOrColumns = (int)Value;
        }
        private object get_39_UniformGridLayout_MinItemHeight(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            return that.MinItemHeight;
        }
        private void set_39_UniformGridLayout_MinItemHeight(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            that.MinItemHeight = (double)Value;
        }
        private object get_40_UniformGridLayout_Orientation(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            return that.Orientation;
        }
        private void set_40_UniformGridLayout_Orientation(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            that.Orientation = (global::Microsoft.UI.Xaml.Controls.Orientation)Value;
        }
        private object get_41_UniformGridLayout_MinRowSpacing(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            return that.MinRowSpacing;
        }
        private void set_41_UniformGridLayout_MinRowSpacing(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            that.MinRowSpacing = (double)Value;
        }
        private object get_42_UniformGridLayout_MinColumnSpacing(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            return that.MinColumnSpacing;
        }
        private void set_42_UniformGridLayout_MinColumnSpacing(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            that.MinColumnSpacing = (double)Value;
        }
        private object get_43_UniformGridLayout_ItemsJustification(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            return that.ItemsJustification;
        }
        private void set_43_UniformGridLayout_ItemsJustification(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            that.ItemsJustification = (global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification)Value;
        }
        private object get_44_UniformGridLayout_ItemsStretch(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            return that.ItemsStretch;
        }
        private void set_44_UniformGridLayout_ItemsStretch(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.UniformGridLayout)instance;
            that.ItemsStretch = (global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch)Value;
        }
        private object get_45_ItemsRepeater_ItemTemplate(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.ItemTemplate;
        }
        private void set_45_ItemsRepeater_ItemTemplate(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.ItemTemplate = Value;
        }
        private object get_46_ItemsRepeater_ItemsSource(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.ItemsSource;
        }
        private void set_46_ItemsRepeater_ItemsSource(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.ItemsSource = (global::System.Object)Value;
        }
        private object get_47_ItemsRepeater_Layout(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.Layout;
        }
        private void set_47_ItemsRepeater_Layout(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.Layout = (global::Microsoft.UI.Xaml.Controls.Layout)Value;
        }
        private object get_48_ItemsRepeater_Background(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.Background;
        }
        private void set_48_ItemsRepeater_Background(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.Background = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_49_ItemsRepeater_HorizontalCacheLength(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.HorizontalCacheLength;
        }
        private void set_49_ItemsRepeater_HorizontalCacheLength(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.HorizontalCacheLength = (double)Value;
        }
        private object get_50_ItemsRepeater_ItemsSourceView(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.ItemsSourceView;
        }
        private object get_51_ItemsRepeater_VerticalCacheLength(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.VerticalCacheLength;
        }
        private void set_51_ItemsRepeater_VerticalCacheLength(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.VerticalCacheLength = (double)Value;
        }
        private object get_52_ContentWithCommandBarView_CommandBar(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.RisikoAnalyseCommandBar, global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.ContainerRisikoAnalyseVm>)instance;
            return that.CommandBar;
        }
        private object get_53_ContentWithCommandBarView_ViewModel(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.RisikoAnalyseCommandBar, global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.ContainerRisikoAnalyseVm>)instance;
            return that.ViewModel;
        }
        private object get_54_ContentWithCommandBarView_CommandBarView(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.RisikoAnalyseCommandBar, global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse.ContainerRisikoAnalyseVm>)instance;
            return that.CommandBarView;
        }
        private object get_55_DetailHeaderControl_Title(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)instance;
            return that.Title;
        }
        private void set_55_DetailHeaderControl_Title(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)instance;
            that.Title = (string)Value;
        }
        private object get_56_DetailHeaderControl_AnlageKnotenId(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)instance;
            return that.AnlageKnotenId;
        }
        private void set_56_DetailHeaderControl_AnlageKnotenId(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)instance;
            that.AnlageKnotenId = (global::System.Nullable<int>)Value;
        }
        private object get_57_DetailHeaderControl_ViewModel(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)instance;
            return that.ViewModel;
        }
        private object get_58_DetailHeaderControl_SubTitle(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)instance;
            return that.SubTitle;
        }
        private void set_58_DetailHeaderControl_SubTitle(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)instance;
            that.SubTitle = (string)Value;
        }
        private object get_59_DetailHeaderControl_Glyph(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)instance;
            return that.Glyph;
        }
        private void set_59_DetailHeaderControl_Glyph(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)instance;
            that.Glyph = (string)Value;
        }
        private object get_60_DetailHeaderControl_IconFontFamily(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)instance;
            return that.IconFontFamily;
        }
        private void set_60_DetailHeaderControl_IconFontFamily(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)instance;
            that.IconFontFamily = (global::Microsoft.UI.Xaml.Media.FontFamily)Value;
        }
        private object get_61_Risikoliste_ViewModel(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Risikoliste)instance;
            return that.ViewModel;
        }
        private object get_62_Risikoliste_Submodul(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Risikoliste)instance;
            return that.Submodul;
        }
        private void set_62_Risikoliste_Submodul(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Risikoliste)instance;
            that.Submodul = (global::Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums.ERisikoManagementSubmodul)Value;
        }
        private object get_63_GridSplitter_Element(object instance)
        {
            var that = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            return that.Element;
        }
        private void set_63_GridSplitter_Element(object instance, object Value)
        {
            var that = (global::CommunityToolkit.WinUI.UI.Controls.GridSplitter)instance;
            that.Element = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
    }
}

#pragma warning restore 1591
