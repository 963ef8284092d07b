// Stand-in for Syncfusion's HierarchyPropertyDescriptor(s) (Syncfusion.UI.Xaml.TreeView), as the first-commit
// SfTreeView sources (026) read them: per item type, the child, expand and select property names.
namespace Syncfusion.UI.Xaml.TreeView
{
    using System;
    using System.Collections.ObjectModel;

    public class HierarchyPropertyDescriptor
    {
        public Type TargetType { get; set; }

        public string ChildPropertyName { get; set; }

        public string IsExpandedPropertyName { get; set; }

        public string IsSelectedPropertyName { get; set; }
    }

    public class HierarchyPropertyDescriptors : ObservableCollection<HierarchyPropertyDescriptor>
    {
    }
}
