/*
 * Button that clears the selected rows of the grid assigned to ValmedorSfDataGrid, using a command
 * built in the constructor; the grid can be set after construction, and until it is, running the
 * command does nothing.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Prism.Commands;
using Prism.Ioc;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;
using Valmedor.Common.Prism.Core.Commands;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;

public sealed partial class DeselectAll : AppBarButton, IGridCommandBarElement
{
	public DeselectAll()
	{
		InitializeComponent();
		var commandCreator = ContainerLocator.Container.Resolve<CommandCreator>();
		DeselectAllCommand = commandCreator.CreateCommand(ClearSelections);
	}

    public DelegateCommand DeselectAllCommand { get; }

    public ValmedorSfDataGrid? ValmedorSfDataGrid { get; set; }

    private void ClearSelections()
    {
        ValmedorSfDataGrid?.ClearSelections();
    }

	public static bool CanDeselectAll(ObservableCollection<object>? selectedItems)
	{
		// Null and empty collections both give false, so the check needs no separate null guard.
		return selectedItems?.Any() == true;
	}
}
