/*
 * Holds the objects shown as overlay items, with the usual ObservableCollection notifications. It
 * rejects null items and, while IsReadOnly is set, refuses writes made from outside. Public edits
 * reach the overridden modifier methods, and each of these runs the write check first. The
 * internal methods raise the private IsInternalCall flag around their call so that the check lets
 * them through. AddRange appends a batch and raises one Add notification for it.
 */
using System;
using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.UI.Controls
{
    /// <include file='UI/Controls/OverlayItemsCollection.xml' path='Class[@name="OverlayItemsCollection"]/Corporation/*' />
    public sealed class OverlayItemsCollection : ObservableCollection<object>, System.Collections.IList, System.Collections.Generic.ICollection<object>
    {
        #region Constructor

        internal OverlayItemsCollection() { }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Both explicit interface members return the settable IsReadOnly, so code holding the
        /// collection as IList or ICollection&lt;object&gt; sees the same read-only state.
        /// </summary>
        bool System.Collections.IList.IsReadOnly => IsReadOnly;

        bool System.Collections.Generic.ICollection<object>.IsReadOnly => IsReadOnly;

        #endregion Properties

        #region Public Properties

        /// <include file='UI/Controls/OverlayItemsCollection.xml' path='Class[@name="OverlayItemsCollection"]/Property[@name="IsReadOnly"]/Docs/*' />
        public bool IsReadOnly { get; internal set; }

        #endregion Public Properties

        #region Internal features

        private bool IsInternalCall { get; set; }

        internal void AddRange(System.Collections.IEnumerable source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // This is the starting index of the batch: with 3 items present and 2 added, the
            // single notification reports them at index 3.
            var index = this.Count;
            var addedItems = new System.Collections.Generic.List<object>();
            foreach (object item in source)
            {
                if (item == null)
                {
                    throw new ArgumentException("Null items not allowed in OverlayItemsCollection", nameof(source));
                }

                // Items is written directly, which skips InsertItem and the read-only check; if a
                // null turns up partway, the items before it stay in the list and no notification
                // is raised.
                Items.Add(item);
                addedItems.Add(item);
            }

            // This is raised even for an empty source, with an empty item list.
            OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Add, addedItems, index));
        }

        /// <summary>
        /// This goes through Add, so the overridden InsertItem still rejects null; the flag only
        /// lets it pass the read-only check.
        /// </summary>
        internal void AddInternal(object item) { IsInternalCall = true; this.Add(item); IsInternalCall = false; }
        /// <summary>
        /// This calls the base method directly, so neither the null check nor the read-only check
        /// in the overrides runs.
        /// </summary>
        internal void InsertInternal(int index, object item) { IsInternalCall = true; base.InsertItem(index, item); IsInternalCall = false; }
        internal void MoveInternal(int oldIndex, int newIndex) { IsInternalCall = true; base.MoveItem(oldIndex, newIndex); IsInternalCall = false; }
        internal void RemoveAtInternal(int index) { IsInternalCall = true; base.RemoveItem(index); IsInternalCall = false; }
        /// <summary>
        /// The base method is handed the index IndexOf returns; an item not in the list is
        /// ignored.
        /// </summary>
        internal void RemoveInternal(object item) { var index = this.IndexOf(item); if (index < 0) { return; } IsInternalCall = true; base.RemoveItem(index); IsInternalCall = false; }
        internal void ClearInternal() { IsInternalCall = true; base.ClearItems(); IsInternalCall = false; }
        #endregion Internal features

        #region Modifier Methods

        /// <exclude />
        protected override void InsertItem(int index, object item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            CheckCanWriteAndRaiseExceptionIfNecessary();
            base.InsertItem(index, item);
        }

        /// <exclude />
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            CheckCanWriteAndRaiseExceptionIfNecessary();
            base.MoveItem(oldIndex, newIndex);
        }

        /// <exclude />
        protected override void RemoveItem(int index)
        {
            CheckCanWriteAndRaiseExceptionIfNecessary();
            base.RemoveItem(index);
        }

        /// <exclude />
        protected override void SetItem(int index, object item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            CheckCanWriteAndRaiseExceptionIfNecessary();
            base.SetItem(index, item);
        }

        /// <exclude />
        protected override void ClearItems()
        {
            CheckCanWriteAndRaiseExceptionIfNecessary();
            base.ClearItems();
        }

        #endregion Modifier Methods

        private void CheckCanWriteAndRaiseExceptionIfNecessary()
        {
            // Internal calls pass even in read-only mode, and when IsReadOnly is false every write
            // passes.
            if (IsReadOnly && !IsInternalCall)
            {
                throw new InvalidOperationException("Collection is in non writeable mode");
            }
        }
    }
}
