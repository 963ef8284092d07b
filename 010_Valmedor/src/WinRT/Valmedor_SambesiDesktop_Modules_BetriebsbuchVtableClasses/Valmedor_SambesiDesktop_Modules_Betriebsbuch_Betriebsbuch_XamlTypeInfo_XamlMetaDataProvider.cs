/*
 * Supplies the single IXamlMetadataProvider entry for XamlMetaDataProvider, which names this class
 * in its WinRTExposedType attribute, so native XAML code can query that provider through the
 * interface. Adding an entry also means raising the declared array size.
 */
namespace WinRT.Valmedor_SambesiDesktop_Modules_BetriebsbuchVtableClasses
{
    internal sealed class Valmedor_SambesiDesktop_Modules_Betriebsbuch_Betriebsbuch_XamlTypeInfo_XamlMetaDataProviderWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[1]
            {
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.AbiToProjectionVftablePtr
                }
            };
        }
    }
}
