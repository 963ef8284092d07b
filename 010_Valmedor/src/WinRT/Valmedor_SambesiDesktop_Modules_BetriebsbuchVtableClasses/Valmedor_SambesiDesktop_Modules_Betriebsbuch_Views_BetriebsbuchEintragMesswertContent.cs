/*
 * Lists the seven COM interfaces exposed for the type naming this class in a WinRTExposedType
 * attribute. The first six are the same set, in the same order, that GlobalVtableLookup gives
 * controls and views: UIElement overrides, three composition interfaces, FrameworkElement
 * overrides and Control overrides. The seventh, IComponentConnector, is added on top of those.
 */
namespace WinRT.Valmedor_SambesiDesktop_Modules_BetriebsbuchVtableClasses
{
    internal sealed class Valmedor_SambesiDesktop_Modules_Betriebsbuch_Views_BetriebsbuchEintragMesswertContentWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        /// <summary>
        /// Builds a fresh array on each call. Its declared size of seven must match the initializer
        /// count, so adding or removing an entry means changing that number.
        /// </summary>
        public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[7]
            {
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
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
                    // IComponentConnector is the one interface here that the control group in
                    // GlobalVtableLookup lacks. It is the interface through which XAML loading
                    // connects the named elements and events of a page or control.
                    IID = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
                }
            };
        }
    }
}
