/*
 * Tells the WinRT interop layer, by type name, which COM interfaces to expose when objects of
 * listed managed types are handed to native code, and which WinRT runtime class name to report for
 * them. A module initializer registers two static lookups once. Each lookup turns the incoming
 * Type into its ToString text and switches on exact strings. LookupVtableEntries maps a name to
 * IID and vtable pairs, and LookupRuntimeClassName maps the same names to one interface name. Both
 * switches hold the same 38 type names, grouped by shared interface sets, and both return null for
 * anything else.
 */
namespace WinRT.Valmedor_SambesiDesktop_Modules_BetriebsbuchGenericHelpers
{
    /// <summary>
    /// Holds no state; everything it does happens through the two callbacks it registers.
    /// </summary>
    internal static class GlobalVtableLookup
    {
        /// <summary>
        /// Runs once, before any other code in this assembly executes, so both lookups are
        /// registered before the assembly's own code runs.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void InitializeGlobalVtableLookup()
        {
            // Registers LookupVtableEntries as a source of COM interface entries keyed by Type.
            ComWrappersSupport.RegisterTypeComInterfaceEntriesLookup(LookupVtableEntries);
            // Registers LookupRuntimeClassName alongside it. The two switches must keep the same
            // type names, so that a type that gets entries also gets a matching class name.
            ComWrappersSupport.RegisterTypeRuntimeClassNameLookup(LookupRuntimeClassName);
        }

