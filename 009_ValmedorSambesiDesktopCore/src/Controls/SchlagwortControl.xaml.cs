#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Microsoft.UI.Xaml;
using Valmedor.SambesiBackend.Shared.Util;
using Valmedor.SambesiDesktop.Core.Enums;
using Syncfusion.UI.Xaml.Editors;

namespace Valmedor.SambesiDesktop.Core.Controls
{
    /// <summary>
    /// SchlagwortControl
    /// </summary>
    public sealed partial class SchlagwortControl : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Keeps Schlagwoerter in step with the selection of the autocomplete box.
        /// </summary>
        public SchlagwortControl()
        {
            // The default values in the property metadata are single collections shared by every
            // instance. Fresh ones here give each control its own until a binding replaces them.
            Schlagwoerter = new global::System.Collections.ObjectModel.ObservableCollection<string>();
            SuggestedSchlagwoerter = new global::System.Collections.ObjectModel.ObservableCollection<string>();
            InitializeComponent();
        }

        /// <summary>
        /// Schlagwoerter Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty SchlagwoerterProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                nameof(Schlagwoerter),
                typeof(global::System.Collections.ObjectModel.ObservableCollection<string>),
                typeof(global::Valmedor.SambesiDesktop.Core.Controls.SchlagwortControl),
                new global::Microsoft.UI.Xaml.PropertyMetadata(new global::System.Collections.ObjectModel.ObservableCollection<string>())
            );

        /// <summary>
        /// Gets or sets the selected keywords.
        /// </summary>
        public global::System.Collections.ObjectModel.ObservableCollection<string> Schlagwoerter
        {
            get
            {
                return (global::System.Collections.ObjectModel.ObservableCollection<string>)GetValue(SchlagwoerterProperty);
            }
            set
            {
                SetValue(SchlagwoerterProperty, value);
            }
        }

        /// <summary>
        /// SuggestedSchlagwoerter Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty SuggestedSchlagwoerterProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                nameof(SuggestedSchlagwoerter),
                typeof(global::System.Collections.ObjectModel.ObservableCollection<string>),
                typeof(global::Valmedor.SambesiDesktop.Core.Controls.SchlagwortControl),
                new global::Microsoft.UI.Xaml.PropertyMetadata(new global::System.Collections.ObjectModel.ObservableCollection<string>())
            );

        /// <summary>
        /// Gets or sets the keywords offered for selection.
        /// </summary>
        public global::System.Collections.ObjectModel.ObservableCollection<string> SuggestedSchlagwoerter
        {
            get
            {
                return (global::System.Collections.ObjectModel.ObservableCollection<string>)GetValue(SuggestedSchlagwoerterProperty);
            }
            set
            {
                SetValue(SuggestedSchlagwoerterProperty, value);
            }
        }

        private void AddToCollection(object sender, AutoCompleteInputSubmittedEventArgs e)
        {
            // Trimmed input; empty or whitespace-only text is ignored.
            var value = AutoCompleteSchlagwoerter.Text?.Trim();
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            // Added to the suggestions first so the box can select it as one of its items. First
            // returns the first entry equal to the text.
            SuggestedSchlagwoerter.Add(value);
            AutoCompleteSchlagwoerter.SelectedItems?.Add(SuggestedSchlagwoerter.First(s => s == value));
        }

        private void AutoCompleteSchlagwoerter_OnLoaded(object sender, RoutedEventArgs e)
        {
            // The handler is detached while the box is filled from Schlagwoerter, so this filling
            // is not written back into Schlagwoerter a second time.
            AutoCompleteSchlagwoerter.SelectionChanged -= AutoCompleteSchlagwoerter_OnSelectionChanged;
            // Runs on every Loaded, so each load resets the box's selection from Schlagwoerter.
            AutoCompleteSchlagwoerter.SelectedItems?.Clear();
            AutoCompleteSchlagwoerter.SelectedItems?.AddRange(Schlagwoerter);
            AutoCompleteSchlagwoerter.SelectionChanged += AutoCompleteSchlagwoerter_OnSelectionChanged;
        }

        private void AutoCompleteSchlagwoerter_OnSelectionChanged(object sender, AutoCompleteSelectionChangedEventArgs e)
        {
            // Removals are applied before additions. Remove drops only the first equal entry.
            // OfType skips nulls and non-string items.
            if (e.RemovedItems != null)
            {
                foreach (var removed in e.RemovedItems.OfType<string>())
                {
                    Schlagwoerter.Remove(removed);
                }
            }

            if (e.AddedItems != null)
            {
                foreach (var added in e.AddedItems.OfType<string>())
                {
                    Schlagwoerter.Add(added);
                }
            }
        }
    }
}


namespace Valmedor.SambesiDesktop.Core.Controls.Sidebar
{
    /// <summary>
    /// This class defines which SidebarTabs are available for the sidebar and which of them are active.
    /// </summary>
    public class SidebarConfiguration
    {
        public SidebarConfiguration(IDictionary<ESideBarNavigationAction, Type> visibleTabs)
        {
            VisibleTabs = visibleTabs.ToImmutableDictionary();
            // The active tab starts as the first entry the given dictionary enumerates; there is
            // none when it is empty.
            if (visibleTabs.Any())
            {
                ActiveTab = visibleTabs.First();
            }
        }

        private SidebarConfiguration()
        {
            // Empty has no tabs and no active tab.
            VisibleTabs = ImmutableSortedDictionary<ESideBarNavigationAction, Type>.Empty;
            ActiveTab = default;
        }
        
        public static SidebarConfiguration Empty { get; } = new SidebarConfiguration();

        public IImmutableDictionary<ESideBarNavigationAction, Type> VisibleTabs { get; }

        public KeyValuePair<ESideBarNavigationAction, Type>? ActiveTab { get; private set; }

        public void SetActiveTab(ESideBarNavigationAction? newActiveTabType)
        {
            // null leaves no tab active.
            if (newActiveTabType == null)
            {
                ActiveTab = null;
                return;
            }

            // Only tabs of this configuration can be activated; any other throws.
            if (!VisibleTabs.ContainsKey(newActiveTabType.Value))
            {
                throw new ArgumentOutOfRangeException(
                    $"Cannot activate Tab '{newActiveTabType}' because it is not in the current configuration");
            }
            // Keys are unique, so Single finds exactly one entry.
            ActiveTab = VisibleTabs.Single(t => t.Key == newActiveTabType);
        }
    }
}
