#pragma warning disable 1591

namespace Esri.ArcGISRuntime.Toolkit.Esri_ArcGISRuntime_Toolkit_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            XamlSystemBaseType xamlType = null;
            string typeName = _typeNameTable[typeIndex];
            System.Type userType = _typeTable[typeIndex];

            switch (typeIndex)
            {
            case 0:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_0_BasemapGallery;
                    userXamlType.StaticInitializer = StaticInitializer_0_BasemapGallery;

                    userXamlType.AddMemberName("GridItemTemplate");
                    userXamlType.AddMemberName("ListItemTemplate");
                    userXamlType.AddMemberName("ListItemContainerStyle");
                    userXamlType.AddMemberName("GridItemContainerStyle");
                    userXamlType.AddMemberName("GalleryViewStyle");
                    userXamlType.AddMemberName("Portal");
                    userXamlType.AddMemberName("GeoModel");
                    userXamlType.AddMemberName("AvailableBasemaps");
                    userXamlType.AddMemberName("SelectedBasemap");
                    userXamlType.SetIsLocalType();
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
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_4_BasemapGalleryViewStyle;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryViewStyle.Automatic);
                    userXamlType.AddEnumValue("Grid", Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryViewStyle.Grid);
                    userXamlType.AddEnumValue("List", Esri.ArcGISRuntime.Toolkit.UI.BasemapGalleryViewStyle.List);
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 5:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("System.ValueType"));
                    userXamlType.StaticInitializer = StaticInitializer_5_Enum;
                    xamlType = userXamlType;
                }
                break;

            case 6:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_6_ValueType;
                    xamlType = userXamlType;
                }
                break;

            case 7:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 8:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_8_ArcGISPortal;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 9:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_9_GeoModel;
                    xamlType = userXamlType;
                }
                break;

            case 10:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_10_IList;
                    userXamlType.CollectionAdd = VectorAdd_10_IList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 11:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_11_BasemapGalleryItem;

                    userXamlType.AddMemberName("SpatialReference");
                    userXamlType.AddMemberName("ThumbnailData");
                    userXamlType.AddMemberName("ThumbnailBitmap");
                    userXamlType.AddMemberName("IsValid");
                    userXamlType.AddMemberName("Basemap");
                    userXamlType.AddMemberName("Thumbnail");
                    userXamlType.AddMemberName("Tooltip");
                    userXamlType.AddMemberName("Name");
                    userXamlType.AddMemberName("IsLoading");
                    userXamlType.AddMemberName("IsLoadingThumbnail");
                    userXamlType.AddMemberName("Is3D");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 12:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_12_SpatialReference;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 13:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Array"));
                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 14:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_14_Array;
                    xamlType = userXamlType;
                }
                break;

            case 15:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("System.ValueType"));
                    userXamlType.StaticInitializer = StaticInitializer_15_Byte;
                    xamlType = userXamlType;
                }
                break;

            case 16:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 17:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 18:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_18_Basemap;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 19:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_19_RuntimeImage;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 20:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 21:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListView"));
                    userXamlType.Activator = Activate_21_UWPCustomListView;
                    userXamlType.StaticInitializer = StaticInitializer_21_UWPCustomListView;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 22:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 23:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 24:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.RangeBase"));
                    userXamlType.Activator = Activate_24_ProgressBar;
                    userXamlType.StaticInitializer = StaticInitializer_24_ProgressBar;

                    userXamlType.AddMemberName("IsIndeterminate");
                    userXamlType.AddMemberName("ShowError");
                    userXamlType.AddMemberName("ShowPaused");
                    userXamlType.AddMemberName("TemplateSettings");
                    xamlType = userXamlType;
                }
                break;

            case 25:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 26:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userXamlType.StaticInitializer = StaticInitializer_26_ProgressBarTemplateSettings;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 27:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 28:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 29:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_29_BookmarksView;
                    userXamlType.StaticInitializer = StaticInitializer_29_BookmarksView;

                    userXamlType.AddMemberName("ItemTemplate");
                    userXamlType.AddMemberName("BookmarksOverride");
                    userXamlType.AddMemberName("GeoView");
                    userXamlType.AddMemberName("ItemContainerStyle");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 30:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_30_IEnumerable;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 31:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.StaticInitializer = StaticInitializer_31_GeoView;

                    userXamlType.AddMemberName("IsAttributionTextVisible");
                    userXamlType.AddMemberName("IsCalloutVisible");
                    userXamlType.AddMemberName("GraphicsOverlays");
                    userXamlType.AddMemberName("AttributionText");
                    userXamlType.AddMemberName("SpatialReference");
                    userXamlType.AddMemberName("IsWrapAroundEnabled");
                    userXamlType.AddMemberName("IsNavigating");
                    userXamlType.AddMemberName("DrawStatus");
                    userXamlType.AddMemberName("ViewInsets");
                    userXamlType.AddMemberName("TimeExtent");
                    userXamlType.AddMemberName("Overlays");
                    userXamlType.AddMemberName("SelectionProperties");
                    userXamlType.AddMemberName("Labeling");
                    userXamlType.AddMemberName("Grid");
                    userXamlType.AddMemberName("ImageOverlays");
                    userXamlType.AddMemberName("ViewOverlayAnchor");
                    xamlType = userXamlType;
                }
                break;

            case 32:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_32_Compass;
                    userXamlType.StaticInitializer = StaticInitializer_32_Compass;

                    userXamlType.AddMemberName("Heading");
                    userXamlType.AddMemberName("AutoHide");
                    userXamlType.AddMemberName("GeoView");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 33:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 34:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_34_FeatureDataField;
                    userXamlType.StaticInitializer = StaticInitializer_34_FeatureDataField;

                    userXamlType.AddMemberName("SelectorTemplate");
                    userXamlType.AddMemberName("InputTemplate");
                    userXamlType.AddMemberName("ReadOnlyTemplate");
                    userXamlType.AddMemberName("Feature");
                    userXamlType.AddMemberName("FieldName");
                    userXamlType.AddMemberName("IsReadOnly");
                    userXamlType.AddMemberName("BindingValue");
                    userXamlType.AddMemberName("ValidationException");
                    userXamlType.AddMemberName("TextBoxChangedListener");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 35:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Data.GeoElement"));
                    userXamlType.StaticInitializer = StaticInitializer_35_Feature;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 36:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_36_GeoElement;

                    userXamlType.AddMemberName("Attributes");
                    xamlType = userXamlType;
                }
                break;

            case 37:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_37_Exception;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 38:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 39:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 40:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_40_FeatureFormView;
                    userXamlType.StaticInitializer = StaticInitializer_40_FeatureFormView;

                    userXamlType.AddMemberName("FeatureForm");
                    userXamlType.AddMemberName("IsValid");
                    userXamlType.AddMemberName("VerticalScrollBarVisibility");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 41:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_41_FeatureForm;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 42:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 43:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsControl"));
                    userXamlType.Activator = Activate_43_FormElementItemsControl;
                    userXamlType.StaticInitializer = StaticInitializer_43_FormElementItemsControl;

                    userXamlType.AddMemberName("FieldFormElementTemplate");
                    userXamlType.AddMemberName("TextFormElementTemplate");
                    userXamlType.AddMemberName("GroupFormElementTemplate");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 44:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_44_AttachmentsFormElementView;
                    userXamlType.StaticInitializer = StaticInitializer_44_AttachmentsFormElementView;

                    userXamlType.AddMemberName("Element");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 45:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.FeatureForms.FormElement"));
                    userXamlType.StaticInitializer = StaticInitializer_45_AttachmentsFormElement;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 46:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_46_FormElement;
                    xamlType = userXamlType;
                }
                break;

            case 47:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_47_FieldFormElementView;
                    userXamlType.StaticInitializer = StaticInitializer_47_FieldFormElementView;

                    userXamlType.AddMemberName("Element");
                    userXamlType.AddMemberName("ComboBoxFormInputTemplate");
                    userXamlType.AddMemberName("SwitchFormInputTemplate");
                    userXamlType.AddMemberName("DateTimePickerFormInputTemplate");
                    userXamlType.AddMemberName("RadioButtonsFormInputTemplate");
                    userXamlType.AddMemberName("TextAreaFormInputTemplate");
                    userXamlType.AddMemberName("TextBoxFormInputTemplate");
                    userXamlType.AddMemberName("BarcodeScannerFormInputTemplate");
                    userXamlType.AddMemberName("TextFormElementTemplate");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 48:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.FeatureForms.FormElement"));
                    userXamlType.StaticInitializer = StaticInitializer_48_FieldFormElement;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 49:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_49_TextFormElementView;
                    userXamlType.StaticInitializer = StaticInitializer_49_TextFormElementView;

                    userXamlType.AddMemberName("Element");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 50:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.FeatureForms.FormElement"));
                    userXamlType.StaticInitializer = StaticInitializer_50_TextFormElement;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 51:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userXamlType.Activator = Activate_51_Expander;
                    userXamlType.StaticInitializer = StaticInitializer_51_Expander;

                    userXamlType.AddMemberName("IsExpanded");
                    userXamlType.AddMemberName("Header");
                    userXamlType.AddMemberName("ExpandDirection");
                    userXamlType.AddMemberName("HeaderTemplate");
                    userXamlType.AddMemberName("HeaderTemplateSelector");
                    userXamlType.AddMemberName("TemplateSettings");
                    xamlType = userXamlType;
                }
                break;

            case 52:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 53:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_53_ExpandDirection;

                    userXamlType.AddEnumValue("Down", Microsoft.UI.Xaml.Controls.ExpandDirection.Down);
                    userXamlType.AddEnumValue("Up", Microsoft.UI.Xaml.Controls.ExpandDirection.Up);
                    xamlType = userXamlType;
                }
                break;

            case 54:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 55:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userXamlType.StaticInitializer = StaticInitializer_55_ExpanderTemplateSettings;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 56:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.ValueType"));
                    userXamlType.StaticInitializer = StaticInitializer_56_Thickness;

                    userXamlType.AddMemberName("Left");
                    userXamlType.AddMemberName("Top");
                    userXamlType.AddMemberName("Right");
                    userXamlType.AddMemberName("Bottom");
                    xamlType = userXamlType;
                }
                break;

            case 57:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_57_VisibilityConverter;
                    userXamlType.StaticInitializer = StaticInitializer_57_VisibilityConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 58:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_58_FileSizeConverter;
                    userXamlType.StaticInitializer = StaticInitializer_58_FileSizeConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 59:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_59_LengthFormatConverter;
                    userXamlType.StaticInitializer = StaticInitializer_59_LengthFormatConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 60:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_60_ExpandStateConverter;
                    userXamlType.StaticInitializer = StaticInitializer_60_ExpandStateConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 61:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_61_DateTimePickerFormInputView;
                    userXamlType.StaticInitializer = StaticInitializer_61_DateTimePickerFormInputView;

                    userXamlType.AddMemberName("Element");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 62:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_62_SwitchFormInputView;
                    userXamlType.StaticInitializer = StaticInitializer_62_SwitchFormInputView;

                    userXamlType.AddMemberName("Element");
                    userXamlType.AddMemberName("IsChecked");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 63:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_63_ComboBoxFormInputView;
                    userXamlType.StaticInitializer = StaticInitializer_63_ComboBoxFormInputView;

                    userXamlType.AddMemberName("Element");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 64:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsControl"));
                    userXamlType.Activator = Activate_64_RadioButtonsFormInputView;
                    userXamlType.StaticInitializer = StaticInitializer_64_RadioButtonsFormInputView;

                    userXamlType.AddMemberName("Element");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 65:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_65_TextFormInputView;
                    userXamlType.StaticInitializer = StaticInitializer_65_TextFormInputView;

                    userXamlType.AddMemberName("Element");
                    userXamlType.AddMemberName("MaxLines");
                    userXamlType.AddMemberName("MinLines");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 66:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 67:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.ButtonBase"));
                    userXamlType.Activator = Activate_67_FormAttachmentView;
                    userXamlType.StaticInitializer = StaticInitializer_67_FormAttachmentView;

                    userXamlType.AddMemberName("Attachment");
                    userXamlType.AddMemberName("Element");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 68:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 69:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_69_FormAttachment;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 70:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.ValueType"));
                    userXamlType.StaticInitializer = StaticInitializer_70_Color;

                    userXamlType.AddMemberName("A");
                    userXamlType.AddMemberName("R");
                    userXamlType.AddMemberName("G");
                    userXamlType.AddMemberName("B");
                    xamlType = userXamlType;
                }
                break;

            case 71:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_71_BoolToVisibilityConverter;
                    userXamlType.StaticInitializer = StaticInitializer_71_BoolToVisibilityConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 72:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListView"));
                    userXamlType.Activator = Activate_72_FilteringListView;
                    userXamlType.StaticInitializer = StaticInitializer_72_FilteringListView;

                    userXamlType.AddMemberName("NoResultsMessage");
                    userXamlType.AddMemberName("Placeholder");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 73:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_73_FloorFilter;
                    userXamlType.StaticInitializer = StaticInitializer_73_FloorFilter;

                    userXamlType.AddMemberName("CloseLabel");
                    userXamlType.AddMemberName("CollapseLabel");
                    userXamlType.AddMemberName("LevelDataTemplate");
                    userXamlType.AddMemberName("SiteDataTemplate");
                    userXamlType.AddMemberName("FacilityDataTemplate");
                    userXamlType.AddMemberName("DifferentiatingFacilityDataTemplate");
                    userXamlType.AddMemberName("CommonListStyle");
                    userXamlType.AddMemberName("ExpandCollapseButtonStyle");
                    userXamlType.AddMemberName("BrowseButtonStyle");
                    userXamlType.AddMemberName("ZoomToButtonStyle");
                    userXamlType.AddMemberName("GeoView");
                    userXamlType.AddMemberName("SelectedSite");
                    userXamlType.AddMemberName("SelectedFacility");
                    userXamlType.AddMemberName("SelectedLevel");
                    userXamlType.AddMemberName("AllDisplayLevelsSelecteded");
                    userXamlType.AddMemberName("AllDisplayLevelsSelected");
                    userXamlType.AddMemberName("AllSites");
                    userXamlType.AddMemberName("AllFacilities");
                    userXamlType.AddMemberName("DisplayLevels");
                    userXamlType.AddMemberName("AutomaticSelectionMode");
                    userXamlType.AddMemberName("ShowAllFloorsButton");
                    userXamlType.AddMemberName("ShowSiteNameSubtitle");
                    userXamlType.AddMemberName("ShowFacilityBrowseLabel");
                    userXamlType.AddMemberName("IsBrowseOpen");
                    userXamlType.AddMemberName("SelectedBrowseTab");
                    userXamlType.AddMemberName("SearchPlaceholder");
                    userXamlType.AddMemberName("NoResultsMessage");
                    userXamlType.AddMemberName("BrowseLabel");
                    userXamlType.AddMemberName("BrowseSitesLabel");
                    userXamlType.AddMemberName("BrowseFacilitiesLabel");
                    userXamlType.AddMemberName("ZoomToLabel");
                    userXamlType.AddMemberName("ExpandLabel");
                    userXamlType.AddMemberName("AllFloorsLabel");
                    userXamlType.AddMemberName("AllFacilitiesLabel");
                    userXamlType.AddMemberName("BackButtonLabel");
                    userXamlType.AddMemberName("IsExpanded");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 74:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_74_FloorSite;

                    userXamlType.AddMemberName("Facilities");
                    userXamlType.AddMemberName("Geometry");
                    userXamlType.AddMemberName("SiteId");
                    userXamlType.AddMemberName("Name");
                    xamlType = userXamlType;
                }
                break;

            case 75:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_75_FloorFacility;

                    userXamlType.AddMemberName("Geometry");
                    userXamlType.AddMemberName("FacilityId");
                    userXamlType.AddMemberName("Levels");
                    userXamlType.AddMemberName("Name");
                    userXamlType.AddMemberName("Site");
                    xamlType = userXamlType;
                }
                break;

            case 76:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_76_FloorLevel;

                    userXamlType.AddMemberName("Facility");
                    userXamlType.AddMemberName("Geometry");
                    userXamlType.AddMemberName("LevelId");
                    userXamlType.AddMemberName("IsVisible");
                    userXamlType.AddMemberName("LevelNumber");
                    userXamlType.AddMemberName("LongName");
                    userXamlType.AddMemberName("ShortName");
                    userXamlType.AddMemberName("VerticalOrder");
                    xamlType = userXamlType;
                }
                break;

            case 77:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_77_IList;
                    userXamlType.CollectionAdd = VectorAdd_77_IList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 78:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_78_IReadOnlyList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 79:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_79_Geometry;
                    xamlType = userXamlType;
                }
                break;

            case 80:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_80_IList;
                    userXamlType.CollectionAdd = VectorAdd_80_IList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 81:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_81_IReadOnlyList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 82:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_82_IList;
                    userXamlType.CollectionAdd = VectorAdd_82_IList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 83:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_83_AutomaticSelectionMode;

                    userXamlType.AddEnumValue("Never", Esri.ArcGISRuntime.Toolkit.UI.AutomaticSelectionMode.Never);
                    userXamlType.AddEnumValue("Always", Esri.ArcGISRuntime.Toolkit.UI.AutomaticSelectionMode.Always);
                    userXamlType.AddEnumValue("AlwaysNonClearing", Esri.ArcGISRuntime.Toolkit.UI.AutomaticSelectionMode.AlwaysNonClearing);
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 84:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 85:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_85_LayerLegend;
                    userXamlType.StaticInitializer = StaticInitializer_85_LayerLegend;

                    userXamlType.AddMemberName("ItemTemplate");
                    userXamlType.AddMemberName("LayerContent");
                    userXamlType.AddMemberName("IncludeSublayers");
                    userXamlType.AddMemberName("ItemsPanel");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 86:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_86_ILayerContent;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 87:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 88:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_88_SymbolDisplay;
                    userXamlType.StaticInitializer = StaticInitializer_88_SymbolDisplay;

                    userXamlType.AddMemberName("Symbol");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 89:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_89_Symbol;
                    xamlType = userXamlType;
                }
                break;

            case 90:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_90_Legend;
                    userXamlType.StaticInitializer = StaticInitializer_90_Legend;

                    userXamlType.AddMemberName("LayerItemTemplate");
                    userXamlType.AddMemberName("SublayerItemTemplate");
                    userXamlType.AddMemberName("LegendInfoItemTemplate");
                    userXamlType.AddMemberName("GeoView");
                    userXamlType.AddMemberName("FilterByVisibleScaleRange");
                    userXamlType.AddMemberName("FilterHiddenLayers");
                    userXamlType.AddMemberName("ReverseLayerOrder");
                    userXamlType.AddMemberName("ItemTemplateSelector");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 91:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_91_MeasureToolbar;
                    userXamlType.StaticInitializer = StaticInitializer_91_MeasureToolbar;

                    userXamlType.AddMemberName("MapView");
                    userXamlType.AddMemberName("LineSketchEditor");
                    userXamlType.AddMemberName("AreaSketchEditor");
                    userXamlType.AddMemberName("SelectionLineSymbol");
                    userXamlType.AddMemberName("SelectionFillSymbol");
                    userXamlType.AddMemberName("LinearUnits");
                    userXamlType.AddMemberName("SelectedLinearUnit");
                    userXamlType.AddMemberName("AreaUnits");
                    userXamlType.AddMemberName("SelectedAreaUnit");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 92:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.UI.Controls.GeoView"));
                    userXamlType.Activator = Activate_92_MapView;
                    userXamlType.StaticInitializer = StaticInitializer_92_MapView;

                    userXamlType.SetContentPropertyName("Esri.ArcGISRuntime.UI.Controls.MapView.Map");
                    userXamlType.AddMemberName("Map");
                    userXamlType.AddMemberName("MapScale");
                    userXamlType.AddMemberName("MapRotation");
                    userXamlType.AddMemberName("UnitsPerPixel");
                    userXamlType.AddMemberName("VisibleArea");
                    userXamlType.AddMemberName("WrapAroundMode");
                    userXamlType.AddMemberName("LocationDisplay");
                    userXamlType.AddMemberName("BackgroundGrid");
                    userXamlType.AddMemberName("SketchEditor");
                    userXamlType.AddMemberName("GeometryEditor");
                    userXamlType.AddMemberName("InteractionOptions");
                    xamlType = userXamlType;
                }
                break;

            case 93:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.GeoModel"));
                    userXamlType.StaticInitializer = StaticInitializer_93_Map;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 94:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_94_SketchEditor;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 95:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_95_IList;
                    userXamlType.CollectionAdd = VectorAdd_95_IList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 96:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Unit"));
                    userXamlType.StaticInitializer = StaticInitializer_96_LinearUnit;

                    userXamlType.AddMemberName("UnitType");
                    xamlType = userXamlType;
                }
                break;

            case 97:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_97_Unit;

                    userXamlType.AddMemberName("Wkid");
                    userXamlType.AddMemberName("Name");
                    userXamlType.AddMemberName("Abbreviation");
                    userXamlType.AddMemberName("DisplayName");
                    userXamlType.AddMemberName("PluralDisplayName");
                    xamlType = userXamlType;
                }
                break;

            case 98:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_98_UnitType;

                    userXamlType.AddEnumValue("Linear", Esri.ArcGISRuntime.Geometry.UnitType.Linear);
                    userXamlType.AddEnumValue("Angular", Esri.ArcGISRuntime.Geometry.UnitType.Angular);
                    userXamlType.AddEnumValue("Area", Esri.ArcGISRuntime.Geometry.UnitType.Area);
                    xamlType = userXamlType;
                }
                break;

            case 99:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_99_IList;
                    userXamlType.CollectionAdd = VectorAdd_99_IList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 100:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Unit"));
                    userXamlType.StaticInitializer = StaticInitializer_100_AreaUnit;

                    userXamlType.AddMemberName("UnitType");
                    xamlType = userXamlType;
                }
                break;

            case 101:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_101_LoadStatusToVisibilityConverter;
                    userXamlType.StaticInitializer = StaticInitializer_101_LoadStatusToVisibilityConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 102:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_102_OverviewMap;
                    userXamlType.StaticInitializer = StaticInitializer_102_OverviewMap;

                    userXamlType.AddMemberName("AreaSymbol");
                    userXamlType.AddMemberName("GeoView");
                    userXamlType.AddMemberName("Map");
                    userXamlType.AddMemberName("PointSymbol");
                    userXamlType.AddMemberName("ScaleFactor");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 103:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Multipart"));
                    userXamlType.StaticInitializer = StaticInitializer_103_Polygon;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 104:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Geometry"));
                    userXamlType.StaticInitializer = StaticInitializer_104_Multipart;
                    xamlType = userXamlType;
                }
                break;

            case 105:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_105_WrapAroundMode;

                    userXamlType.AddEnumValue("EnabledWhenSupported", Esri.ArcGISRuntime.UI.WrapAroundMode.EnabledWhenSupported);
                    userXamlType.AddEnumValue("Disabled", Esri.ArcGISRuntime.UI.WrapAroundMode.Disabled);
                    xamlType = userXamlType;
                }
                break;

            case 106:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_106_LocationDisplay;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 107:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_107_BackgroundGrid;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 108:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_108_GeometryEditor;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 109:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.UI.InteractionOptions"));
                    userXamlType.StaticInitializer = StaticInitializer_109_MapViewInteractionOptions;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 110:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_110_InteractionOptions;
                    xamlType = userXamlType;
                }
                break;

            case 111:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.RuntimeObservableCollection`1<Esri.ArcGISRuntime.UI.GraphicsOverlay>"));
                    userXamlType.StaticInitializer = StaticInitializer_111_GraphicsOverlayCollection;
                    userXamlType.CollectionAdd = VectorAdd_111_GraphicsOverlayCollection;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 112:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Esri.ArcGISRuntime.RuntimeCollection`1<Esri.ArcGISRuntime.UI.GraphicsOverlay>"));
                    userXamlType.StaticInitializer = StaticInitializer_112_RuntimeObservableCollection;
                    userXamlType.CollectionAdd = VectorAdd_112_RuntimeObservableCollection;
                    xamlType = userXamlType;
                }
                break;

            case 113:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_113_RuntimeCollection;
                    userXamlType.CollectionAdd = VectorAdd_113_RuntimeCollection;
                    xamlType = userXamlType;
                }
                break;

            case 114:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_114_GraphicsOverlay;
                    userXamlType.StaticInitializer = StaticInitializer_114_GraphicsOverlay;

                    userXamlType.AddMemberName("Id");
                    userXamlType.AddMemberName("Extent");
                    userXamlType.AddMemberName("RenderingMode");
                    userXamlType.AddMemberName("Renderer");
                    userXamlType.AddMemberName("IsVisible");
                    userXamlType.AddMemberName("Opacity");
                    userXamlType.AddMemberName("ScaleSymbols");
                    userXamlType.AddMemberName("IsPopupEnabled");
                    userXamlType.AddMemberName("PopupDefinition");
                    userXamlType.AddMemberName("MinScale");
                    userXamlType.AddMemberName("MaxScale");
                    userXamlType.AddMemberName("SceneProperties");
                    userXamlType.AddMemberName("Graphics");
                    userXamlType.AddMemberName("SelectedGraphics");
                    userXamlType.AddMemberName("LabelDefinitions");
                    userXamlType.AddMemberName("LabelsEnabled");
                    userXamlType.AddMemberName("FeatureReduction");
                    xamlType = userXamlType;
                }
                break;

            case 115:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Geometry"));
                    userXamlType.StaticInitializer = StaticInitializer_115_Envelope;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 116:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_116_GraphicsRenderingMode;

                    userXamlType.AddEnumValue("Dynamic", Esri.ArcGISRuntime.UI.GraphicsRenderingMode.Dynamic);
                    userXamlType.AddEnumValue("Static", Esri.ArcGISRuntime.UI.GraphicsRenderingMode.Static);
                    xamlType = userXamlType;
                }
                break;

            case 117:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_117_Renderer;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 118:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_118_PopupDefinition;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 119:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_119_LayerSceneProperties;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 120:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.RuntimeObservableCollection`1<Esri.ArcGISRuntime.UI.Graphic>"));
                    userXamlType.StaticInitializer = StaticInitializer_120_GraphicCollection;
                    userXamlType.CollectionAdd = VectorAdd_120_GraphicCollection;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 121:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Esri.ArcGISRuntime.RuntimeCollection`1<Esri.ArcGISRuntime.UI.Graphic>"));
                    userXamlType.StaticInitializer = StaticInitializer_121_RuntimeObservableCollection;
                    userXamlType.CollectionAdd = VectorAdd_121_RuntimeObservableCollection;
                    xamlType = userXamlType;
                }
                break;

            case 122:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_122_RuntimeCollection;
                    userXamlType.CollectionAdd = VectorAdd_122_RuntimeCollection;
                    xamlType = userXamlType;
                }
                break;

            case 123:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Data.GeoElement"));
                    userXamlType.Activator = Activate_123_Graphic;
                    userXamlType.StaticInitializer = StaticInitializer_123_Graphic;

                    userXamlType.AddMemberName("GraphicsOverlay");
                    userXamlType.AddMemberName("Geometry");
                    userXamlType.AddMemberName("Symbol");
                    userXamlType.AddMemberName("IsVisible");
                    userXamlType.AddMemberName("IsSelected");
                    userXamlType.AddMemberName("ZIndex");
                    xamlType = userXamlType;
                }
                break;

            case 124:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_124_IDictionary;
                    userXamlType.DictionaryAdd = MapAdd_124_IDictionary;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 125:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_125_IEnumerable;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 126:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_126_IList;
                    userXamlType.CollectionAdd = VectorAdd_126_IList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 127:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_127_LabelDefinition;

                    userXamlType.AddMemberName("DeconflictionStrategy");
                    userXamlType.AddMemberName("Expression");
                    userXamlType.AddMemberName("FeatureBoundaryOverlapStrategy");
                    userXamlType.AddMemberName("FeatureInteriorOverlapStrategy");
                    userXamlType.AddMemberName("LabelOverlapStrategy");
                    userXamlType.AddMemberName("LineConnection");
                    userXamlType.AddMemberName("LineOrientation");
                    userXamlType.AddMemberName("MaxScale");
                    userXamlType.AddMemberName("MinScale");
                    userXamlType.AddMemberName("MultipartStrategy");
                    userXamlType.AddMemberName("Name");
                    userXamlType.AddMemberName("OffsetDistance");
                    userXamlType.AddMemberName("OverrunStrategy");
                    userXamlType.AddMemberName("Placement");
                    userXamlType.AddMemberName("Priority");
                    userXamlType.AddMemberName("RemoveDuplicatesDistance");
                    userXamlType.AddMemberName("RemoveDuplicatesStrategy");
                    userXamlType.AddMemberName("RepeatDistance");
                    userXamlType.AddMemberName("RepeatStrategy");
                    userXamlType.AddMemberName("StackAlignment");
                    userXamlType.AddMemberName("StackBreakPosition");
                    userXamlType.AddMemberName("StackRowLength");
                    userXamlType.AddMemberName("StackSeparators");
                    userXamlType.AddMemberName("StackStrategy");
                    userXamlType.AddMemberName("TextLayout");
                    userXamlType.AddMemberName("TextOrientation");
                    userXamlType.AddMemberName("TextSymbol");
                    userXamlType.AddMemberName("UseCodedValues");
                    userXamlType.AddMemberName("WhereClause");
                    userXamlType.AddMemberName("Angle");
                    userXamlType.AddMemberName("GeometryStrategy");
                    userXamlType.AddMemberName("UnknownJson");
                    userXamlType.AddMemberName("UnsupportedJson");
                    xamlType = userXamlType;
                }
                break;

            case 128:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_128_LabelDeconflictionStrategy;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy.Automatic);
                    userXamlType.AddEnumValue("Dynamic", Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy.Dynamic);
                    userXamlType.AddEnumValue("None", Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy.None);
                    userXamlType.AddEnumValue("Static", Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy.Static);
                    userXamlType.AddEnumValue("DynamicNeverRemove", Esri.ArcGISRuntime.Mapping.Labeling.LabelDeconflictionStrategy.DynamicNeverRemove);
                    xamlType = userXamlType;
                }
                break;

            case 129:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_129_LabelExpression;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 130:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_130_LabelOverlapStrategy;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy.Automatic);
                    userXamlType.AddEnumValue("Allow", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy.Allow);
                    userXamlType.AddEnumValue("Avoid", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy.Avoid);
                    userXamlType.AddEnumValue("Exclude", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverlapStrategy.Exclude);
                    xamlType = userXamlType;
                }
                break;

            case 131:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_131_LabelLineConnection;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection.Automatic);
                    userXamlType.AddEnumValue("MinimizeLabels", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection.MinimizeLabels);
                    userXamlType.AddEnumValue("None", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection.None);
                    userXamlType.AddEnumValue("UnambiguousLabels", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineConnection.UnambiguousLabels);
                    xamlType = userXamlType;
                }
                break;

            case 132:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_132_LabelLineOrientation;

                    userXamlType.AddEnumValue("Direction", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineOrientation.Direction);
                    userXamlType.AddEnumValue("Screen", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineOrientation.Screen);
                    userXamlType.AddEnumValue("Unconstrained", Esri.ArcGISRuntime.Mapping.Labeling.LabelLineOrientation.Unconstrained);
                    xamlType = userXamlType;
                }
                break;

            case 133:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_133_LabelMultipartStrategy;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy.Automatic);
                    userXamlType.AddEnumValue("LabelLargest", Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy.LabelLargest);
                    userXamlType.AddEnumValue("LabelPerFeature", Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy.LabelPerFeature);
                    userXamlType.AddEnumValue("LabelPerPart", Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy.LabelPerPart);
                    userXamlType.AddEnumValue("LabelPerSegment", Esri.ArcGISRuntime.Mapping.Labeling.LabelMultipartStrategy.LabelPerSegment);
                    xamlType = userXamlType;
                }
                break;

            case 134:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_134_LabelOverrunStrategy;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverrunStrategy.Automatic);
                    userXamlType.AddEnumValue("None", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverrunStrategy.None);
                    userXamlType.AddEnumValue("Allow", Esri.ArcGISRuntime.Mapping.Labeling.LabelOverrunStrategy.Allow);
                    xamlType = userXamlType;
                }
                break;

            case 135:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_135_LabelingPlacement;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.Automatic);
                    userXamlType.AddEnumValue("LineAboveAfter", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineAboveAfter);
                    userXamlType.AddEnumValue("LineAboveAlong", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineAboveAlong);
                    userXamlType.AddEnumValue("LineAboveBefore", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineAboveBefore);
                    userXamlType.AddEnumValue("LineAboveEnd", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineAboveEnd);
                    userXamlType.AddEnumValue("LineAboveStart", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineAboveStart);
                    userXamlType.AddEnumValue("LineBelowAfter", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineBelowAfter);
                    userXamlType.AddEnumValue("LineBelowAlong", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineBelowAlong);
                    userXamlType.AddEnumValue("LineBelowBefore", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineBelowBefore);
                    userXamlType.AddEnumValue("LineBelowEnd", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineBelowEnd);
                    userXamlType.AddEnumValue("LineBelowStart", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineBelowStart);
                    userXamlType.AddEnumValue("LineCenterAfter", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineCenterAfter);
                    userXamlType.AddEnumValue("LineCenterAlong", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineCenterAlong);
                    userXamlType.AddEnumValue("LineCenterBefore", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineCenterBefore);
                    userXamlType.AddEnumValue("LineCenterEnd", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineCenterEnd);
                    userXamlType.AddEnumValue("LineCenterStart", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.LineCenterStart);
                    userXamlType.AddEnumValue("PointAboveCenter", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointAboveCenter);
                    userXamlType.AddEnumValue("PointAboveLeft", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointAboveLeft);
                    userXamlType.AddEnumValue("PointAboveRight", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointAboveRight);
                    userXamlType.AddEnumValue("PointBelowCenter", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointBelowCenter);
                    userXamlType.AddEnumValue("PointBelowLeft", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointBelowLeft);
                    userXamlType.AddEnumValue("PointBelowRight", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointBelowRight);
                    userXamlType.AddEnumValue("PointCenterCenter", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointCenterCenter);
                    userXamlType.AddEnumValue("PointCenterLeft", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointCenterLeft);
                    userXamlType.AddEnumValue("PointCenterRight", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PointCenterRight);
                    userXamlType.AddEnumValue("PolygonAlwaysHorizontal", Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement.PolygonAlwaysHorizontal);
                    xamlType = userXamlType;
                }
                break;

            case 136:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_136_LabelRemoveDuplicatesStrategy;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy.Automatic);
                    userXamlType.AddEnumValue("All", Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy.All);
                    userXamlType.AddEnumValue("FeatureType", Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy.FeatureType);
                    userXamlType.AddEnumValue("LabelClass", Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy.LabelClass);
                    userXamlType.AddEnumValue("None", Esri.ArcGISRuntime.Mapping.Labeling.LabelRemoveDuplicatesStrategy.None);
                    xamlType = userXamlType;
                }
                break;

            case 137:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_137_LabelRepeatStrategy;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelRepeatStrategy.Automatic);
                    userXamlType.AddEnumValue("None", Esri.ArcGISRuntime.Mapping.Labeling.LabelRepeatStrategy.None);
                    userXamlType.AddEnumValue("Repeat", Esri.ArcGISRuntime.Mapping.Labeling.LabelRepeatStrategy.Repeat);
                    xamlType = userXamlType;
                }
                break;

            case 138:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_138_LabelStackAlignment;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackAlignment.Automatic);
                    userXamlType.AddEnumValue("Dynamic", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackAlignment.Dynamic);
                    userXamlType.AddEnumValue("TextSymbol", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackAlignment.TextSymbol);
                    xamlType = userXamlType;
                }
                break;

            case 139:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_139_LabelStackBreakPosition;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackBreakPosition.Automatic);
                    userXamlType.AddEnumValue("After", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackBreakPosition.After);
                    userXamlType.AddEnumValue("Before", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackBreakPosition.Before);
                    xamlType = userXamlType;
                }
                break;

            case 140:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_140_IList;
                    userXamlType.CollectionAdd = VectorAdd_140_IList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 141:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_141_LabelStackSeparator;
                    userXamlType.StaticInitializer = StaticInitializer_141_LabelStackSeparator;

                    userXamlType.AddMemberName("BreakPosition");
                    userXamlType.AddMemberName("IsForced");
                    userXamlType.AddMemberName("Separator");
                    userXamlType.AddMemberName("IsVisible");
                    userXamlType.AddMemberName("UnknownJson");
                    userXamlType.AddMemberName("UnsupportedJson");
                    xamlType = userXamlType;
                }
                break;

            case 142:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_142_LabelStackSeparatorBreakPosition;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparatorBreakPosition.Automatic);
                    userXamlType.AddEnumValue("After", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparatorBreakPosition.After);
                    userXamlType.AddEnumValue("Before", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparatorBreakPosition.Before);
                    xamlType = userXamlType;
                }
                break;

            case 143:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_143_IReadOnlyDictionary;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 144:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_144_LabelStackStrategy;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackStrategy.Automatic);
                    userXamlType.AddEnumValue("None", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackStrategy.None);
                    userXamlType.AddEnumValue("Allow", Esri.ArcGISRuntime.Mapping.Labeling.LabelStackStrategy.Allow);
                    xamlType = userXamlType;
                }
                break;

            case 145:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_145_LabelTextLayout;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout.Automatic);
                    userXamlType.AddEnumValue("Horizontal", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout.Horizontal);
                    userXamlType.AddEnumValue("Perpendicular", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout.Perpendicular);
                    userXamlType.AddEnumValue("Straight", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout.Straight);
                    userXamlType.AddEnumValue("FollowFeature", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextLayout.FollowFeature);
                    xamlType = userXamlType;
                }
                break;

            case 146:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_146_LabelTextOrientation;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextOrientation.Automatic);
                    userXamlType.AddEnumValue("Direction", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextOrientation.Direction);
                    userXamlType.AddEnumValue("Screen", Esri.ArcGISRuntime.Mapping.Labeling.LabelTextOrientation.Screen);
                    xamlType = userXamlType;
                }
                break;

            case 147:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.MarkerSymbol"));
                    userXamlType.StaticInitializer = StaticInitializer_147_TextSymbol;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 148:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.Symbol"));
                    userXamlType.StaticInitializer = StaticInitializer_148_MarkerSymbol;
                    xamlType = userXamlType;
                }
                break;

            case 149:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_149_LabelAngle;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 150:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_150_LabelGeometryStrategy;

                    userXamlType.AddEnumValue("Automatic", Esri.ArcGISRuntime.Mapping.LabelGeometryStrategy.Automatic);
                    userXamlType.AddEnumValue("UseGeometry", Esri.ArcGISRuntime.Mapping.LabelGeometryStrategy.UseGeometry);
                    userXamlType.AddEnumValue("UseClippedGeometry", Esri.ArcGISRuntime.Mapping.LabelGeometryStrategy.UseClippedGeometry);
                    xamlType = userXamlType;
                }
                break;

            case 151:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_151_FeatureReduction;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 152:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_152_DrawStatus;

                    userXamlType.AddEnumValue("InProgress", Esri.ArcGISRuntime.UI.DrawStatus.InProgress);
                    userXamlType.AddEnumValue("Completed", Esri.ArcGISRuntime.UI.DrawStatus.Completed);
                    xamlType = userXamlType;
                }
                break;

            case 153:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_153_TimeExtent;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 154:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userXamlType.StaticInitializer = StaticInitializer_154_OverlayItemsControl;

                    userXamlType.SetContentPropertyName("Esri.ArcGISRuntime.UI.Controls.OverlayItemsControl.Items");
                    userXamlType.AddMemberName("Items");
                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 155:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Object>"));
                    userXamlType.StaticInitializer = StaticInitializer_155_OverlayItemsCollection;
                    userXamlType.CollectionAdd = VectorAdd_155_OverlayItemsCollection;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 156:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Object>"));
                    userXamlType.Activator = Activate_156_ObservableCollection;
                    userXamlType.StaticInitializer = StaticInitializer_156_ObservableCollection;
                    userXamlType.CollectionAdd = VectorAdd_156_ObservableCollection;
                    xamlType = userXamlType;
                }
                break;

            case 157:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_157_Collection;
                    userXamlType.StaticInitializer = StaticInitializer_157_Collection;
                    userXamlType.CollectionAdd = VectorAdd_157_Collection;
                    xamlType = userXamlType;
                }
                break;

            case 158:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_158_SelectionProperties;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 159:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_159_ViewLabelProperties;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 160:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_160_Grid;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 161:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.RuntimeObservableCollection`1<Esri.ArcGISRuntime.UI.ImageOverlay>"));
                    userXamlType.StaticInitializer = StaticInitializer_161_ImageOverlayCollection;
                    userXamlType.CollectionAdd = VectorAdd_161_ImageOverlayCollection;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 162:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Esri.ArcGISRuntime.RuntimeCollection`1<Esri.ArcGISRuntime.UI.ImageOverlay>"));
                    userXamlType.StaticInitializer = StaticInitializer_162_RuntimeObservableCollection;
                    userXamlType.CollectionAdd = VectorAdd_162_RuntimeObservableCollection;
                    xamlType = userXamlType;
                }
                break;

            case 163:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_163_RuntimeCollection;
                    userXamlType.CollectionAdd = VectorAdd_163_RuntimeCollection;
                    xamlType = userXamlType;
                }
                break;

            case 164:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_164_ImageOverlay;
                    userXamlType.StaticInitializer = StaticInitializer_164_ImageOverlay;

                    userXamlType.AddMemberName("Extent");
                    userXamlType.AddMemberName("ImageFrame");
                    userXamlType.AddMemberName("IsVisible");
                    userXamlType.AddMemberName("Opacity");
                    xamlType = userXamlType;
                }
                break;

            case 165:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_165_ImageFrame;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 166:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Geometry"));
                    userXamlType.StaticInitializer = StaticInitializer_166_MapPoint;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 167:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 168:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_168_HtmlToPlainTextConverter;
                    userXamlType.StaticInitializer = StaticInitializer_168_HtmlToPlainTextConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 169:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_169_TextPopupElementView;
                    userXamlType.StaticInitializer = StaticInitializer_169_TextPopupElementView;

                    userXamlType.AddMemberName("Element");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 170:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Popups.PopupElement"));
                    userXamlType.StaticInitializer = StaticInitializer_170_TextPopupElement;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 171:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_171_PopupElement;
                    xamlType = userXamlType;
                }
                break;

            case 172:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_172_FieldsPopupElementView;
                    userXamlType.StaticInitializer = StaticInitializer_172_FieldsPopupElementView;

                    userXamlType.AddMemberName("Element");
                    userXamlType.AddMemberName("RowOddBackground");
                    userXamlType.AddMemberName("RowEvenBackground");
                    userXamlType.AddMemberName("DividerBrush");
                    userXamlType.AddMemberName("FieldTextStyle");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 173:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Popups.PopupElement"));
                    userXamlType.StaticInitializer = StaticInitializer_173_FieldsPopupElement;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 174:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 175:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_175_AttachmentThumbnailImage;
                    userXamlType.StaticInitializer = StaticInitializer_175_AttachmentThumbnailImage;

                    userXamlType.AddMemberName("Attachment");
                    userXamlType.AddMemberName("ThumbnailSize");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 176:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_176_PopupAttachment;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 177:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_177_AttachmentsPopupElementView;
                    userXamlType.StaticInitializer = StaticInitializer_177_AttachmentsPopupElementView;

                    userXamlType.AddMemberName("Element");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 178:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Popups.PopupElement"));
                    userXamlType.StaticInitializer = StaticInitializer_178_AttachmentsPopupElement;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 179:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_179_MediaPopupElementView;
                    userXamlType.StaticInitializer = StaticInitializer_179_MediaPopupElementView;

                    userXamlType.AddMemberName("Element");
                    userXamlType.AddMemberName("ItemTemplate");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 180:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Popups.PopupElement"));
                    userXamlType.StaticInitializer = StaticInitializer_180_MediaPopupElement;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 181:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_181_PopupViewer;
                    userXamlType.StaticInitializer = StaticInitializer_181_PopupViewer;

                    userXamlType.AddMemberName("Popup");
                    userXamlType.AddMemberName("VerticalScrollBarVisibility");
                    userXamlType.AddMemberName("PopupManager");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 182:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_182_Popup;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 183:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_183_PopupManager;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 184:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsControl"));
                    userXamlType.Activator = Activate_184_PopupElementItemsControl;
                    userXamlType.StaticInitializer = StaticInitializer_184_PopupElementItemsControl;

                    userXamlType.AddMemberName("TextPopupElementTemplate");
                    userXamlType.AddMemberName("MediaPopupElementTemplate");
                    userXamlType.AddMemberName("FieldsPopupElementTemplate");
                    userXamlType.AddMemberName("AttachmentsPopupElementTemplate");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 185:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userXamlType.Activator = Activate_185_PopupMediaView;
                    userXamlType.StaticInitializer = StaticInitializer_185_PopupMediaView;

                    userXamlType.AddMemberName("PopupMedia");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 186:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_186_PopupMedia;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 187:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_187_ProgressRing;
                    userXamlType.StaticInitializer = StaticInitializer_187_ProgressRing;

                    userXamlType.AddMemberName("IsActive");
                    userXamlType.AddMemberName("IsIndeterminate");
                    userXamlType.AddMemberName("Maximum");
                    userXamlType.AddMemberName("Minimum");
                    userXamlType.AddMemberName("TemplateSettings");
                    userXamlType.AddMemberName("Value");
                    xamlType = userXamlType;
                }
                break;

            case 188:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userXamlType.StaticInitializer = StaticInitializer_188_ProgressRingTemplateSettings;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 189:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_189_ScaleLine;
                    userXamlType.StaticInitializer = StaticInitializer_189_ScaleLine;

                    userXamlType.AddMemberName("TargetWidth");
                    userXamlType.AddMemberName("MapScale");
                    userXamlType.AddMemberName("MapView");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 190:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_190_EmptyStringToVisibilityConverter;
                    userXamlType.StaticInitializer = StaticInitializer_190_EmptyStringToVisibilityConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 191:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_191_CollectionIsEmptyToBoolConverter;
                    userXamlType.StaticInitializer = StaticInitializer_191_CollectionIsEmptyToBoolConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 192:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_192_CollectionIsSingletonToBoolConverter;
                    userXamlType.StaticInitializer = StaticInitializer_192_CollectionIsSingletonToBoolConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 193:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_193_NullToBoolSelectionConverter;
                    userXamlType.StaticInitializer = StaticInitializer_193_NullToBoolSelectionConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 194:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_194_SearchView;
                    userXamlType.StaticInitializer = StaticInitializer_194_SearchView;

                    userXamlType.AddMemberName("EnableDefaultWorldGeocoder");
                    userXamlType.AddMemberName("SelectedSuggestion");
                    userXamlType.AddMemberName("IsSourceSelectOpen");
                    userXamlType.AddMemberName("GeoView");
                    userXamlType.AddMemberName("NoResultMessage");
                    userXamlType.AddMemberName("SearchViewModel");
                    userXamlType.AddMemberName("EnableRepeatSearchHereButton");
                    userXamlType.AddMemberName("EnableIndividualResultDisplay");
                    userXamlType.AddMemberName("EnableResultListView");
                    userXamlType.AddMemberName("MultipleResultZoomBuffer");
                    userXamlType.AddMemberName("AllSourceSelectText");
                    userXamlType.AddMemberName("ClearSearchTooltipText");
                    userXamlType.AddMemberName("SearchTooltipText");
                    userXamlType.AddMemberName("RepeatSearchButtonText");
                    userXamlType.AddMemberName("GroupedSuggestions");
                    userXamlType.AddMemberName("TemplateSettings");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 195:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_195_SearchSuggestion;

                    userXamlType.SetIsReturnTypeStub();
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 196:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_196_SearchViewModel;

                    userXamlType.SetIsReturnTypeStub();
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 197:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_197_List;
                    userXamlType.CollectionAdd = VectorAdd_197_List;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 198:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_198_SuggestionsGrouped;

                    userXamlType.AddMemberName("Key");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 199:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_199_ISearchSource;

                    userXamlType.SetIsReturnTypeStub();
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 200:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_200_SearchViewTemplateSettings;

                    userXamlType.SetIsReturnTypeStub();
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 201:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 202:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_202_TimeSlider;
                    userXamlType.StaticInitializer = StaticInitializer_202_TimeSlider;

                    userXamlType.AddMemberName("ThumbFill");
                    userXamlType.AddMemberName("ThumbStroke");
                    userXamlType.AddMemberName("CurrentExtentFill");
                    userXamlType.AddMemberName("FullExtentFill");
                    userXamlType.AddMemberName("FullExtentStroke");
                    userXamlType.AddMemberName("TimeStepIntervalTickFill");
                    userXamlType.AddMemberName("PlaybackButtonsFill");
                    userXamlType.AddMemberName("PlaybackButtonsStroke");
                    userXamlType.AddMemberName("CurrentExtentLabelColor");
                    userXamlType.AddMemberName("FullExtentLabelColor");
                    userXamlType.AddMemberName("TimeStepIntervalLabelColor");
                    userXamlType.AddMemberName("CurrentExtent");
                    userXamlType.AddMemberName("FullExtent");
                    userXamlType.AddMemberName("TimeStepInterval");
                    userXamlType.AddMemberName("TimeSteps");
                    userXamlType.AddMemberName("PlaybackInterval");
                    userXamlType.AddMemberName("PlaybackDirection");
                    userXamlType.AddMemberName("PlaybackLoopMode");
                    userXamlType.AddMemberName("IsStartTimePinned");
                    userXamlType.AddMemberName("IsEndTimePinned");
                    userXamlType.AddMemberName("IsPlaying");
                    userXamlType.AddMemberName("FullExtentLabelFormat");
                    userXamlType.AddMemberName("CurrentExtentLabelFormat");
                    userXamlType.AddMemberName("TimeStepIntervalLabelFormat");
                    userXamlType.AddMemberName("LabelMode");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 203:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.StaticInitializer = StaticInitializer_203_TimeValue;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 204:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_204_IReadOnlyList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 205:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.ValueType"));
                    userXamlType.StaticInitializer = StaticInitializer_205_TimeSpan;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 206:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_206_PlaybackDirection;

                    userXamlType.AddEnumValue("Forward", Esri.ArcGISRuntime.Toolkit.UI.PlaybackDirection.Forward);
                    userXamlType.AddEnumValue("Backward", Esri.ArcGISRuntime.Toolkit.UI.PlaybackDirection.Backward);
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 207:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_207_LoopMode;

                    userXamlType.AddEnumValue("None", Esri.ArcGISRuntime.Toolkit.UI.LoopMode.None);
                    userXamlType.AddEnumValue("Repeat", Esri.ArcGISRuntime.Toolkit.UI.LoopMode.Repeat);
                    userXamlType.AddEnumValue("Reverse", Esri.ArcGISRuntime.Toolkit.UI.LoopMode.Reverse);
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 208:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.Enum"));
                    userXamlType.StaticInitializer = StaticInitializer_208_TimeSliderLabelMode;

                    userXamlType.AddEnumValue("None", Esri.ArcGISRuntime.Toolkit.UI.TimeSliderLabelMode.None);
                    userXamlType.AddEnumValue("CurrentExtent", Esri.ArcGISRuntime.Toolkit.UI.TimeSliderLabelMode.CurrentExtent);
                    userXamlType.AddEnumValue("TimeStepInterval", Esri.ArcGISRuntime.Toolkit.UI.TimeSliderLabelMode.TimeStepInterval);
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 209:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_209_StringFormatConverter;
                    userXamlType.StaticInitializer = StaticInitializer_209_StringFormatConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 210:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Panel"));
                    userXamlType.Activator = Activate_210_Tickbar;
                    userXamlType.StaticInitializer = StaticInitializer_210_Tickbar;

                    userXamlType.AddMemberName("TickFill");
                    userXamlType.AddMemberName("TickLabelColor");
                    userXamlType.AddMemberName("MinorTickmarkTemplate");
                    userXamlType.AddMemberName("MajorTickmarkTemplate");
                    userXamlType.AddMemberName("TickmarkPositions");
                    userXamlType.AddMemberName("TickmarkDataSources");
                    userXamlType.AddMemberName("ShowTickLabels");
                    userXamlType.AddMemberName("TickLabelFormat");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 211:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 212:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_212_IEnumerable;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 213:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_213_IEnumerable;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 214:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 215:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListView"));
                    userXamlType.Activator = Activate_215_StartingPointListView;
                    userXamlType.StaticInitializer = StaticInitializer_215_StartingPointListView;

                    userXamlType.AddMemberName("InspectorViewTemplate");
                    userXamlType.AddMemberName("IsInspecting");
                    userXamlType.AddMemberName("CloseInspectorCommand");
                    userXamlType.AddMemberName("OpenInspectorCommand");
                    userXamlType.AddMemberName("SelectNextItemCommand");
                    userXamlType.AddMemberName("SelectPreviousItemCommand");
                    userXamlType.AddMemberName("DeleteSelectedCommand");
                    userXamlType.AddMemberName("InspectorViewSelectionLabelText");
                    userXamlType.AddMemberName("ZoomToCommand");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 216:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_216_ICommand;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 217:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Markup.MarkupExtension"));
                    userXamlType.Activator = Activate_217_LocalizedStringExtension;
                    userXamlType.StaticInitializer = StaticInitializer_217_LocalizedStringExtension;

                    userXamlType.AddMemberName("Key");
                    userXamlType.SetIsMarkupExtension();
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 218:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 219:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_219_ColorToColorConverter;
                    userXamlType.StaticInitializer = StaticInitializer_219_ColorToColorConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 220:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_220_ToolkitColorPalette;
                    userXamlType.StaticInitializer = StaticInitializer_220_ToolkitColorPalette;

                    userXamlType.AddMemberName("SelectedColor");
                    userXamlType.AddMemberName("AvailableColors");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 221:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.ValueType"));
                    userXamlType.StaticInitializer = StaticInitializer_221_Color;

                    userXamlType.AddMemberName("A");
                    userXamlType.AddMemberName("B");
                    userXamlType.AddMemberName("G");
                    userXamlType.AddMemberName("IsEmpty");
                    userXamlType.AddMemberName("IsKnownColor");
                    userXamlType.AddMemberName("IsNamedColor");
                    userXamlType.AddMemberName("IsSystemColor");
                    userXamlType.AddMemberName("Name");
                    userXamlType.AddMemberName("R");
                    xamlType = userXamlType;
                }
                break;

            case 222:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_222_IList;
                    userXamlType.CollectionAdd = VectorAdd_222_IList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;

            case 223:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("System.ValueType"));
                    userXamlType.StaticInitializer = StaticInitializer_223_Duration;

                    userXamlType.AddMemberName("HasTimeSpan");
                    userXamlType.AddMemberName("TimeSpan");
                    xamlType = userXamlType;
                }
                break;

            case 224:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userXamlType.Activator = Activate_224_GroupBox;
                    userXamlType.StaticInitializer = StaticInitializer_224_GroupBox;

                    userXamlType.AddMemberName("Header");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 225:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.Internal.GroupBox"));
                    userXamlType.Activator = Activate_225_Expander;
                    userXamlType.StaticInitializer = StaticInitializer_225_Expander;

                    userXamlType.AddMemberName("IsExpanded");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 226:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 227:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 228:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 229:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 230:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_230_ListSizeVisibilityConverter;
                    userXamlType.StaticInitializer = StaticInitializer_230_ListSizeVisibilityConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 231:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Object"));
                    userXamlType.Activator = Activate_231_NullToVisibilityConverter;
                    userXamlType.StaticInitializer = StaticInitializer_231_NullToVisibilityConverter;

                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 232:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userXamlType.Activator = Activate_232_UtilityNetworkTraceTool;
                    userXamlType.StaticInitializer = StaticInitializer_232_UtilityNetworkTraceTool;

                    userXamlType.AddMemberName("UtilityNetworkItemTemplate");
                    userXamlType.AddMemberName("TraceTypeItemTemplate");
                    userXamlType.AddMemberName("ResultItemTemplate");
                    userXamlType.AddMemberName("StartingPointItemTemplate");
                    userXamlType.AddMemberName("GeoView");
                    userXamlType.AddMemberName("AutoZoomToTraceResults");
                    userXamlType.AddMemberName("StartingPointSymbol");
                    userXamlType.AddMemberName("ResultPointSymbol");
                    userXamlType.AddMemberName("ResultLineSymbol");
                    userXamlType.AddMemberName("ResultFillSymbol");
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                }
                break;

            case 233:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName,
                        userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userXamlType.Activator = Activate_233_TreeViewNode;
                    userXamlType.StaticInitializer = StaticInitializer_233_TreeViewNode;

                    userXamlType.AddMemberName("Children");
                    userXamlType.AddMemberName("Content");
                    userXamlType.AddMemberName("Depth");
                    userXamlType.AddMemberName("HasChildren");
                    userXamlType.AddMemberName("HasUnrealizedChildren");
                    userXamlType.AddMemberName("IsExpanded");
                    userXamlType.AddMemberName("Parent");
                    userXamlType.SetIsBindable();
                    xamlType = userXamlType;
                }
                break;

            case 234:
                {
                    XamlUserType userXamlType = new XamlUserType(this, typeName, userType,
                        null);
                    userXamlType.StaticInitializer = StaticInitializer_234_IList;
                    userXamlType.CollectionAdd = VectorAdd_234_IList;

                    userXamlType.SetIsReturnTypeStub();
                    xamlType = userXamlType;
                }
                break;
            }
            return xamlType;
        }
    }
}
