/*
 * When the module loads, two callbacks are registered with ComWrappersSupport. For a managed type,
 * one returns the WinRT interfaces (IID and vtable pairs) to expose, and the other returns the
 * runtime class name to report. Both switch on the same set of type-name strings, split into
 * groups that share an answer, and both return null for any other type. For each type, the class
 * name matches the first interface in its entry array, so a type added to one switch should be
 * added to the other with a consistent answer.
 */
using ABI.Microsoft.UI.Composition;
using ABI.Microsoft.UI.Xaml.Controls;
using ABI.Microsoft.UI.Xaml.Data;
using ABI.Microsoft.UI.Xaml.Input;
using ABI.Microsoft.UI.Xaml;
using ABI.Microsoft.UI.Xaml.Markup;
using ABI.System.Collections;
using ABI.System.Collections.Specialized;
using ABI.System.ComponentModel;
using ABI.System.Windows.Input;
using ABI.System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using static System.Runtime.InteropServices.ComWrappers;
using System.Windows.Input;
using WinRT;

namespace WinRT.Valmedor_SambesiDesktop_Modules_GisGenericHelpers
{
    static class GlobalVtableLookup
    {
        /// <summary>
        /// ModuleInitializer runs when the module loads and before other code in it runs, so both
        /// lookups are registered before any listed object is handed to WinRT.
        /// </summary>
        [ModuleInitializer]
        internal static void InitializeGlobalVtableLookup()
        {
            // From now on, ComWrappersSupport can ask LookupVtableEntries which interface entries
            // a managed type exposes. A null answer means this lookup has nothing for that type.
            ComWrappersSupport.RegisterTypeComInterfaceEntriesLookup(LookupVtableEntries);
            // Registers the companion lookup, which names the WinRT runtime class reported for the
            // same types.
            ComWrappersSupport.RegisterTypeRuntimeClassNameLookup(LookupRuntimeClassName);
        }

