/*
 * A command-bar button that clears the filters of its grid; ValmedorSfDataGrid is set from
 * outside, and while it is null pressing the button does nothing.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Prism.Ioc;
using Valmedor.Common.Prism.Core.Commands;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;

/// <summary>
/// Clears the grid's filters.
/// </summary>
public sealed class FilterLoeschen : AppBarButton, IGridCommandBarElement
{
    public FilterLoeschen()
    {
        Icon = new SymbolIcon(Symbol.Clear);
        // The parameterless constructor gets nothing injected, so CommandCreator is resolved from
        // the container.
        FilterLoeschenCommand = ContainerLocator.Container.Resolve<CommandCreator>().CreateCommand(() => ValmedorSfDataGrid?.ClearFilters());
        Command = FilterLoeschenCommand;
    }

    public DelegateCommand FilterLoeschenCommand { get; }

    public ValmedorSfDataGrid? ValmedorSfDataGrid { get; set; }
}
