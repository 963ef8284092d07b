/*
 * Builds tree nodes from nested data, where each item's children come from one of its own
 * properties, chosen per item type by hierarchy property descriptors or by the tree's
 * ChildPropertyName. RequestTreeItems decides whether a node's children load now or are left to
 * LoadOnDemandCommand, reads the child source, hands it to PopulateTreeNodes, and then applies
 * expand and selection state mapped from bool properties on the item. The validation and update
 * methods for those mappings are also called from the base view's property-change handling.
 * PropertyDescriptorExtensions reads and writes values by property path, with dotted segments and
 * one bracketed index per segment, through TypeDescriptor property descriptors.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Microsoft.UI.Xaml.Data;
using Windows.Foundation;

namespace Syncfusion.UI.Xaml.TreeView
{
    /// <summary>
    /// Each node's children are read from a property of its item, so loading follows the shape of
    /// the bound data.
    /// </summary>
    internal class TreeNestedCollectionView : TreeQueryableCollectionView
    {
        #region Constructor 

        public TreeNestedCollectionView(System.Collections.IEnumerable source, ITreeCollectionView treeView)
            : base(source, treeView)
        {

        }
        #endregion

        #region Private Method

        private object GetOrderSource(object source, string name)
        {
            // Looks up a public property by exact name through reflection and returns its value,
            // or null when the type has no such property.
            var pro = source.GetType().GetProperty(name);
            if (pro != null)
                return pro.GetValue(source);
            else
                return null;
        }
        #endregion

        #region Internal Method

        /// <summary>
        /// Handles one request. Root requests take ItemsSource; a child request first decides
        /// whether loading is left to LoadOnDemandCommand and otherwise reads the child source from
        /// the item. When CanAddChildNode is set, the items become nodes and, if a descriptor
        /// matched, the node's expand and selection state is applied from its item.
        /// </summary>
        internal override void RequestTreeItems(TreeViewRequestTreeItemsEventArgs e)
        {

            // A node that already has children is left as it is.
            if (e.ParentNode != null && e.ParentNode.ChildNodes.Any())
            {
                return;
            }
            else
            {
                HierarchyPropertyDescriptor targetDiscriptor = null;

                if (e.ParentItem == null)
                {
                    e.ChildItems = this.treeView.ItemsSource as IEnumerable;
                }
                else
                {
                    if (e.ParentNode != null && this.treeView.LoadOnDemandCommand != null)
                    {
                        // CanExecute with the parent node decides whether the command, rather than
                        // this view, should load the children.
                        var result = this.treeView.LoadOnDemandCommand.CanExecute(e.ParentNode);
                        // WPF-69853- checked loadondemand condition checking for all hierarchical descriptors.
                        if (this.treeView.HierarchyPropertyDescriptors.Count > 0)
                        {
                            // Stops at the first descriptor whose mapped expand and select values
                            // are both not true while the command can execute: the node is marked
                            // as having children and left unloaded.
                            foreach (var item in this.treeView.HierarchyPropertyDescriptors)
                            {
                                var nodeCollection = TypeDescriptor.GetProperties(item.TargetType);
                                var isexpanded = nodeCollection.GetValue(e.ParentNode.Content, item.IsExpandedPropertyName);
                                var isSelected = nodeCollection.GetValue(e.ParentNode.Content, item.IsSelectedPropertyName);
                                // Each descriptor's expand and select values are read as bool.
                                // A null value, which an unmapped or missing property gives,
                                // counts as false. A node that is neither expanded nor selected stays
                                // unloaded, and the command fills it later.
                                if ((!(isexpanded is true) && !(isSelected is true)) && result)
                                {
                                    e.ParentNode.HasChildNodes = result;
                                    return;
                                }
                                // Reached only with an empty ChildNodes, since a node with
                                // children returned at the top, so this sets false and the child
                                // source is read below.
                                if (e.ParentNode.ChildNodes.Any())
                                    e.ParentNode.HasChildNodes = true;
                                else
                                    e.ParentNode.HasChildNodes = false;
                            }
                        }
                        else
                        {
                            // Without descriptors, a command that can execute always leaves the
                            // node unloaded but marked as having children.
                            if (result)
                            {
                                e.ParentNode.HasChildNodes = result;
                                return;
                            }
                            if (e.ParentNode.ChildNodes.Any())
                            {
                                e.ParentNode.HasChildNodes = true;
                            }
                            else
                            {
                                e.ParentNode.HasChildNodes = false;
                            }
                        }
                    }

                    // The child property comes from the first descriptor whose TargetType equals
                    // the item's exact runtime type, so an item of a derived type falls back to
                    // the tree's ChildPropertyName.
                    if (!e.ParentNode.HasChildNodes)
                    {
                        if (this.treeView.HierarchyPropertyDescriptors != null)
                        {
                            foreach (var item in this.treeView.HierarchyPropertyDescriptors)
                            {
                                if (item.TargetType == e.ParentItem.GetType())
                                {
                                    e.ChildItems = this.GetChildSource(e.ParentItem, item.ChildPropertyName);
                                    targetDiscriptor = item;
                                    break;
                                }
                            }
                        }
                        if (targetDiscriptor == null)
                        {
                            e.ChildItems = this.GetChildSource(e.ParentItem, this.treeView.ChildPropertyName);
                        }

                        // Before nodes exist, only a source that raises collection changes marks
                        // the node as having children. Example: an ObservableCollection gives true
                        // and a List gives false; when population runs below, PopulateNodes resets
                        // the flag from the nodes it actually creates.
                        if (e.ChildItems is INotifyCollectionChanged)
                        {
                            e.ParentNode.HasChildNodes = true;
                        }
                        else
                        {
                            e.ParentNode.HasChildNodes = false;
                        }
                    }
                }
                if (e.CanAddChildNode)
                {
                    this.PopulateTreeNodes(e);

                    // In Instant mode the new children are requested at once, so the whole
                    // hierarchy is built up front; OnDemand leaves them for later requests.
                    if (this.treeView.NodePopulationMode == TreeNodePopulationMode.Instant && e.ParentNode != null && e.ParentNode.ChildNodes.Any())
                    {
                        this.RequestTreeItems(e.ParentNode.ChildNodes);
                    }

                    // Expand and selection mapping is applied only when a descriptor matched in
                    // this call; nodes loaded through ChildPropertyName, or left to the command,
                    // get neither.
                    if (e.ParentNode != null)
                    {
                        if (targetDiscriptor != null)
                        {
                            // Expand state is applied only to a node that has children, and the
                            // check throws if the mapped value is null or not bool.
                            if (e.ParentNode.HasChildNodes && ValidateExpandStateMappingName(targetDiscriptor, e.ParentNode))
                            {
                                UpdateExpandedState(targetDiscriptor, e.ParentNode);
                            }

                            if (ValidateSelectedStateMappingName(targetDiscriptor, e.ParentNode))
                            {
                                // In OnDemand mode the freshly created children also take their
                                // selection from their items here, along with the parent.
                                if (this.treeView.NodePopulationMode == TreeNodePopulationMode.OnDemand)
                                {
                                    foreach (var childNode in e.ParentNode.ChildNodes)
                                        UpdateSelectionState(targetDiscriptor, childNode);
                                }
                                UpdateSelectionState(targetDiscriptor, e.ParentNode);
                            }
                        }

                    }
                    targetDiscriptor = null;
                }
            }
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Returns the named property's value when it is enumerable and null otherwise; a string
        /// value is enumerable too and would be treated as a sequence of characters.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Reviewed. Suppression is OK here.")]
        public IEnumerable GetChildSource(object record, string propertyName)
        {
            return TreeViewCollectionHelper.GetValue(record, propertyName) as IEnumerable;
        }


        #region Expanding

        internal static bool ValidateExpandStateMappingName(HierarchyPropertyDescriptor hierarchyPropertyDescriptor, TreeViewNode node)
        {
            // Decides whether an expand mapping applies: false when no property name is mapped,
            // true when the item's value is a bool. A null value throws, which covers a missing or
            // misspelled property (GetValue returns null for those) as well as a bool? holding
            // null; a value of any other type throws too.
            if (string.IsNullOrEmpty(hierarchyPropertyDescriptor.IsExpandedPropertyName))
                return false;
            else
            {
                var propertyDescriptorCollection = TypeDescriptor.GetProperties(hierarchyPropertyDescriptor.TargetType);
                var value = propertyDescriptorCollection.GetValue(node.Content, hierarchyPropertyDescriptor.IsExpandedPropertyName);

                if (value != null)
                {
                    if (value.GetType() == typeof(bool))
                        return true;
                    else
                        throw new System.Exception("IsExpandedPropertyName must be bool type");
                }
                else
                {
                    throw new System.Exception("Invalid IsExpandedPropertyName value provided");
                }
            }
        }

        internal void UpdateExpandedState(HierarchyPropertyDescriptor hierarchyPropertyDescriptor, TreeViewNode treeViewNode)
        {
            // Only expands: a true value calls ExpandNode, while false or null leaves the node as
            // it is, so this never collapses a node.
            if (hierarchyPropertyDescriptor == null)
                return;

            var isExpanded = TreeViewCollectionHelper.GetValue(treeViewNode.Content, hierarchyPropertyDescriptor.IsExpandedPropertyName);

            if (isExpanded != null && (bool)isExpanded)
                treeView.ExpandNode(treeViewNode);

        }

        #endregion

        #region Selection State

        internal static bool ValidateSelectedStateMappingName(HierarchyPropertyDescriptor hierarchyPropertyDescriptor, TreeViewNode node)
        {
            // Same rules as the expand check, applied to the selected-state property.
            if (string.IsNullOrEmpty(hierarchyPropertyDescriptor.IsSelectedPropertyName))
                return false;
            else
            {
                var propertyDescriptorCollection = TypeDescriptor.GetProperties(hierarchyPropertyDescriptor.TargetType);
                var value = propertyDescriptorCollection.GetValue(node.Content, hierarchyPropertyDescriptor.IsSelectedPropertyName);

                if (value != null)
                {
                    if (value.GetType() == typeof(bool))
                        return true;
                    else
                        throw new System.Exception("IsSelectedPropertyName must be bool type");
                }
                else
                {
                    throw new System.Exception("Invalid IsSelectedPropertyName value provided");
                }
            }
        }

        internal void UpdateSelectionState(HierarchyPropertyDescriptor hierarchyPropertyDescriptor, TreeViewNode treeViewNode)
        {
            // Reconciles selection with the item's mapped value. It acts when the value is true,
            // or when it is false while the node is selected; false on an unselected node, or
            // null, does nothing. SelectionMode None returns early, as does a true value for an
            // item already in SelectedItems.
            if (hierarchyPropertyDescriptor == null)
                return;

            var isSelected = TreeViewCollectionHelper.GetValue(treeViewNode.Content, hierarchyPropertyDescriptor.IsSelectedPropertyName);

            if (isSelected != null && ((bool)isSelected || ((bool)isSelected != treeViewNode.IsSelected)))
            {
                SfTreeView treeView = (this.treeView as SfTreeView);
                var item = treeViewNode.Content;
                if (treeView.SelectionMode == SelectionMode.None) return;
                // A null SelectedItems is replaced by an empty collection before the controller is
                // called.
                if (treeView.SelectedItems == null)
                    treeView.SelectedItems = new ObservableCollection<object>();
                else if ((bool)isSelected && treeView.SelectedItems.Contains(item))
                    return;
                // The item goes to the controller for the current mode; modes other than Multiple
                // and Extended use single selection, and Extended passes whether Shift is
                // currently held.
                switch (treeView.SelectionMode)
                {
                    case SelectionMode.Multiple:
                        treeView.SelectionController.ProcessMultipleSelection(null, item);
                        break;
                    case SelectionMode.Extended:
                        treeView.SelectionController.ProcessExtendedSelection(null, SelectionController.CheckShiftKeyPressed(), item);
                        break;
                    default:
                        treeView.SelectionController.ProcessSingleSelection(null, item);
                        break;
                }
            }
            
        }

        #endregion


        #endregion
    }

    /// <summary>
    /// Reads and writes values on objects by property path through PropertyDescriptor lookup, with
    /// dotted paths and one bracketed index per segment.
    /// </summary>
    internal static class PropertyDescriptorExtensions
    {
        #region Get Method 

        public static object GetValue(this PropertyDescriptorCollection propertyDescriptorCollection, object record, string columnName)
        {
            // Returns null when any argument is null or a simple name has no matching descriptor;
            // simple names are matched by Find with case ignored.
            if (columnName == null || record == null || propertyDescriptorCollection == null)
            {
                return null;
            }

            var tempItemProperties = propertyDescriptorCollection;

            // Any '.' or '[' makes a path, so "Tags[2]" has no dot but still takes the path branch
            // as a one-segment list.
            bool isComplexField = columnName.Contains(".", System.StringComparison.Ordinal) || columnName.Contains("[", System.StringComparison.Ordinal);

            if (!isComplexField)
            {
                var property = tempItemProperties.Find(columnName, true);

                if (property == null)
                {
                    return null;
                }

                return property.GetValue(record);
            }
            else
            {
                var propertyNameList = columnName.Split(new char[] { '.' });
                return GetComplexPropertyValue(propertyNameList, tempItemProperties, record);
            }
        }


        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails",
            Justification = "Reviewed. Suppression is OK here.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Globalization", "CA1305:Specify IFormatProvider",
               Justification = "Reviewed. Suppression is OK here.")]
        public static object GetComplexPropertyValue(string[] propertyNameList, PropertyDescriptorCollection tempItemProperties, object record)
        {
            // Walks the path one segment at a time. Example "Orders[1].Total": the segment
            // "Orders[1]" reads Orders from record and takes element 1 of an array, or Item with
            // index 1 otherwise; "Total" is then looked up on that element's own properties. A
            // missing property or a null at any step returns null.
            var tempItem = record;

            for (var i = 0; i < propertyNameList.Length; i++)
            {
                string propName = propertyNameList[i];
                string indexerValue = string.Empty;
                var isIndexerProperty = IsIndexerProperty(ref propName, ref indexerValue);

                var property = tempItemProperties.Find(propName, true);

                if (property != null)
                {
                    tempItem = property.GetValue(tempItem);
                }
                else
                    return null;

                if (tempItem == null)
                    return null;
                if (isIndexerProperty)
                {
                    try
                    {
                        if (tempItem.GetType().IsArray)
                        {
                            int index = System.Convert.ToInt32(indexerValue);
                            var arrayElement = (System.Array)tempItem;
                            tempItem = arrayElement.GetValue(index);
                        }
                        else
                        {
                            // For non-arrays the indexer is the first public property named
                            // "Item", and the index text is converted to its first parameter's
                            // type: "1" becomes an int for a list, while a key stays a string for
                            // a string-keyed dictionary.
                            var indexerProperty = tempItem.GetType().GetProperties().FirstOrDefault(item => item.Name == "Item");
                            var parameters = indexerProperty.GetIndexParameters();
                            var indexValue = System.Convert.ChangeType(indexerValue, parameters[0].ParameterType);
                            tempItem = indexerProperty.GetValue(tempItem, new object[] { indexValue });
                        }

                    }
                    catch (System.Exception ex)
                    {
                        throw ex;
                    }
                    if (tempItem == null)
                        return null;
                }

                // Descriptors for the next segment come from the current value's runtime type, not
                // from the type the caller started with.
                tempItemProperties = TypeDescriptor.GetProperties(tempItem);
            }
            return tempItem;
        }
        #endregion

        #region Set Method

        /// <summary>
        /// Throws when any argument is null. A simple name is set through its descriptor and
        /// reports true; a path goes to SetComplexPropertyValue, whose result is returned.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reviewed. Suppression is OK here.")]
        public static bool SetValue(this PropertyDescriptorCollection propertyDescriptorCollection, object record, object value, string columnName)
        {
            if (columnName == null || propertyDescriptorCollection == null || record == null)
            {
                throw new System.InvalidOperationException("ColumnName, Record and PropertyDescriptorCollection should not be NULL");
            }

            var tempItemProperties = propertyDescriptorCollection;

            bool isComplexField = columnName.Contains(".", System.StringComparison.Ordinal) || columnName.Contains("[", System.StringComparison.Ordinal);

            if (!isComplexField)
            {
                var propertyDescriptor = tempItemProperties.Find(columnName, true);
                propertyDescriptor.SetValue(record, value);
            }
            else
            {
                var propertyNameList = columnName.Split(new char[] { '.' });
                return SetComplexPropertyValue(propertyNameList, tempItemProperties, record, value);
            }

            return true;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails",
            Justification = "Reviewed. Suppression is OK here.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode",
            Justification = "Reviewed. Suppression is OK here.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Globalization", "CA1305:Specify IFormatProvider",
               Justification = "Reviewed. Suppression is OK here.")]
        public static bool SetComplexPropertyValue(string[] propertyNameList, PropertyDescriptorCollection tempItemProperties, object record, object value)
        {
            // Walks to the last segment as the getter does and writes there. Example
            // "Customer.Name": Customer is read from record, then Name is set on it through
            // reflection, returning false when Name is missing or read-only. A missing property or
            // a null on the way also returns false.
            var tempItem = record;

            for (var i = 0; i < propertyNameList.Length; i++)
            {
                string indexerValue = string.Empty;
                string propName = propertyNameList[i];
                var isIndexerProperty = IsIndexerProperty(ref propName, ref indexerValue);
                var property = tempItemProperties.Find(propName, true);

                // The final plain property is found with Type.GetProperty by exact name, unlike
                // the case-ignoring Find used for the earlier segments.
                if (i == propertyNameList.Length - 1 && !isIndexerProperty)
                {
                    var val = tempItem.GetType().GetProperty(propName);

                    if (val == null || !val.CanWrite)
                        return false;

                    val.SetValue(tempItem, value);
                    return true;
                }
                if (property != null)
                    tempItem = property.GetValue(tempItem);
                else
                    return false;
                if (tempItem == null)
                    return false;

                if (isIndexerProperty)
                {
                    try
                    {
                        if (tempItem.GetType().IsArray)
                        {
                            int index = System.Convert.ToInt32(indexerValue);
                            var arrayElement = (System.Array)tempItem;
                            tempItem = arrayElement.GetValue(index);
                        }
                        else
                        {
                            var indexerProperty = tempItem.GetType().GetProperties().FirstOrDefault(item => item.Name == "Item");
                            var parameters = indexerProperty.GetIndexParameters();
                            var indexValue = System.Convert.ChangeType(indexerValue, parameters[0].ParameterType);

                            // On the last segment the indexer itself is written with the converted
                            // index instead of being read, and false is returned when it has no
                            // setter.
                            if (i == propertyNameList.Length - 1)
                            {
                                if (!indexerProperty.CanWrite)
                                    return false;

                                indexerProperty.SetValue(tempItem, value, new object[] { indexValue });
                                return true;
                            }
                            tempItem = indexerProperty.GetValue(tempItem, new object[] { indexValue });
                        }
                    }
                    catch (System.Exception ex)
                    {
                        throw ex;
                    }
                    if (tempItem == null)
                        return false;
                }
                tempItemProperties = TypeDescriptor.GetProperties(tempItem);
            }
            return false;
        }
        #endregion

        #region Indexer

        public static bool IsIndexerProperty(ref string propName, ref string indexerValue)
        {
            // Splits one segment into name and index text. Example "Lines[3]" becomes propName
            // "Lines" and indexerValue "3" and returns true; a segment without '[' returns false
            // and leaves both arguments unchanged. Only the first bracket pair counts, and a '['
            // must be followed by ']' or Substring throws.
            int startIndex = propName.IndexOf('[');
            if (startIndex > -1)
            {
                int endIndex = propName.IndexOf(']');
                indexerValue = propName.Substring(startIndex + 1, endIndex - startIndex - 1);
                propName = propName.Substring(0, startIndex);
                return true;
            }
            return false;
        }

        #endregion
    }
}
