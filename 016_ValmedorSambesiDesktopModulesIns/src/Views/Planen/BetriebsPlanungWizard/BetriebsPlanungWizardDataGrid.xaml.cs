/*
 * A user control that lets a host view bind four values into its grid markup: the row source, a
 * busy flag, the collection of selected rows and whether one column is shown. Each value is a
 * static dependency property registration paired with a CLR wrapper that only calls GetValue or
 * SetValue. No change callbacks are registered, so the control reacts to these values only through
 * bindings in its markup. SelectedItems is registered through the Syncfusion grid helper instead
 * of the plain registration used by the others.
 */
namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard
{
    /// <summary>
    /// BetriebsPlanungWizardDataGrid
    /// </summary>
    public sealed partial class BetriebsPlanungWizardDataGrid : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        public BetriebsPlanungWizardDataGrid()
        {
            // Must stay first in the constructor, because named elements and bindings from the
            // markup do not exist until it has run.
            InitializeComponent();
        }

        /// <summary>
        /// ItemsSourceProperty
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty ItemsSourceProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                "ItemsSource",
                typeof(object),
                typeof(global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard.BetriebsPlanungWizardDataGrid),
                new global::Microsoft.UI.Xaml.PropertyMetadata(null)
            );

        /// <summary>
        /// IsBusyProperty
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty IsBusyProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                "IsBusy",
                typeof(bool),
                typeof(global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard.BetriebsPlanungWizardDataGrid),
                new global::Microsoft.UI.Xaml.PropertyMetadata(false)
            );

        /// <summary>
        /// SelectedItemsProperty
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty SelectedItemsProperty =
            global::Syncfusion.UI.Xaml.Grids.GridDependencyProperty.Register(
                "SelectedItems",
                typeof(global::System.Collections.ObjectModel.ObservableCollection<global::System.Object>),
                typeof(global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard.BetriebsPlanungWizardDataGrid),
                new global::Syncfusion.UI.Xaml.Grids.GridPropertyMetadata(null)
            );

        /// <summary>
        /// IsAksCodeVisibleProperty
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty IsAksCodeVisibleProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                "IsAksCodeVisible",
                typeof(bool),
                typeof(global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard.BetriebsPlanungWizardDataGrid),
                new global::Microsoft.UI.Xaml.PropertyMetadata(false)
            );

        /// <summary>
        /// ItemsSource
        /// </summary>
        public object ItemsSource
        {
            // Null until a host binds or sets it; the type is object, so no value is checked or
            // rejected here.
            get => this.GetValue(ItemsSourceProperty);
            // Bindings write through SetValue directly rather than this setter, so logic added
            // here would not run for bound updates.
            set => this.SetValue(ItemsSourceProperty, value);
        }

        /// <summary>
        /// IsBusy
        /// </summary>
        public bool IsBusy
        {
            // The unboxing cast holds because the property is registered as bool with a default of
            // false.
            get => (bool)this.GetValue(IsBusyProperty);
            set => this.SetValue(IsBusyProperty, value);
        }

        /// <summary>
        /// SelectedItems
        /// </summary>
        public global::System.Collections.ObjectModel.ObservableCollection<global::System.Object> SelectedItems
        {
            // Returns null until a collection is supplied, because the registered default is null;
            // callers must check before adding items.
            get => (global::System.Collections.ObjectModel.ObservableCollection<global::System.Object>)this.GetValue(SelectedItemsProperty);
            // Assigning replaces the whole instance, so code still holding the previous collection
            // no longer sees changes made through this property.
            set => this.SetValue(SelectedItemsProperty, value);
        }

        /// <summary>
        /// IsAksCodeVisible
        /// </summary>
        public bool IsAksCodeVisible
        {
            // Bound one-way, inverted, to the IsHidden flag of the text column, so true here shows
            // that column and false hides it. Defaults to false.
            get => (bool)this.GetValue(IsAksCodeVisibleProperty);
            // Bound updates bypass this setter as well, so column visibility can only follow the
            // stored value, not code added here.
            set => this.SetValue(IsAksCodeVisibleProperty, value);
        }
    }
}
