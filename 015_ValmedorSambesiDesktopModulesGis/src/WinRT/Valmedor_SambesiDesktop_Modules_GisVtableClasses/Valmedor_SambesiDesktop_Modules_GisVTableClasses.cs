/*
 * Six sealed classes, each implementing IWinRTExposedTypeDetails. Each one describes, as an array
 * of IID and vtable-pointer pairs, the WinRT interfaces that one managed type exposes. A managed
 * type points to its class through the WinRTExposedType attribute, as XamlMetaDataProvider does
 * with the last class here. Each GetExposedInterfaces call builds a new array, so callers never
 * share or change a common instance. These classes complement GlobalVtableLookup, which covers
 * types identified by name instead.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;

namespace WinRT.Valmedor_SambesiDesktop_Modules_GisVtableClasses
{
    /// <summary>
    /// Details for the GisCommandBar binding object, which exposes only IComponentConnector.
    /// </summary>
    sealed class Valmedor_SambesiDesktop_Modules_Gis_Views_GisCommandBar_GisCommandBar_obj1_BindingsWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        /// <summary>
        /// Returns a one-element array. Callers get a fresh array on every call.
        /// </summary>
        public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
            {
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            // IComponentConnector is the interface WinUI XAML uses to connect
                            // markup elements to their code-behind objects.
                            IID = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
                        }
            };
        }
    }

    /// <summary>
    /// Details for a Layerauswahl binding object that exposes three interfaces. The two
    /// data-template interfaces come before IComponentConnector, so it can be driven both as a
    /// template component and as a connector.
    /// </summary>
    sealed class Valmedor_SambesiDesktop_Modules_Gis_Views_Layerauswahl_Layerauswahl_obj8_BindingsWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
            {
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            // IDataTemplateExtension is the first entry, ahead of
                            // IDataTemplateComponent.
                            IID = global::ABI.Microsoft.UI.Xaml.IDataTemplateExtensionMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.IDataTemplateExtensionMethods.AbiToProjectionVftablePtr
                        },
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Xaml.Markup.IDataTemplateComponentMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IDataTemplateComponentMethods.AbiToProjectionVftablePtr
                        },
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
                        }
            };
        }
    }

    /// <summary>
    /// Details for the XamlMember type, which exposes only IXamlMember.
    /// </summary>
    sealed class Valmedor_SambesiDesktop_Modules_Gis_Gis_XamlTypeInfo_XamlMemberWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
            {
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            // IXamlMember is the interface through which XAML reads and writes one
                            // member of a type.
                            IID = global::ABI.Microsoft.UI.Xaml.Markup.IXamlMemberMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IXamlMemberMethods.AbiToProjectionVftablePtr
                        }
            };
        }
    }

    /// <summary>
    /// Details for the Layerauswahl view, which has seven entries. The first six are the same
    /// control and composition interfaces that GlobalVtableLookup gives CommandBarView and the
    /// toolkit controls, and the last is IComponentConnector.
    /// </summary>
    sealed class Valmedor_SambesiDesktop_Modules_Gis_Views_LayerauswahlWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
            {
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            // Override interfaces for UIElement, FrameworkElement and Control are
                            // listed together with three composition interfaces.
                            IID = global::ABI.Microsoft.UI.Xaml.IUIElementOverridesMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.IUIElementOverridesMethods.AbiToProjectionVftablePtr
                        },
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Composition.IAnimationObjectMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Composition.IAnimationObjectMethods.AbiToProjectionVftablePtr
                        },
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Composition.IVisualElementMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Composition.IVisualElementMethods.AbiToProjectionVftablePtr
                        },
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Composition.IVisualElement2Methods.IID,
                            Vtable = global::ABI.Microsoft.UI.Composition.IVisualElement2Methods.AbiToProjectionVftablePtr
                        },
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Xaml.IFrameworkElementOverridesMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.IFrameworkElementOverridesMethods.AbiToProjectionVftablePtr
                        },
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Xaml.Controls.IControlOverridesMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.Controls.IControlOverridesMethods.AbiToProjectionVftablePtr
                        },
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            // Beyond the six control interfaces, the view also exposes
                            // IComponentConnector.
                            IID = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
                        }
            };
        }
    }

    /// <summary>
    /// Details for the XamlUserType type, which exposes only IXamlType.
    /// </summary>
    sealed class Valmedor_SambesiDesktop_Modules_Gis_Gis_XamlTypeInfo_XamlUserTypeWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
            {
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            // IXamlType lets XAML describe and work with a type defined in this
                            // assembly.
                            IID = global::ABI.Microsoft.UI.Xaml.Markup.IXamlTypeMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IXamlTypeMethods.AbiToProjectionVftablePtr
                        }
            };
        }
    }

    /// <summary>
    /// The WinRTExposedType attribute on XamlMetaDataProvider points to this class. Its single
    /// IXamlMetadataProvider entry matches the runtime class name given on that type.
    /// </summary>
    sealed class Valmedor_SambesiDesktop_Modules_Gis_Gis_XamlTypeInfo_XamlMetaDataProviderWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
            {
                        new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            // This entry is the one interface XamlMetaDataProvider implements, so
                            // it is the only one exposed.
                            IID = global::ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.AbiToProjectionVftablePtr
                        }
            };
        }
    }
}
