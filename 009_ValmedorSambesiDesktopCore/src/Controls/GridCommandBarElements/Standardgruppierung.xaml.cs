/*
 * Toggle button for a grid command bar whose command asks the assigned grid to toggle its standard
 * grouping, plus a static check for whether any standard group columns exist.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Ioc;
using System.Linq;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;

public sealed partial class Standardgruppierung : AppBarToggleButton, IGridCommandBarElement
{
	public Standardgruppierung()
	{
		InitializeComponent();
		// The Prism container must be set up before this control is constructed.
		var commandCreator = ContainerLocator.Container.Resolve<Common.Prism.Core.Commands.CommandCreator>();
		StandardgruppierungCommand = commandCreator.CreateCommand(ToggleStandardgruppierung);
	}

	public Prism.Commands.DelegateCommand StandardgruppierungCommand { get; }
	public ValmedorSfDataGrid ValmedorSfDataGrid { get; set; }

    private void ToggleStandardgruppierung()
	{
		// Does nothing until a grid is assigned.
		ValmedorSfDataGrid?.ToggleStandardgruppierung();
	}

	public static bool CanToggleStandardgruppierung(Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions standardGroupColumnDescriptions)
	{
		// Null and empty descriptions both yield false.
		if (standardGroupColumnDescriptions == null) return false;
		return standardGroupColumnDescriptions.Any();
	}
}
