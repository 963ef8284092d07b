// Stand-in for the Syncfusion.Editors.WinUI token types (TokenItem, ComboBoxTokenItem, TokenContainer) that folder 001 (DropDownListBase, SfComboBox) uses and does not hold.
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml.Controls;

namespace Syncfusion.UI.Xaml.Editors
{
    public class TokenItem : ContentControl
    {
        internal bool ShowEditableTextBox { get; set; }
    }

    public class ComboBoxTokenItem : TokenItem
    {
    }

    /// <summary>
    /// The list of tokens (one per selected item) shown in the selection box in multiple selection.
    /// </summary>
    internal class TokenContainer : ListView, IDisposable
    {
        internal DropDownListBase Owner { get; set; }

        internal ObservableCollection<object> InnerItemsSource { get; set; }

        public void Dispose()
        {
            this.Owner = null;
            this.InnerItemsSource = null;
        }
    }
}
