using System;
using System.Collections.Generic;
using System.Linq;

namespace Syncfusion.UI.Xaml.TreeView
{
    #region BaseCommand

    /// <summary>
    /// Relay Command class instead of Delegate Command. Used as a workaround as Delegate Command is
    /// not supported by UWP platform.
    /// </summary>
    internal abstract class BaseCommand : System.Windows.Input.ICommand
    {
        /// <summary>
        /// Determines whether this instance can execute.
        /// </summary>
        private Predicate<object> _canExecute;

        /// <summary>
        /// Determines which action to invoke.
        /// </summary>
        private Action<object> _action;

        /// <summary>
        /// Caches the can execute state.
        /// </summary>
        private bool _canExecuteCache = true;

        /// <summary>
        ///  Initializes a new instance of the <see cref="BaseCommand"/> class.
        /// </summary>
        internal BaseCommand()
        {
        }

        /// <summary>        
        /// Initializes a new instance of the <see cref="BaseCommand"/> class
        /// </summary>
        /// <param name="action">Action to be executed.</param>
        public BaseCommand(Action<object> action) : this(action, null)
        {
           
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseCommand"/> class
        /// </summary>
        /// <param name="action">Action to be executed.</param>
        /// <param name="canExecute">Determines whether the command can be executed.</param>
        public BaseCommand(Action<object> action, Predicate<object> canExecute)
        {
            // Only the delegate constructors require an action. The parameterless constructor used
            // by the derived commands leaves it null, and those commands override both CanExecute
            // and Execute.
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            this._action = action;
            this._canExecute = canExecute;
        }

        /// <summary>
        ///  Defines whether the command can be executed.
        /// </summary>
        /// <param name="parameter">For TreeView operations, user should pass the <see cref="TreeViewItemContextFlyoutInfo" /> as parameter.</param> 
        /// <returns>
        /// True if conditions for the specified command operation are satisfied.
        /// </returns>
        public virtual bool CanExecute(object parameter)
        {
            // The predicate result is cached, and CanExecuteChanged fires only when it flips, so
            // repeated queries with the same answer do not re-notify. Without a predicate, the
            // cached value is returned, which starts as true.
            if (this._canExecute != null)
            {
                bool canExecute = this._canExecute(parameter);
                if (_canExecuteCache != canExecute)
                {
                    _canExecuteCache = canExecute;
                    this.RaiseCanExecuteChanged();
                }
            }
            return this._canExecuteCache;
        }

        /// <summary>
        /// Occurs when [can execute changed].
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Executes the logic in the action.
        /// </summary>
        /// <param name="parameter">For TreeView operations, user should pass the <see cref="TreeViewItemContextFlyoutInfo" /> as parameter.</param> 
        public virtual void Execute(object parameter)
        {
            // With no action, for example on the parameterless path, executing does nothing.
            if (this._action != null)
                this._action(parameter); 
        }

        /// <summary>
        /// Raises the can execute changed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1030:Use events where appropriate", Justification="<Pending>")]
        public void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
            {
                // Handlers are raised with the command as sender and empty arguments; listeners
                // must call CanExecute again to learn the new state.
                CanExecuteChanged(this, new EventArgs());
            }
        }
    }

    #endregion BaseCommand

    #region Edit Command

    /// <summary>
    /// This provides support to do EditCommand functionality in <see cref="SfTreeView"/>. 
    /// </summary>
    internal class EditCommand : BaseCommand
    {
        /// <summary>
        ///  Initializes a new instance of the <see cref="EditCommand"/> class.
        /// </summary>
        internal EditCommand()
        {
        }

