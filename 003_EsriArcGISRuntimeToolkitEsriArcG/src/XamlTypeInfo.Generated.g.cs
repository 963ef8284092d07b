#pragma warning disable 1591

namespace Esri.ArcGISRuntime.Toolkit.Esri_ArcGISRuntime_Toolkit_WinUI_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if(_otherProviders == null)
                {
                    var otherProviders = new global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>();
                    global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider provider;
                    provider = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();
                    otherProviders.Add(provider);
                    provider = new global::Esri.ArcGISRuntime.Esri_ArcGISRuntime_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(provider);
                    _otherProviders = otherProviders;
                }
                return _otherProviders;
            }
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType returnValue = null;
            foreach(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xmp in this.OtherProviders)
            {
                xamlType = xmp.GetXamlType(typeName);
                if(xamlType != null)
                {
                    if(xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    returnValue = xamlType;
                }
            }
            return returnValue;
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType returnValue = null;
            foreach(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xmp in this.OtherProviders)
            {
                xamlType = xmp.GetXamlType(type);
                if(xamlType != null)
                {
                    if(xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    returnValue = xamlType;
                }
            }
            return returnValue;
        }

        private object get_0_BasemapGallery_GridItemTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).GridItemTemplate;
        }
        private void set_0_BasemapGallery_GridItemTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).GridItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_1_BasemapGallery_ListItemTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).ListItemTemplate;
        }
        private void set_1_BasemapGallery_ListItemTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).ListItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_2_BasemapGallery_ListItemContainerStyle(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).ListItemContainerStyle;
        }
        private void set_2_BasemapGallery_ListItemContainerStyle(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).ListItemContainerStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_3_BasemapGallery_GridItemContainerStyle(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).GridItemContainerStyle;
        }
        private void set_3_BasemapGallery_GridItemContainerStyle(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).GridItemContainerStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_4_BasemapGallery_GalleryViewStyle(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).GalleryViewStyle;
        }
        private void set_4_BasemapGallery_GalleryViewStyle(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).GalleryViewStyle = (global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryViewStyle)Value;
        }
        private object get_5_BasemapGallery_Portal(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).Portal;
        }
        private void set_5_BasemapGallery_Portal(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).Portal = (global::Esri.ArcGISRuntime.Portal.ArcGISPortal)Value;
        }
        private object get_6_BasemapGallery_GeoModel(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).GeoModel;
        }
        private void set_6_BasemapGallery_GeoModel(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).GeoModel = (global::Esri.ArcGISRuntime.Mapping.GeoModel)Value;
        }
        private object get_7_BasemapGallery_AvailableBasemaps(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).AvailableBasemaps;
        }
        private void set_7_BasemapGallery_AvailableBasemaps(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).AvailableBasemaps = (global::System.Collections.Generic.IList<global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem>)Value;
        }
        private object get_8_BasemapGalleryItem_SpatialReference(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).SpatialReference;
        }
        private object get_9_BasemapGalleryItem_ThumbnailData(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).ThumbnailData;
        }
        private object get_10_BasemapGalleryItem_ThumbnailBitmap(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).ThumbnailBitmap;
        }
        private object get_11_BasemapGalleryItem_IsValid(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).IsValid;
        }
        private object get_12_BasemapGalleryItem_Basemap(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).Basemap;
        }
        private object get_13_BasemapGalleryItem_Thumbnail(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).Thumbnail;
        }
        private void set_13_BasemapGalleryItem_Thumbnail(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).Thumbnail = (global::Esri.ArcGISRuntime.UI.RuntimeImage)Value;
        }
        private object get_14_BasemapGalleryItem_Tooltip(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).Tooltip;
        }
        private void set_14_BasemapGalleryItem_Tooltip(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).Tooltip = (string)Value;
        }
        private object get_15_BasemapGalleryItem_Name(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).Name;
        }
        private void set_15_BasemapGalleryItem_Name(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).Name = (string)Value;
        }
        private object get_16_BasemapGalleryItem_IsLoading(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).IsLoading;
        }
        private void set_16_BasemapGalleryItem_IsLoading(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).IsLoading = (bool)Value;
        }
        private object get_17_BasemapGalleryItem_IsLoadingThumbnail(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).IsLoadingThumbnail;
        }
        private void set_17_BasemapGalleryItem_IsLoadingThumbnail(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).IsLoadingThumbnail = (bool)Value;
        }
        private object get_18_BasemapGalleryItem_Is3D(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)instance).Is3D;
        }
        private object get_19_BasemapGallery_SelectedBasemap(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).SelectedBasemap;
        }
        private void set_19_BasemapGallery_SelectedBasemap(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BasemapGallery)instance).SelectedBasemap = (global::Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryItem)Value;
        }
        private object get_20_ProgressBar_IsIndeterminate(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).IsIndeterminate;
        }
        private void set_20_ProgressBar_IsIndeterminate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).IsIndeterminate = (bool)Value;
        }
        private object get_21_ProgressBar_ShowError(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).ShowError;
        }
        private void set_21_ProgressBar_ShowError(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).ShowError = (bool)Value;
        }
        private object get_22_ProgressBar_ShowPaused(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).ShowPaused;
        }
        private void set_22_ProgressBar_ShowPaused(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).ShowPaused = (bool)Value;
        }
        private object get_23_ProgressBar_TemplateSettings(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).TemplateSettings;
        }
        private object get_24_BookmarksView_ItemTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView)instance).ItemTemplate;
        }
        private void set_24_BookmarksView_ItemTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView)instance).ItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_25_BookmarksView_BookmarksOverride(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView)instance).BookmarksOverride;
        }
        private void set_25_BookmarksView_BookmarksOverride(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView)instance).BookmarksOverride = (global::System.Collections.Generic.IEnumerable<global::Esri.ArcGISRuntime.Mapping.Bookmark>)Value;
        }
        private object get_26_BookmarksView_GeoView(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView)instance).GeoView;
        }
        private void set_26_BookmarksView_GeoView(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView)instance).GeoView = (global::Esri.ArcGISRuntime.UI.Controls.GeoView)Value;
        }
        private object get_27_BookmarksView_ItemContainerStyle(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView)instance).ItemContainerStyle;
        }
        private void set_27_BookmarksView_ItemContainerStyle(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView)instance).ItemContainerStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_28_Compass_Heading(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass)instance).Heading;
        }
        private void set_28_Compass_Heading(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass)instance).Heading = (double)Value;
        }
        private object get_29_Compass_AutoHide(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass)instance).AutoHide;
        }
        private void set_29_Compass_AutoHide(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass)instance).AutoHide = (bool)Value;
        }
        private object get_30_Compass_GeoView(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass)instance).GeoView;
        }
        private void set_30_Compass_GeoView(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass)instance).GeoView = (global::Esri.ArcGISRuntime.UI.Controls.GeoView)Value;
        }
        private object get_31_FeatureDataField_SelectorTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).SelectorTemplate;
        }
        private void set_31_FeatureDataField_SelectorTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).SelectorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_32_FeatureDataField_InputTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).InputTemplate;
        }
        private void set_32_FeatureDataField_InputTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).InputTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_33_FeatureDataField_ReadOnlyTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).ReadOnlyTemplate;
        }
        private void set_33_FeatureDataField_ReadOnlyTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).ReadOnlyTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_34_FeatureDataField_Feature(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).Feature;
        }
        private void set_34_FeatureDataField_Feature(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).Feature = (global::Esri.ArcGISRuntime.Data.Feature)Value;
        }
        private object get_35_FeatureDataField_FieldName(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).FieldName;
        }
        private void set_35_FeatureDataField_FieldName(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).FieldName = (string)Value;
        }
        private object get_36_FeatureDataField_IsReadOnly(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).IsReadOnly;
        }
        private void set_36_FeatureDataField_IsReadOnly(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).IsReadOnly = (bool)Value;
        }
        private object get_37_FeatureDataField_BindingValue(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).BindingValue;
        }
        private void set_37_FeatureDataField_BindingValue(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).BindingValue = Value;
        }
        private object get_38_FeatureDataField_ValidationException(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField)instance).ValidationException;
        }
        private object get_39_FeatureDataField_TextBoxChangedListener(object instance)
        {
            return global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField.GetTextBoxChangedListener((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_39_FeatureDataField_TextBoxChangedListener(object instance, object Value)
        {
            global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField.SetTextBoxChangedListener((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Controls.TextBox)Value);
        }
        private object get_40_FeatureFormView_FeatureForm(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureFormView)instance).FeatureForm;
        }
        private void set_40_FeatureFormView_FeatureForm(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureFormView)instance).FeatureForm = (global::Esri.ArcGISRuntime.Mapping.FeatureForms.FeatureForm)Value;
        }
        private object get_41_FeatureFormView_IsValid(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureFormView)instance).IsValid;
        }
        private object get_42_FeatureFormView_VerticalScrollBarVisibility(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureFormView)instance).VerticalScrollBarVisibility;
        }
        private void set_42_FeatureFormView_VerticalScrollBarVisibility(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureFormView)instance).VerticalScrollBarVisibility = (global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility)Value;
        }
        private object get_43_FormElementItemsControl_FieldFormElementTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FormElementItemsControl)instance).FieldFormElementTemplate;
        }
        private void set_43_FormElementItemsControl_FieldFormElementTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FormElementItemsControl)instance).FieldFormElementTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_44_FormElementItemsControl_TextFormElementTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FormElementItemsControl)instance).TextFormElementTemplate;
        }
        private void set_44_FormElementItemsControl_TextFormElementTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FormElementItemsControl)instance).TextFormElementTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_45_FormElementItemsControl_GroupFormElementTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FormElementItemsControl)instance).GroupFormElementTemplate;
        }
        private void set_45_FormElementItemsControl_GroupFormElementTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FormElementItemsControl)instance).GroupFormElementTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_46_AttachmentsFormElementView_Element(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.AttachmentsFormElementView)instance).Element;
        }
        private void set_46_AttachmentsFormElementView_Element(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.AttachmentsFormElementView)instance).Element = (global::Esri.ArcGISRuntime.Mapping.FeatureForms.AttachmentsFormElement)Value;
        }
        private object get_47_FieldFormElementView_Element(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).Element;
        }
        private void set_47_FieldFormElementView_Element(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).Element = (global::Esri.ArcGISRuntime.Mapping.FeatureForms.FieldFormElement)Value;
        }
        private object get_48_FieldFormElementView_ComboBoxFormInputTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).ComboBoxFormInputTemplate;
        }
        private void set_48_FieldFormElementView_ComboBoxFormInputTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).ComboBoxFormInputTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_49_FieldFormElementView_SwitchFormInputTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).SwitchFormInputTemplate;
        }
        private void set_49_FieldFormElementView_SwitchFormInputTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).SwitchFormInputTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_50_FieldFormElementView_DateTimePickerFormInputTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).DateTimePickerFormInputTemplate;
        }
        private void set_50_FieldFormElementView_DateTimePickerFormInputTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).DateTimePickerFormInputTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_51_FieldFormElementView_RadioButtonsFormInputTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).RadioButtonsFormInputTemplate;
        }
        private void set_51_FieldFormElementView_RadioButtonsFormInputTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).RadioButtonsFormInputTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_52_FieldFormElementView_TextAreaFormInputTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).TextAreaFormInputTemplate;
        }
        private void set_52_FieldFormElementView_TextAreaFormInputTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).TextAreaFormInputTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_53_FieldFormElementView_TextBoxFormInputTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).TextBoxFormInputTemplate;
        }
        private void set_53_FieldFormElementView_TextBoxFormInputTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).TextBoxFormInputTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_54_FieldFormElementView_BarcodeScannerFormInputTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).BarcodeScannerFormInputTemplate;
        }
        private void set_54_FieldFormElementView_BarcodeScannerFormInputTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).BarcodeScannerFormInputTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_55_FieldFormElementView_TextFormElementTemplate(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).TextFormElementTemplate;
        }
        private void set_55_FieldFormElementView_TextFormElementTemplate(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.FieldFormElementView)instance).TextFormElementTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_56_TextFormElementView_Element(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.TextFormElementView)instance).Element;
        }
        private void set_56_TextFormElementView_Element(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.TextFormElementView)instance).Element = (global::Esri.ArcGISRuntime.Mapping.FeatureForms.TextFormElement)Value;
        }
        private object get_57_Expander_IsExpanded(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.Expander)instance).IsExpanded;
        }
        private void set_57_Expander_IsExpanded(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.Expander)instance).IsExpanded = (bool)Value;
        }
        private object get_58_Expander_Header(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.Expander)instance).Header;
        }
        private void set_58_Expander_Header(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.Expander)instance).Header = Value;
        }
        private object get_59_Expander_ExpandDirection(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.Expander)instance).ExpandDirection;
        }
        private void set_59_Expander_ExpandDirection(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.Expander)instance).ExpandDirection = (global::Microsoft.UI.Xaml.Controls.ExpandDirection)Value;
        }
        private object get_60_Expander_HeaderTemplate(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.Expander)instance).HeaderTemplate;
        }
        private void set_60_Expander_HeaderTemplate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.Expander)instance).HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_61_Expander_HeaderTemplateSelector(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.Expander)instance).HeaderTemplateSelector;
        }
        private void set_61_Expander_HeaderTemplateSelector(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.Expander)instance).HeaderTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private object get_62_Expander_TemplateSettings(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.Expander)instance).TemplateSettings;
        }
        private object get_63_Thickness_Left(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Thickness)instance).Left;
        }
        private void set_63_Thickness_Left(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness unboxedValue = (global::Microsoft.UI.Xaml.Thickness)instance;
            unboxedValue.Left = (double)Value;
        }
        private object get_64_Thickness_Top(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Thickness)instance).Top;
        }
        private void set_64_Thickness_Top(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness unboxedValue = (global::Microsoft.UI.Xaml.Thickness)instance;
            unboxedValue.Top = (double)Value;
        }
        private object get_65_Thickness_Right(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Thickness)instance).Right;
        }
        private void set_65_Thickness_Right(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness unboxedValue = (global::Microsoft.UI.Xaml.Thickness)instance;
            unboxedValue.Right = (double)Value;
        }
        private object get_66_Thickness_Bottom(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Thickness)instance).Bottom;
        }
        private void set_66_Thickness_Bottom(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness unboxedValue = (global::Microsoft.UI.Xaml.Thickness)instance;
            unboxedValue.Bottom = (double)Value;
        }
        private object get_67_DateTimePickerFormInputView_Element(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.DateTimePickerFormInputView)instance).Element;
        }
        private void set_67_DateTimePickerFormInputView_Element(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.DateTimePickerFormInputView)instance).Element = (global::Esri.ArcGISRuntime.Mapping.FeatureForms.FieldFormElement)Value;
        }
        private object get_68_SwitchFormInputView_Element(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.SwitchFormInputView)instance).Element;
        }
        private void set_68_SwitchFormInputView_Element(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.SwitchFormInputView)instance).Element = (global::Esri.ArcGISRuntime.Mapping.FeatureForms.FieldFormElement)Value;
        }
        private object get_69_SwitchFormInputView_IsChecked(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.SwitchFormInputView)instance).IsChecked;
        }
        private void set_69_SwitchFormInputView_IsChecked(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.SwitchFormInputView)instance).IsChecked = (bool)Value;
        }
        private object get_70_ComboBoxFormInputView_Element(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.ComboBoxFormInputView)instance).Element;
        }
        private void set_70_ComboBoxFormInputView_Element(object instance, object Value)
        {
            ((global::Esri.ArcGISRuntime.Toolkit.Primitives.ComboBoxFormInputView)instance).Element = (global::Esri.ArcGISRuntime.Mapping.FeatureForms.FieldFormElement)Value;
        }
        private object get_71_RadioButtonsFormInputView_Element(object instance)
        {
            return ((global::Esri.ArcGISRuntime.Toolkit.Primitives.RadioButtonsFormInputView)instance).Element;
        }
    }
}
