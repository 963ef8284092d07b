/*
 * A command-bar button that opens the column chooser of its grid through an async command; with no
 * grid set, the command completes at once.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Prism.Ioc;
using Valmedor.Common.Prism.Core.Commands;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;

/// <summary>
/// Opens the column chooser of the grid.
/// </summary>
public sealed class Spaltenauswahl : AppBarButton, IGridCommandBarElement
{
    public Spaltenauswahl()
    {
        Icon = new SymbolIcon(Symbol.ShowResults);
        SpaltenauswahlCommand = ContainerLocator.Container.Resolve<CommandCreatorAsync>().CreateAsyncCommand(ShowColumnChooserAsync);
        Command = SpaltenauswahlCommand;
    }

    public DelegateCommand SpaltenauswahlCommand { get; }

    public ValmedorSfDataGrid? ValmedorSfDataGrid { get; set; }

    /// <summary>
    /// With no grid, Task.CompletedTask gives the async command something to await, so pressing the
    /// button ends immediately.
    /// </summary>
    private Task ShowColumnChooserAsync() => ValmedorSfDataGrid?.ShowColumnChooser() ?? Task.CompletedTask;
}
