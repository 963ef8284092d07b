/*
 * Exposes only IComponentConnector for the type naming this class in a WinRTExposedType attribute.
 * That is one entry, against the three in the obj29 bindings class for FahrtenListe. The declared
 * size of one must match the initializer.
 */
namespace WinRT.Valmedor_SambesiDesktop_Modules_BetriebsbuchVtableClasses
{
    internal sealed class Valmedor_SambesiDesktop_Modules_Betriebsbuch_Views_BetriebsbuchListeFilter_BetriebsbuchListeFilter_obj1_BindingsWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[1]
            {
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
                }
            };
        }
    }
}
