/*
 * Lists the one COM interface, IXamlMember, that is exposed for the type naming this class in a
 * WinRTExposedType attribute. The array size of 1 must equal the entry count, or the initializer
 * is a compile error.
 */
namespace WinRT.Valmedor_SambesiDesktop_Modules_BetriebsbuchVtableClasses
{
    internal sealed class Valmedor_SambesiDesktop_Modules_Betriebsbuch_Betriebsbuch_XamlTypeInfo_XamlMemberWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[1]
            {
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.Markup.IXamlMemberMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IXamlMemberMethods.AbiToProjectionVftablePtr
                }
            };
        }
    }
}
