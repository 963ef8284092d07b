// Stand-in for Syncfusion's property access helpers of the tree view (TreeViewCollectionHelper, DynamicHelper) that the
// first-commit SfTreeView sources (026) call: read and write a named property (or property path) of an item through the
// folder's own PropertyDescriptorExtensions.
namespace Syncfusion.UI.Xaml.TreeView
{
    using System;
    using System.ComponentModel;
    using System.Dynamic;

    internal static class TreeViewCollectionHelper
    {
        internal static object GetValue(object record, string propertyName)
        {
            if (record == null || string.IsNullOrEmpty(propertyName))
            {
                return null;
            }

            return TypeDescriptor.GetProperties(record).GetValue(record, propertyName);
        }

        internal static void SetValue(object record, string propertyName, object value)
        {
            if (record != null && !string.IsNullOrEmpty(propertyName))
            {
                TypeDescriptor.GetProperties(record).SetValue(record, value, propertyName);
            }
        }
    }

    internal static class DynamicHelper
    {
        internal static bool CheckIsDynamicObject(Type type)
        {
            return typeof(IDynamicMetaObjectProvider).IsAssignableFrom(type);
        }
    }
}
