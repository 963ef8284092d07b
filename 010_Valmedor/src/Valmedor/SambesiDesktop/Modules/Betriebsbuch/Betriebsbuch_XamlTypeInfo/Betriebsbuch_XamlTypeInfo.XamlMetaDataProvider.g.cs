using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Betriebsbuch_XamlTypeInfo
{
    /// <summary>
    /// Class implementation of the Microsoft.UI.Xaml.Markup.IXamlMetadataProvider interface for providing
    /// metadata for the types of this library.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2505")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.Markup.IXamlMetadataProvider")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.Valmedor_SambesiDesktop_Modules_BetriebsbuchVtableClasses.Valmedor_SambesiDesktop_Modules_Betriebsbuch_Betriebsbuch_XamlTypeInfo_XamlMetaDataProviderWinRTTypeDetails))]
    public sealed class XamlMetaDataProvider : global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider
    {
        private XamlTypeInfoProvider _provider;

        /// <summary>
        /// Returns a type provider class.
        /// </summary>
        private XamlTypeInfoProvider Provider
        {
            get
            {
                if(_provider is null)
                {
                    _provider = new XamlTypeInfoProvider();
                }
                return _provider;
            }
        }

        /// <summary>
        /// Returns an Microsoft.UI.Xaml.Markup.IXamlType for the type provided (if that type
        /// is in one of the namespaces to be processed by the provider for the library.
        /// The type can be described in either a kind of type (by semantic assignments
        /// to the K argument) or by using the type that you want to find metadata for
        /// in the TypeName argument.)
        /// </summary>      
        /// <param name="type">System.Type to retrieve metadata for.</param>
        /// <returns>Microsoft.UI.Xaml.Markup.IXamlType that describes that type to the XAML parser.</returns>
        [global::Windows.Foundation.Metadata.DefaultOverload]
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(global::System.Type type)
        {
            return Provider.GetXamlTypeByType(type);
        }

        /// <summary>
        /// Returns an Microsoft.UI.Xaml.Markup.IXamlType for the type provided (if that type
        /// is in one of the namespaces to be processed by the provider for the library.
        /// The type can be described in either a kind of type (by semantic assignments
        /// to the K argument) or by using the type that you want to find metadata for
        /// in the TypeName argument.)
        /// </summary>
        /// <param name="fullName">String defining the type, as a member of the defining XML namespace, to retrieve metadata for.</param>
        /// <returns>Microsoft.UI.Xaml.Markup.IXamlType that describes the requested type.</returns>
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(string fullName)
        {
            return Provider.GetXamlTypeByName(fullName);
        }

        /// <summary>
        /// Returns all Microsoft.UI.Xaml.Markup.XmlnsDefinition objects for the library.
        /// </summary>
        /// <returns>An empty sequence, as the library defines no XmlnsDefinition objects.</returns>
        public global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions()
        {
            return new global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[0];
        }
    }
}
