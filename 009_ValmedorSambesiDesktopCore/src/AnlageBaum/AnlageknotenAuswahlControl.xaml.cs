/*
 * Exposes a tree of AnlageKnotenTreeDto nodes and a selected node as bindable dependency
 * properties, and keeps the selection visible by expanding nodes. When SelectedAnlageKnoten
 * changes to a node, the static change callback expands that node if it has children, then walks
 * its Parent chain and expands each ancestor up to the root. Clearing the selection to null
 * changes nothing, and nothing is ever collapsed here.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Syncfusion.UI.Xaml.TreeView;
using System.Collections.ObjectModel;
using System.Linq;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Valmedor.SambesiDesktop.Core.AnlageBaum
{
    public sealed partial class AnlageknotenAuswahlControl : UserControl
    {
        /// <summary>
        /// Holds the top-level nodes for the tree and is null until it is bound or set.
        /// </summary>
        public static readonly DependencyProperty RootKnotenProperty =
            DependencyProperty.Register(
                nameof(RootKnoten),
                typeof(ObservableCollection<AnlageKnotenTreeDto>),
                typeof(AnlageknotenAuswahlControl),
                new PropertyMetadata(null));

        /// <summary>
        /// Defaults to null. Only a real change of value runs SelectedAnlageKnotenPropertyChanged,
        /// so setting the same node again does not re-expand anything.
        /// </summary>
        public static readonly DependencyProperty SelectedAnlageKnotenProperty =
            DependencyProperty.Register(
                nameof(SelectedAnlageKnoten),
                typeof(AnlageKnotenTreeDto),
                typeof(AnlageknotenAuswahlControl),
                new PropertyMetadata(null, SelectedAnlageKnotenPropertyChanged));

        public AnlageknotenAuswahlControl()
        {
            InitializeComponent();
        }

        public ObservableCollection<AnlageKnotenTreeDto> RootKnoten
        {
            get => (ObservableCollection<AnlageKnotenTreeDto>)GetValue(RootKnotenProperty);
            set => SetValue(RootKnotenProperty, value);
        }

        public AnlageKnotenTreeDto SelectedAnlageKnoten
        {
            get => (AnlageKnotenTreeDto)GetValue(SelectedAnlageKnotenProperty);
            set => SetValue(SelectedAnlageKnotenProperty, value);
        }

        private static void SelectedAnlageKnotenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is not AnlageKnotenTreeDto anlageKnoten)
                return;

            // Only a node with children is opened, and a leaf's IsExpanded stays as it was.
            if (anlageKnoten.Children.Any())
                anlageKnoten.IsExpanded = true;

            // The walk starts at the parent because the node itself was handled above. For a leaf
            // C under B under root A, B and then A get expanded, and the walk ends at A's null
            // Parent.
            ExpandToTop(anlageKnoten.Parent);   
        }

        private static void ExpandToTop(AnlageKnotenTreeDto? anlageKnoten)
        {
            while(anlageKnoten is not null)
            {
                // An expanded ancestor may still sit below a collapsed one, so the walk
                // always continues up to the root.
                if (!anlageKnoten.IsExpanded)
                    anlageKnoten.IsExpanded = true;

                anlageKnoten = anlageKnoten.Parent;
            }
        }
    }
}
