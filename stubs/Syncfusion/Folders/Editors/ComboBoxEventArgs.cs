// Stand-in for the Syncfusion.Editors.WinUI combo box event args that folder 001 (SfComboBox) raises and does not hold.
namespace Syncfusion.UI.Xaml.Editors
{
    public class ComboBoxSelectionChangedEventArgs : EventArgs
    {
        public IList<object> AddedItems { get; internal set; }

        public IList<object> RemovedItems { get; internal set; }
    }

    public class ComboBoxInputSubmittedEventArgs : EventArgs
    {
        public string Text { get; internal set; }

        public object Item { get; set; }

        public bool Handled { get; set; }
    }
}