        /// <summary>
        /// Returns the IID and vtable pairs for a type, matched on its exact ToString text, and
        /// builds a new array on each matching call. In every group the first entry is the
        /// interface whose WinRT name LookupRuntimeClassName reports, so reordering entries should
        /// keep that one first.
        /// </summary>
        private static System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] LookupVtableEntries(System.Type type)
        {
            // ToString on a closed generic type gives the arity after a backtick and the type
            // arguments in brackets, e.g. Collection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]. A
            // case therefore covers only that exact instantiation: a Collection of any other
            // element type finds no case and ends at the null return.
            var name = type.ToString();
            // Case labels are compared ordinally on the full namespace-qualified name. Renaming or
            // moving any listed type, or changing a generic argument, drops it to the null path.
            switch (name)
            {
                // These four collection types get two entries, the non-generic IList and
                // IEnumerable, so the WinRT side sees them as bindable lists.
                case "System.Collections.Specialized.SingleItemReadOnlyList":
                case "System.Collections.Specialized.ReadOnlyList":
                case "System.Collections.ObjectModel.ReadOnlyCollection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]":
                case "System.Collections.ObjectModel.Collection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]":
                    return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
                    {
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.System.Collections.IListMethods.IID,
                            Vtable = global::ABI.System.Collections.IListMethods.AbiToProjectionVftablePtr
                        },
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.System.Collections.IEnumerableMethods.IID,
                            Vtable = global::ABI.System.Collections.IEnumerableMethods.AbiToProjectionVftablePtr
                        },
                    };
                // Value converters from this application and from Syncfusion get only the
                // IValueConverter entry, the interface that data binding calls to convert values.
                case "Valmedor.SambesiDesktop.Core.Converters.VisiertToIconConverter":
                case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter":
                case "Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter":
                case "Valmedor.SambesiDesktop.Core.Converters.EnumToBoolConverter":
                case "Valmedor.SambesiDesktop.Core.Converters.VisiertToIconColorConverter":
                case "Valmedor.SambesiDesktop.Core.Converters.PixelsToGridLengthConverter":
                    return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
                    {
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Xaml.Data.IValueConverterMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.Data.IValueConverterMethods.AbiToProjectionVftablePtr
                        },
                    };
                // View models get only INotifyPropertyChanged, so XAML bindings can see their
                // change events. The generic detail content model is listed once for each of three
                // DTO types, so closing it over a fourth DTO would match nothing here.
                case "Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel":
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1[Valmedor.SambesiBackend.Dto.Betriebstagebuch.BetriebsbuchFahrtDto]":
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1[Valmedor.SambesiBackend.Dto.Betriebstagebuch.BetriebsbuchPersonalDto]":
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1[Valmedor.SambesiBackend.Dto.Betriebstagebuch.BetriebsbuchEintragDto]":
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControlVm":
                case "Valmedor.SambesiDesktop.Core.Controls.MutationenListeVm":
                    return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
                    {
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.System.ComponentModel.INotifyPropertyChangedMethods.IID,
                            Vtable = global::ABI.System.ComponentModel.INotifyPropertyChangedMethods.AbiToProjectionVftablePtr
                        },
                    };
                // Syncfusion grid column and summary-row types get only IDisposable, which the
                // WinRT side knows as IClosable (see the class name returned for them in
                // LookupRuntimeClassName).
                case "Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn":
                case "Syncfusion.UI.Xaml.DataGrid.GridTableSummaryRow":
                case "Syncfusion.UI.Xaml.Grids.ColumnBase`1[Syncfusion.UI.Xaml.Grids.SfGridBase]":
                case "Syncfusion.UI.Xaml.DataGrid.GridTimeColumn":
                case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn":
                case "Syncfusion.UI.Xaml.DataGrid.GridTextColumn":
                case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn":
                case "Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn":
                    return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
                    {
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.System.IDisposableMethods.IID,
                            Vtable = global::ABI.System.IDisposableMethods.AbiToProjectionVftablePtr
                        },
                    };
                // The two style selectors expose the StyleSelector overrides interface, so the
                // framework's style selection reaches their overridden methods.
                case "Valmedor.SambesiDesktop.Core.Helper.GridCellHighlightStyleSelector":
                case "Valmedor.SambesiDesktop.Core.Helper.GridEntryAktivStyleSelector":
                    return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
                    {
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Xaml.Controls.IStyleSelectorOverridesMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.Controls.IStyleSelectorOverridesMethods.AbiToProjectionVftablePtr
                        },
                    };
                // Controls and views get six entries, in this order: UIElement overrides, the
                // three composition interfaces, FrameworkElement overrides and Control overrides.
                case "Valmedor.SambesiDesktop.Core.Controls.TextBoxValidCharactersOnly":
                case "Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView":
                case "Syncfusion.UI.Xaml.Editors.SfComboBox":
                case "Syncfusion.UI.Xaml.Editors.SfAutoComplete":
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfAutoComplete":
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView":
                case "CommunityToolkit.WinUI.UI.Controls.GridSplitter":
                    return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
                    {
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Xaml.IUIElementOverridesMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.IUIElementOverridesMethods.AbiToProjectionVftablePtr
                        },
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Composition.IAnimationObjectMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Composition.IAnimationObjectMethods.AbiToProjectionVftablePtr
                        },
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Composition.IVisualElementMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Composition.IVisualElementMethods.AbiToProjectionVftablePtr
                        },
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Composition.IVisualElement2Methods.IID,
                            Vtable = global::ABI.Microsoft.UI.Composition.IVisualElement2Methods.AbiToProjectionVftablePtr
                        },
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Xaml.IFrameworkElementOverridesMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.IFrameworkElementOverridesMethods.AbiToProjectionVftablePtr
                        },
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Xaml.Controls.IControlOverridesMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.Controls.IControlOverridesMethods.AbiToProjectionVftablePtr
                        },
                    };
                // ObservableCollection of ISummaryColumn has its own case because it adds
                // INotifyCollectionChanged and INotifyPropertyChanged to the two list entries,
                // giving four entries in all. It still reports the same IBindableVector class name
                // as the read-only collections.
                case "System.Collections.ObjectModel.ObservableCollection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]":
                    return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
                    {
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.System.Collections.IListMethods.IID,
                            Vtable = global::ABI.System.Collections.IListMethods.AbiToProjectionVftablePtr
                        },
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.System.Collections.IEnumerableMethods.IID,
                            Vtable = global::ABI.System.Collections.IEnumerableMethods.AbiToProjectionVftablePtr
                        },
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.System.Collections.Specialized.INotifyCollectionChangedMethods.IID,
                            Vtable = global::ABI.System.Collections.Specialized.INotifyCollectionChangedMethods.AbiToProjectionVftablePtr
                        },
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.System.ComponentModel.INotifyPropertyChangedMethods.IID,
                            Vtable = global::ABI.System.ComponentModel.INotifyPropertyChangedMethods.AbiToProjectionVftablePtr
                        },
                    };
                // The Prism commands get the ICommand entry. There are three forms: the plain
                // command and the generic command over object or over IEnumerable of int. A
                // DelegateCommand over any other argument type matches none of these labels.
                case "Prism.Commands.DelegateCommand`1[System.Object]":
                case "Prism.Commands.DelegateCommand`1[System.Collections.Generic.IEnumerable`1[System.Int32]]":
                case "Prism.Commands.DelegateCommand":
                    return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
                    {
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.System.Windows.Input.ICommandMethods.IID,
                            Vtable = global::ABI.System.Windows.Input.ICommandMethods.AbiToProjectionVftablePtr
                        },
                    };
                // LocCore gets only the markup extension overrides entry, which lets XAML call it
                // as a markup extension.
                case "Valmedor.SambesiDesktop.Core.strings.LocCore":
                    return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
                    {
                        new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = global::ABI.Microsoft.UI.Xaml.Markup.IMarkupExtensionOverridesMethods.IID,
                            Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IMarkupExtensionOverridesMethods.AbiToProjectionVftablePtr
                        },
                    };
            }

            // Types not named above get null from this lookup; no fallback set of entries is
            // built.
            return null;
        }
        /// <summary>
        /// Gives the runtime class name reported for a type, using the same exact ToString
        /// matching. For each group the string is the WinRT name of the first interface that
        /// LookupVtableEntries returns for it.
        /// </summary>
        private static string LookupRuntimeClassName(System.Type type)
        {
            // The text has the same form as in LookupVtableEntries, so a generic type must match
            // including its bracketed arguments.
            var name = type.ToString();
            switch (name)
            {
                // Here ObservableCollection shares a group with the other collections: its extra
                // change-notification entries do not change the IBindableVector name.
                case "System.Collections.Specialized.SingleItemReadOnlyList":
                case "System.Collections.ObjectModel.ObservableCollection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]":
                case "System.Collections.Specialized.ReadOnlyList":
                case "System.Collections.ObjectModel.ReadOnlyCollection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]":
                case "System.Collections.ObjectModel.Collection`1[Syncfusion.UI.Xaml.Data.ISummaryColumn]":
                    return "Microsoft.UI.Xaml.Interop.IBindableVector";
                case "Valmedor.SambesiDesktop.Core.Converters.VisiertToIconConverter":
                case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter":
                case "Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter":
                case "Valmedor.SambesiDesktop.Core.Converters.EnumToBoolConverter":
                case "Valmedor.SambesiDesktop.Core.Converters.VisiertToIconColorConverter":
                case "Valmedor.SambesiDesktop.Core.Converters.PixelsToGridLengthConverter":
                    return "Microsoft.UI.Xaml.Data.IValueConverter";
                case "Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel":
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1[Valmedor.SambesiBackend.Dto.Betriebstagebuch.BetriebsbuchFahrtDto]":
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1[Valmedor.SambesiBackend.Dto.Betriebstagebuch.BetriebsbuchPersonalDto]":
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.DetailContentViewModel`1[Valmedor.SambesiBackend.Dto.Betriebstagebuch.BetriebsbuchEintragDto]":
                case "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControlVm":
                case "Valmedor.SambesiDesktop.Core.Controls.MutationenListeVm":
                    return "Microsoft.UI.Xaml.Data.INotifyPropertyChanged";
                case "Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn":
                case "Syncfusion.UI.Xaml.DataGrid.GridTableSummaryRow":
                case "Syncfusion.UI.Xaml.Grids.ColumnBase`1[Syncfusion.UI.Xaml.Grids.SfGridBase]":
                case "Syncfusion.UI.Xaml.DataGrid.GridTimeColumn":
                case "Syncfusion.UI.Xaml.DataGrid.GridDateColumn":
                case "Syncfusion.UI.Xaml.DataGrid.GridTextColumn":
                case "Syncfusion.UI.Xaml.DataGrid.GridNumericColumn":
                case "Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn":
                    // IDisposable projects to IClosable on the WinRT side. The grid column types
                    // therefore report that name, even though their one entry is IDisposable.
                    return "Windows.Foundation.IClosable";
                case "Valmedor.SambesiDesktop.Core.Helper.GridCellHighlightStyleSelector":
                case "Valmedor.SambesiDesktop.Core.Helper.GridEntryAktivStyleSelector":
                    return "Microsoft.UI.Xaml.Controls.IStyleSelectorOverrides";
                case "Valmedor.SambesiDesktop.Core.Controls.TextBoxValidCharactersOnly":
                case "Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView":
                case "Syncfusion.UI.Xaml.Editors.SfComboBox":
                case "Syncfusion.UI.Xaml.Editors.SfAutoComplete":
                case "Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfAutoComplete":
                case "Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView":
                case "CommunityToolkit.WinUI.UI.Controls.GridSplitter":
                    // All seven control and view types report the first of their six entries, the
                    // UIElement overrides interface.
                    return "Microsoft.UI.Xaml.IUIElementOverrides";
                case "Prism.Commands.DelegateCommand`1[System.Object]":
                case "Prism.Commands.DelegateCommand`1[System.Collections.Generic.IEnumerable`1[System.Int32]]":
                case "Prism.Commands.DelegateCommand":
                    // System.Windows.Input.ICommand appears to WinRT as
                    // Microsoft.UI.Xaml.Input.ICommand, and that is the name the three Prism
                    // command types report.
                    return "Microsoft.UI.Xaml.Input.ICommand";
                case "Valmedor.SambesiDesktop.Core.strings.LocCore":
                    return "Microsoft.UI.Xaml.Markup.IMarkupExtensionOverrides";
            }

            // Unlisted types get no class name from this lookup, mirroring the null from
            // LookupVtableEntries.
            return null;
        }
    }
}
