/*
 * Exposes the single IXamlType interface entry, as an IID and vtable pair, for the type naming
 * this class in its WinRTExposedType attribute. The fixed array size of one must match the entries
 * listed.
 */
namespace WinRT.Valmedor_SambesiDesktop_Modules_BetriebsbuchVtableClasses
{
    internal sealed class Valmedor_SambesiDesktop_Modules_Betriebsbuch_Betriebsbuch_XamlTypeInfo_XamlUserTypeWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[1]
            {
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.Markup.IXamlTypeMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IXamlTypeMethods.AbiToProjectionVftablePtr
                }
            };
        }
    }
}
