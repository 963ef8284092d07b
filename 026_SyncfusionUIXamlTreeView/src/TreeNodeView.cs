using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
namespace Syncfusion.UI.Xaml.TreeView
{
    /// <summary>
    /// Represents the class that holds the root widget nodes.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class TreeNodeView : ContentControl, IDisposable
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the TreeNodeView class.
        /// </summary>
        public TreeNodeView()
        {
            // A transparent background, unlike a null one, lets the whole node area receive
            // pointer hits.
            this.Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the root nodes of tree.
        /// </summary>
        /// <value>The root nodes of the tree.</value>
        internal TreeViewItemInfoBase TreeViewItemInfo { get; set; }
        #endregion
        #region Methods        
        /// <summary>
        /// Updates the selection.
        /// </summary>
        /// <param name="touchGesture">An instance of a gesture. i.e Tap or Drag</param>
        /// <param name="point">The selection point of node.</param>
        private void ProcessTreeViewTouchEvents(SelectionTrigger touchGesture, System.Drawing.Point point)
        {
            // The item info is cleared on dispose, so gestures that arrive afterwards are ignored.
            if (this.TreeViewItemInfo == null)
            {
                return;
            }

            this.TreeViewItemInfo.TreeView.SelectionController.HandleTouchInteraction(touchGesture, this.TreeViewItemInfo, point, false);
        }
        /// <summary>
        /// Updates text color.
        /// </summary>
        /// <param name="isSelected">The Boolean parameter isSelected.</param>
        internal void UpdateTextColor(bool isSelected)
        {
            // Assumes TreeViewItemInfo and its TreeView are set; calling this after Dispose
            // throws.
            Brush brush = this.TreeViewItemInfo.TreeView.SelectionForegroundColor;
            this.Foreground = isSelected ? brush : this.TreeViewItemInfo.TreeView.ContentForegroundColor;
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Dispose the TreeNodeView Control's resources.
        /// </summary>    
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because Dispose(true) has already dropped the reference
            // the finalizer path would handle.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose the TreeNodeView Control's resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit Dispose path clears managed references; the finalizer path has
            // nothing to release here.
            if (!disposing)
            {
                return;
            }

            this.TreeViewItemInfo = null;
        }
        #endregion
    }
}