        /// <summary>
        /// Matching is an exact, case-sensitive comparison on Type.ToString(). Generic types appear
        /// with their arguments in brackets, for example
        /// Collection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]. A Collection of any other element
        /// type, or a subclass of a listed type, falls through to null.
        /// </summary>
        static ComInterfaceEntry[] LookupVtableEntries(global::System.Type type)
        {
            switch (type.ToString())
            {
                // List-like types expose IList followed by IEnumerable, so WinRT sees them as
                // bindable lists. ObservableCollection has its own case below because it adds
                // change notifications.
                case "System.Collections.Specialized.SingleItemReadOnlyList":
                case "System.Collections.Specialized.ReadOnlyList":
                case "System.Collections.ObjectModel.ReadOnlyCollection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]":
                case "System.Collections.ObjectModel.Collection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]":
                    return new ComInterfaceEntry[]
                    {
                            new ComInterfaceEntry { IID = IListMethods.IID, Vtable = IListMethods.AbiToProjectionVftablePtr },
                            new ComInterfaceEntry { IID = IEnumerableMethods.IID, Vtable = IEnumerableMethods.AbiToProjectionVftablePtr }
                    };
                // These types expose only INotifyPropertyChanged, so WinRT bindings can observe
                // their property changes. The other lookup gives this same group the matching
                // class name.
                case "Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel":
                case "Esri.ArcGISRuntime.Symbology.Symbol":
                case "Esri.ArcGISRuntime.UI.ImageFrame":
                case "Esri.ArcGISRuntime.UI.GraphicsOverlay":
                case "Esri.ArcGISRuntime.Data.WfsFeatureTable":
                case "Esri.ArcGISRuntime.Data.OgcFeatureCollectionTable":
                case "Esri.ArcGISRuntime.Symbology.SimpleRenderer":
                case "Esri.ArcGISRuntime.Data.Feature":
                case "Esri.ArcGISRuntime.UI.Graphic":
                case "Esri.ArcGISRuntime.UI.SelectionProperties":
                case "Esri.ArcGISRuntime.UI.BackgroundGrid":
                case "Esri.ArcGISRuntime.UI.ViewLabelProperties":
                case "Esri.ArcGISRuntime.UI.Editing.GeometryEditor":
                case "Esri.ArcGISRuntime.Portal.Item":
                case "Esri.ArcGISRuntime.Symbology.Renderer":
                case "Esri.ArcGISRuntime.Symbology.TextSymbol":
                case "Esri.ArcGISRuntime.UI.ImageOverlay":
                case "Esri.ArcGISRuntime.UI.SketchEditor":
                case "Esri.ArcGISRuntime.Mapping.Map":
                case "Esri.ArcGISRuntime.Security.OAuthApplicationCredential":
                case "Esri.ArcGISRuntime.Security.Credential":
                case "Esri.ArcGISRuntime.Reduction.FeatureReduction":
                case "Esri.ArcGISRuntime.Mapping.LayerSceneProperties":
                    return new ComInterfaceEntry[]
                    {
                            new ComInterfaceEntry { IID = INotifyPropertyChangedMethods.IID, Vtable = INotifyPropertyChangedMethods.AbiToProjectionVftablePtr }
                    };
                // Both grid column types expose IDisposable and nothing else. The other lookup
                // reports them as IClosable, the WinRT counterpart of IDisposable.
                case "Syncfusion.UI.Xaml.Grids.ColumnBase`1[Syncfusion.UI.Xaml.Grids.SfGridBase]":
                case "Syncfusion.UI.Xaml.DataGrid.GridTextColumn":
                    return new ComInterfaceEntry[]
                    {
                            new ComInterfaceEntry { IID = IDisposableMethods.IID, Vtable = IDisposableMethods.AbiToProjectionVftablePtr }
                    };
                // Each converter is exposed only as IValueConverter, so XAML bindings can call it
                // through that interface.
                case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter":
                case "Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter":
                    return new ComInterfaceEntry[]
                    {
                            new ComInterfaceEntry { IID = IValueConverterMethods.IID, Vtable = IValueConverterMethods.AbiToProjectionVftablePtr }
                    };
                // These controls get six entries: the UIElement, FrameworkElement and Control
                // override interfaces plus three composition interfaces. The Layerauswahl view's
                // type details in the vtable-classes file list the same six, plus
                // IComponentConnector.
                case "CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl":
                case "Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView":
                case "CommunityToolkit.WinUI.UI.Controls.GridSplitter":
                    return new ComInterfaceEntry[]
                    {
                            new ComInterfaceEntry { IID = IUIElementOverridesMethods.IID, Vtable = IUIElementOverridesMethods.AbiToProjectionVftablePtr },
                            new ComInterfaceEntry { IID = IAnimationObjectMethods.IID, Vtable = IAnimationObjectMethods.AbiToProjectionVftablePtr },
                            new ComInterfaceEntry { IID = IVisualElementMethods.IID, Vtable = IVisualElementMethods.AbiToProjectionVftablePtr },
                            new ComInterfaceEntry { IID = IVisualElement2Methods.IID, Vtable = IVisualElement2Methods.AbiToProjectionVftablePtr },
                            new ComInterfaceEntry { IID = IFrameworkElementOverridesMethods.IID, Vtable = IFrameworkElementOverridesMethods.AbiToProjectionVftablePtr },
                            new ComInterfaceEntry { IID = IControlOverridesMethods.IID, Vtable = IControlOverridesMethods.AbiToProjectionVftablePtr }
                    };
                // Compared with the plain lists above, this adds INotifyCollectionChanged and
                // INotifyPropertyChanged, so bound views see both item and property changes.
                case "System.Collections.ObjectModel.ObservableCollection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]":
                    return new ComInterfaceEntry[]
                    {
                            new ComInterfaceEntry { IID = IListMethods.IID, Vtable = IListMethods.AbiToProjectionVftablePtr },
                            new ComInterfaceEntry { IID = IEnumerableMethods.IID, Vtable = IEnumerableMethods.AbiToProjectionVftablePtr },
                            new ComInterfaceEntry { IID = INotifyCollectionChangedMethods.IID, Vtable = INotifyCollectionChangedMethods.AbiToProjectionVftablePtr },
                            new ComInterfaceEntry { IID = INotifyPropertyChangedMethods.IID, Vtable = INotifyPropertyChangedMethods.AbiToProjectionVftablePtr }
                    };
                // Only these three exact command forms match. A DelegateCommand closed over any
                // other type argument, such as a string, returns null.
                case "Prism.Commands.DelegateCommand`1[System.Object]":
                case "Prism.Commands.DelegateCommand`1[System.Collections.Generic.IEnumerable`1[System.Int32]]":
                case "Prism.Commands.DelegateCommand":
                    return new ComInterfaceEntry[]
                    {
                            new ComInterfaceEntry { IID = ICommandMethods.IID, Vtable = ICommandMethods.AbiToProjectionVftablePtr }
                    };
            }

            // Null is returned for every type not named above.
            return null;
        }

