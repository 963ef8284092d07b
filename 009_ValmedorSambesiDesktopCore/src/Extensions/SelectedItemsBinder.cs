/*
 * Keeps an SfComboBox's SelectedItems and an IList in two-way sync. The constructor copies the
 * list into the combo box once. Bind subscribes to SelectionChanged and, if the list raises
 * CollectionChanged, to that as well; UnBind removes both. Each side's adds and removes are
 * mirrored to the other, and an add is skipped when the item is already there.
 */
using Syncfusion.UI.Xaml.Editors;

using System.Collections;
using System.Collections.Specialized;

namespace Valmedor.SambesiDesktop.Core.Extensions {

    public class SelectedItemsBinder {

        public SelectedItemsBinder(SfComboBox comboBox, IList collection) {
            _comboBox = comboBox;
            _collection = collection;

            // This runs before Bind, so the selection changes made here do not flow back into the
            // list.
            _comboBox.SelectedItems.Clear();
            foreach (var item in _collection)
                _comboBox.SelectedItems.Add(item);
        }

        public void Bind() {
            _comboBox.SelectionChanged += ComboBoxSelectionChanged;
            if (_collection is INotifyCollectionChanged ncc)
                ncc.CollectionChanged += Collection_CollectionChanged;
        }

        public void UnBind() {
            _comboBox.SelectionChanged -= ComboBoxSelectionChanged;
            if (_collection is INotifyCollectionChanged ncc)
                ncc.CollectionChanged -= Collection_CollectionChanged;
        }

        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // The Contains check ends the echo: a mirrored add raises the other side's event,
            // which then finds the item already present. A Reset, whose item lists are null,
            // changes no selection.
            foreach (var item in e.NewItems ?? new object[] { })
                if (!_comboBox.SelectedItems.Contains(item))
                    _comboBox.SelectedItems.Add(item);
            foreach (var item in e.OldItems ?? new object[] { })
                _comboBox.SelectedItems.Remove(item);
        }

        private void ComboBoxSelectionChanged(object sender, ComboBoxSelectionChangedEventArgs e) {
            // Null AddedItems or RemovedItems are treated as empty, so a selection change without
            // item lists leaves the list as it is.
            foreach (var item in e.AddedItems ?? new object[] { })
                if (!_collection.Contains(item))
                    _collection.Add(item);
            foreach (var item in e.RemovedItems ?? new object[] { })
                _collection.Remove(item);
        }

        private readonly SfComboBox _comboBox;
        private readonly IList _collection;
    }

}
