// Stand-in for Syncfusion's TreeViewLocalizationResourceAccessor (Syncfusion.UI.Xaml.TreeView), the drag and drop captions'
// strings of the first-commit TreeViewDragDropController (026), read through the shared LocalizationResourceAccessor.
namespace Syncfusion.UI.Xaml.TreeView
{
    using Windows.ApplicationModel.Resources.Core;

    public sealed class TreeViewLocalizationResourceAccessor : Core.LocalizationResourceAccessor
    {
        public static readonly TreeViewLocalizationResourceAccessor Instance = new TreeViewLocalizationResourceAccessor();

        private TreeViewLocalizationResourceAccessor()
        {
            // The library's own strings, and the app's subtree of the same name to override them.
            this.DefaultResourceMap = ResourceManager.Current.MainResourceMap.GetSubtree("Syncfusion.TreeView.WinUI/Syncfusion.TreeView.WinUI");
            this.CustomResourceMap = ResourceManager.Current.MainResourceMap.GetSubtree("Syncfusion.TreeView.WinUI");
        }
    }
}