        /// <summary>
        /// Returns the class name reported for a type. The name corresponds to the first entry
        /// LookupVtableEntries gives that type, with IList reported as IBindableVector and
        /// IDisposable as IClosable. The same type names are matched here as in that method.
        /// </summary>
        static string LookupRuntimeClassName(global::System.Type type)
        {
            switch (type.ToString())
            {
                // ObservableCollection is grouped with the plain lists here even though its entry
                // array has two more interfaces, because its first entry is also IList.
                case "System.Collections.Specialized.SingleItemReadOnlyList":
                case "System.Collections.ObjectModel.ObservableCollection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]":
                case "System.Collections.Specialized.ReadOnlyList":
                case "System.Collections.ObjectModel.ReadOnlyCollection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]":
                case "System.Collections.ObjectModel.Collection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]":
                    // Every list type, including ObservableCollection, is reported as a bindable
                    // vector.
                    return "Microsoft.UI.Xaml.Interop.IBindableVector";
                case "Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel":
                case "Esri.ArcGISRuntime.Symbology.Symbol":
                case "Esri.ArcGISRuntime.UI.ImageFrame":
                case "Esri.ArcGISRuntime.UI.GraphicsOverlay":
                case "Esri.ArcGISRuntime.Data.WfsFeatureTable":
                case "Esri.ArcGISRuntime.Data.OgcFeatureCollectionTable":
                case "Esri.ArcGISRuntime.Symbology.SimpleRenderer":
                case "Esri.ArcGISRuntime.Data.Feature":
                case "Esri.ArcGISRuntime.UI.Graphic":
                case "Esri.ArcGISRuntime.UI.SelectionProperties":
                case "Esri.ArcGISRuntime.UI.BackgroundGrid":
                case "Esri.ArcGISRuntime.UI.ViewLabelProperties":
                case "Esri.ArcGISRuntime.UI.Editing.GeometryEditor":
                case "Esri.ArcGISRuntime.Portal.Item":
                case "Esri.ArcGISRuntime.Symbology.Renderer":
                case "Esri.ArcGISRuntime.Symbology.TextSymbol":
                case "Esri.ArcGISRuntime.UI.ImageOverlay":
                case "Esri.ArcGISRuntime.UI.SketchEditor":
                case "Esri.ArcGISRuntime.Mapping.Map":
                case "Esri.ArcGISRuntime.Security.OAuthApplicationCredential":
                case "Esri.ArcGISRuntime.Security.Credential":
                case "Esri.ArcGISRuntime.Reduction.FeatureReduction":
                case "Esri.ArcGISRuntime.Mapping.LayerSceneProperties":
                    // The same 23 property-notifying types as in LookupVtableEntries get this
                    // name.
                    return "Microsoft.UI.Xaml.Data.INotifyPropertyChanged";
                case "Syncfusion.UI.Xaml.Grids.ColumnBase`1[Syncfusion.UI.Xaml.Grids.SfGridBase]":
                case "Syncfusion.UI.Xaml.DataGrid.GridTextColumn":
                    // IClosable matches the single IDisposable entry given to the grid columns.
                    return "Windows.Foundation.IClosable";
                case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter":
                case "Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter":
                    // Matches the single IValueConverter entry the converters expose.
                    return "Microsoft.UI.Xaml.Data.IValueConverter";
                case "CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl":
                case "Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView":
                case "CommunityToolkit.WinUI.UI.Controls.GridSplitter":
                    // The controls are named after IUIElementOverrides, the first of their six
                    // entries.
                    return "Microsoft.UI.Xaml.IUIElementOverrides";
                case "Prism.Commands.DelegateCommand`1[System.Object]":
                case "Prism.Commands.DelegateCommand`1[System.Collections.Generic.IEnumerable`1[System.Int32]]":
                case "Prism.Commands.DelegateCommand":
                    // All three command forms are reported as ICommand, their only exposed
                    // interface.
                    return "Microsoft.UI.Xaml.Input.ICommand";
            }

            // Any type not matched above gets no class name from this lookup.
            return null;
        }

    }
}
