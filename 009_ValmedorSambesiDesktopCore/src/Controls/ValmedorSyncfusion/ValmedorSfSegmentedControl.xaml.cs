/*
 * Wraps a Syncfusion segmented control in a user control that exposes Items, SelectedItem,
 * FontIconFontFamily and IsReadonly as dependency properties. What it shows comes from
 * ItemsSource. ItemsSource is either the full Items collection or, while read-only, a one-item
 * collection holding just the selected item. Setters that change what ItemsSource should return
 * raise PropertyChanged for it. The read-only setter also disables the inner control. A separate
 * bindable model holds an id, name, glyph text and glyph brush.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Syncfusion.UI.Xaml.Editors;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media.Imaging;
using System.ComponentModel.Design;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Navigation;

namespace Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion
{
    public sealed partial class ValmedorSfSegmentedControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts with an empty handler so the setters can raise the event without a null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (_, _) => { };

        public ValmedorSfSegmentedControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilt on every read, so a read-only control returns a new collection each time.
        /// Listeners only see changes through the PropertyChanged calls below.
        /// </summary>
        ObservableCollection<object> ItemsSource =>
            IsReadonly ? 
            new ObservableCollection<object>() { SelectedItem } :
            Items;

        public ObservableCollection<object> Items
        {
            get { return (ObservableCollection<object>)GetValue(ItemsProperty); }
            set {
                SetValue(ItemsProperty, value);
                // Outside read-only mode ItemsSource is this collection, so listeners must re-read
                // it.
                PropertyChanged(this, new PropertyChangedEventArgs(
                    nameof(ItemsSource)
                ));
            }
        }

        public object SelectedItem
        {
            get { return (object)GetValue(SelectedItemProperty); }
            set
            {
                SetValue(SelectedItemProperty, value);
                // While read-only the shown list holds only the selected item, so it must be re-read.
                if (IsReadonly)
                    PropertyChanged(this, new PropertyChangedEventArgs(
                        nameof(ItemsSource)
                    ));
            }
        }

        public bool IsReadonly
        {
            get { return (bool)GetValue(IsReadonlyProperty); }
            set
            {
                SetValue(IsReadonlyProperty, value);
                // Switching modes swaps ItemsSource between the full list and the one-item list,
                // so it is announced whether the value changed or not.
                PropertyChanged(this, new PropertyChangedEventArgs(
                    nameof(ItemsSource)
                ));
                // Reads the value just stored, so the inner control is disabled exactly while
                // read-only and its single segment cannot be changed.
                SfSegmentedControl.IsEnabled = !IsReadonly;
            }
        }


        public FontFamily FontIconFontFamily
        {
            get => 
                (FontFamily)GetValue(FontIconFontFamilyProperty);
            set 
                => SetValue(FontIconFontFamilyProperty, value);
        }



        // Using a DependencyProperty as the backing store for Items.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ItemsProperty =
            DependencyProperty.Register("Items", typeof(ObservableCollection<object>), typeof(ValmedorSfSegmentedControl), new PropertyMetadata(null));



        // Using a DependencyProperty as the backing store for SelectedItem.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(ValmedorSfSegmentedControl), new PropertyMetadata(null));


        /// <summary>
        /// Backing store for FontIconFontFamily, with no font family (null) by default.
        /// </summary>
        public static readonly DependencyProperty FontIconFontFamilyProperty =
            DependencyProperty.Register("FontIconFontFamily", typeof(FontFamily), typeof(ValmedorSfSegmentedControl), new PropertyMetadata(null));


        /// <summary>
        /// Defaults to false, so all Items are shown until it is set.
        /// </summary>
        public static readonly DependencyProperty IsReadonlyProperty =
            DependencyProperty.Register("IsReadonly", typeof(bool), typeof(ValmedorSfSegmentedControl), new PropertyMetadata(false));

    }

    /// <summary>
    /// Each setter goes through Prism's SetProperty, which stores the value and raises
    /// PropertyChanged only when it differs from the current one.
    /// </summary>
    public class ValmedorSfSegmentedModel : Prism.Mvvm.BindableBase
    {
        private string _name = string.Empty;
        private string _glyph = string.Empty;
        /// <summary>
        /// Starts as a transparent brush rather than null, so a glyph color is present before any
        /// caller assigns one.
        /// </summary>
        private SolidColorBrush _glyphColor = new SolidColorBrush(Colors.Transparent);
        private int _id;

        public int Id
        {
            get { return _id; }
            set { SetProperty(ref _id, value); }
        }


        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        public string Glyph
        {
            get { return _glyph; }
            set { SetProperty(ref _glyph, value); }
        }

        public SolidColorBrush GlyphColor
        {
            get { return _glyphColor; ; }
            set { SetProperty(ref _glyphColor, value); }
        }
    }


}
