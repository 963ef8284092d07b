/*
 * An app bar button that selects every row of its assigned grid via a command built by a
 * container-resolved CommandCreator; a static check says when selecting all is meaningful.
 */
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Prism.Ioc;
using Valmedor.Common.Prism.Core.Commands;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements
{
    public sealed partial class SelectAll : AppBarButton, IGridCommandBarElement
    {
        public SelectAll()
        {
            InitializeComponent();
            var commandCreator = ContainerLocator.Container.Resolve<CommandCreator>();
            SelectAllCommand = commandCreator.CreateCommand(SelectAllItems);
        }

        public DelegateCommand SelectAllCommand { get; }

        public ValmedorSfDataGrid ValmedorSfDataGrid { get; set; }

        private void SelectAllItems()
        {
            // Does nothing until a grid has been assigned.
            ValmedorSfDataGrid?.SelectAll();
        }

        public static bool CanSelectAll(int? itemsCount, ObservableCollection<object> selectedItems, bool? isMultiSelect)
        {
            if (!itemsCount.HasValue || itemsCount.Value == 0)
            {
                return false;
            }

            if (selectedItems == null)
            {
                return false;
            }

            // A null multi-select flag counts as off.
            if (isMultiSelect != true)
            {
                return false;
            }

            // With 10 items, 3 selected gives true; 10 selected gives false, since everything is
            // already selected.
            return selectedItems.Count < itemsCount.Value;
        }
    }
}
