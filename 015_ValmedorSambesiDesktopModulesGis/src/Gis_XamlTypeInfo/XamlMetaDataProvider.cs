/*
 * Answers WinUI XAML type lookups for this assembly by handing them to a single
 * XamlTypeInfoProvider, which is created on first use. Lookups can be made by CLR Type or by full
 * type name. No xmlns definitions are reported.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Windows.Foundation.Metadata;
using Microsoft.UI.Xaml.Markup;
using WinRT;

namespace Valmedor.SambesiDesktop.Modules.Gis.Gis_XamlTypeInfo
{
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.Valmedor_SambesiDesktop_Modules_GisVtableClasses.Valmedor_SambesiDesktop_Modules_Gis_Gis_XamlTypeInfo_XamlMetaDataProviderWinRTTypeDetails))]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2505")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.Markup.IXamlMetadataProvider")]
    public sealed class XamlMetaDataProvider : global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider
    {
        private XamlTypeInfoProvider _provider;
        /// <summary>
        /// The provider is built by whichever GetXamlType overload runs first, and later calls
        /// reuse that same instance.
        /// </summary>
        private XamlTypeInfoProvider Provider => _provider ?? (_provider = new XamlTypeInfoProvider());

        /// <summary>
        /// DefaultOverload marks the Type-based overload as the one WinRT callers bind to when they
        /// call GetXamlType by name.
        /// </summary>
        [global::Windows.Foundation.Metadata.DefaultOverloadAttribute]
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(global::System.Type type) => Provider.GetXamlTypeByType(type);

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(string fullName) => Provider.GetXamlTypeByName(fullName);

        /// <summary>
        /// Each call returns a new empty array, so no XML namespace mappings are declared.
        /// </summary>
        public global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions() => new global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[0];
    }
}