        /// <summary>
        ///  Defines whether the command can be executed. Here the conditions are validated for the 
        ///  selected node in the <see cref="SfTreeView"/>.
        /// </summary>
        /// <param name="parameter">For EditCommand, user should pass the 
        /// <see cref="TreeViewItemContextFlyoutInfo" /> as parameter.</param>   
        /// <returns>
        /// True if conditions for the specified command operation are satisfied.
        /// </returns>
        public override bool CanExecute(object parameter)
        {
            TreeViewItemContextFlyoutInfo args = parameter as TreeViewItemContextFlyoutInfo;

            // Node has an internal setter, so an info object built in application code carries no
            // Node and fails this check.
            if (args == null || args.Node == null)
            {
                return false;
            }
            else if (args.TreeView == null || args.TreeView.SelectionMode == SelectionMode.None ||
                !args.TreeView.AllowEditing || args.TreeView.View is TreeQueryableCollectionView && args.TreeView.EditTemplate == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Executes the logic of the command. Here permission for editing is given to the node
        /// specified for the EditCommand.
        /// </summary> 
        /// <param name="parameter">For EditCommand, user should pass the 
        /// <see cref="TreeViewItemContextFlyoutInfo" /> as parameter.</param>  
        public override void Execute(object parameter)
        {
            // Precondition: parameter is a TreeViewItemContextFlyoutInfo for which CanExecute
            // returned true. Only TreeView is checked here.
            TreeViewItemContextFlyoutInfo args = parameter as TreeViewItemContextFlyoutInfo;
            if (args.TreeView == null) return;
            args.TreeView.BeginEdit(args.Node);
        }
    }

    #endregion Edit Command

    #region Delete Node Command

    /// <summary>
    /// This provides support to do DeleteNodeCommand functionality in <see cref="SfTreeView"/>. 
    /// </summary>
    internal class DeleteNodeCommand : BaseCommand
    {
        /// <summary>
        ///  Initializes a new instance of the <see cref="DeleteNodeCommand"/> class.
        /// </summary>
        internal DeleteNodeCommand()
        {
        }

        /// <summary>
        ///  Defines whether the command can be executed.
        /// </summary>
        /// <param name="parameter">For DeleteCommand, user should pass the 
        /// <see cref="TreeViewItemContextFlyoutInfo" /> as parameter.</param> 
        /// <returns>
        /// True if conditions for the specified command operation are satisfied.
        /// </returns>
        public override bool CanExecute(object parameter)
        {
            TreeViewItemContextFlyoutInfo args = parameter as TreeViewItemContextFlyoutInfo;

            // Deleting needs only a node and a tree view; selection mode and editing settings play
            // no part.
            if (args == null || args.Node == null || args.TreeView == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Executes the logic of the command. Here associated node with the DeleteNodeCommand will be deleted.
        /// </summary> 
        /// <param name="parameter">For DeleteCommand, user should pass the 
        /// <see cref="TreeViewItemContextFlyoutInfo" /> as parameter.</param> 
        public override void Execute(object parameter)
        {
            // Precondition: parameter is a TreeViewItemContextFlyoutInfo. A null TreeView makes
            // this a no-op.
            TreeViewItemContextFlyoutInfo args = parameter as TreeViewItemContextFlyoutInfo;
            if (args.TreeView == null) return;
            // Order matters: a tree with a LoadOnDemandCommand removes from RootNode even when
            // bound, before the nested-view branch is tried. Any other view type leaves the tree
            // unchanged.
            if (args.TreeView.View is TreeUnboundCollectionView || args.TreeView.LoadOnDemandCommand != null)
            {
                args.TreeView.View.RootNode.Remove(args.Node);
            }
            else if (args.TreeView.View is TreeNestedCollectionView)
            {
                // For nested bound data, the node's item is removed from the source collections
                // rather than from the node tree.
                TreeViewHelper.RemoveNodeOnBoundView(args.TreeView, args.Node);
            }
        }
    }

    #endregion Delete Node Command

    #region Delete Selected Nodes Command

    /// <summary>
    /// This provides support to do Delete Selected Nodes Command functionality in <see cref="SfTreeView"/>. 
    /// </summary>
    internal class DeleteSelectedNodesCommand : BaseCommand
    {
        /// <summary>
        ///  Initializes a new instance of the <see cref="DeleteSelectedNodesCommand"/> class.
        /// </summary>
        internal DeleteSelectedNodesCommand()
        {
        }

        /// <summary>
        ///  Defines whether the command can be executed. Here the conditions are validated for the 
        ///  selected node in the <see cref="SfTreeView"/>.
        /// </summary>
        /// <param name="parameter">For Delete Selected Nodes Command, user should pass the 
        /// <see cref="TreeViewItemContextFlyoutInfo" /> as parameter.</param> 
        /// <returns>
        /// True if conditions for the specified command operation are satisfied.
        /// </returns>
        public override bool CanExecute(object parameter)
        {
            TreeViewItemContextFlyoutInfo args = parameter as TreeViewItemContextFlyoutInfo;

            // The node the menu was opened for must itself be selected, compared through its
            // resolved content. Opening the menu on an unselected item disables the command even
            // when other items are selected.
            if (args == null || args.Node == null)
            {
                return false;
            }
            else if (args.TreeView == null || args.TreeView.SelectionMode == SelectionMode.None ||
                        args.TreeView.SelectedItems == null || !(args.TreeView.SelectedItems.Count > 0))
            {
                return false;
            }

            object data = args.TreeView.SelectionController.ResolveTreeNodeContent(args.Node);
            if (!args.TreeView.SelectedItems.Contains(data))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Executes the logic of the command. Here selected nodes will be deleted from the 
        /// <see cref="SfTreeView"/>.
        /// </summary> 
        /// <param name="parameter">For Delete Selected Nodes Command, user should pass the 
        /// <see cref="TreeViewItemContextFlyoutInfo" /> as parameter.</param> 
        public override void Execute(object parameter)
        {
            TreeViewItemContextFlyoutInfo args = parameter as TreeViewItemContextFlyoutInfo;
            if (args.TreeView == null) return;
            // Removes every selected node, not only the one the menu was opened for.
            args.TreeView.SelectionController.RemoveSelectedNodes(null);
        }
    }

    #endregion Delete Selected Nodes Command

    #region TreeView Command Helpers

    /// <summary>
    /// Provides the support for predefined commands to perform certain tasks on the <see cref="SfTreeView"/>.
    /// </summary>
    public static class TreeViewCommands
    {
        /// <summary>
        /// Allows to trigger the editing for the targeted node in the <see cref="SfTreeView"/> while executing this command.
        /// </summary>
        public static System.Windows.Input.ICommand Edit
        {
            get
            {
                // One shared instance of each command serves every SfTreeView. All per-call state
                // arrives through the TreeViewItemContextFlyoutInfo parameter, so these instances
                // hold no tree-specific data.
                return edit;
            }
        }

        /// <summary>
        /// Allows to delete the targeted node in the <see cref="SfTreeView"/> while executing this command.
        /// </summary>        
        public static System.Windows.Input.ICommand DeleteNode 
        {
            get
            {
                return deleteNode;
            }
        }

        /// <summary>
        /// Allows to delete all the selected nodes in the <see cref="SfTreeView"/> while executing this command.
        /// </summary>
        public static System.Windows.Input.ICommand DeleteSelectedNodes
        {
            get
            {
                return deleteSelectedNodes;
            }
        }

        /// <summary>
        /// Represents the editing action for the node.
        /// </summary>
        private static System.Windows.Input.ICommand edit = new EditCommand();

        /// <summary>
        /// Represents the delete node action for the node.
        /// </summary>
        private static System.Windows.Input.ICommand deleteNode = new DeleteNodeCommand();

        /// <summary>
        /// Represents the deletion action for the selected nodes.
        /// </summary>
        private static System.Windows.Input.ICommand deleteSelectedNodes = new DeleteSelectedNodesCommand(); 
    }

    #endregion TreeView Command Helpers

    #region TreeView Item Context Flyout Info

    /// <summary>
    /// This class represents the information about the User Interface values.
    /// </summary>
    public class TreeViewItemContextFlyoutInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TreeViewItemContextFlyoutInfo"/> class.
        /// </summary>
        public TreeViewItemContextFlyoutInfo() { }

        /// <summary>
        /// Gets or Sets the <see cref="TreeView"/>.
        /// </summary>
        public SfTreeView TreeView { get; set; }

        /// <summary>
        /// Gets the <see cref="TreeViewNode"/>.
        /// </summary>
        public TreeViewNode Node { get; internal set; }
    }

    #endregion TreeView Item Context Flyout Info
}
