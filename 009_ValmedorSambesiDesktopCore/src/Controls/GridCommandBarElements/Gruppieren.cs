/*
 * A command-bar button that shows or hides the group drop area of its grid; while
 * ValmedorSfDataGrid is null pressing it does nothing.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Prism.Ioc;
using Valmedor.Common.Prism.Core.Commands;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;

/// <summary>
/// Shows or hides the grid's group drop area.
/// </summary>
public sealed class Gruppieren : AppBarButton, IGridCommandBarElement
{
    public Gruppieren()
    {
        Icon = new SymbolIcon(Symbol.List);
        // The lambda reads the grid property at click time, so a grid set after construction is
        // still used.
        GruppierenCommand = ContainerLocator.Container.Resolve<CommandCreator>().CreateCommand(() => ValmedorSfDataGrid?.ToggleGroupArea());
        Command = GruppierenCommand;
    }

    public DelegateCommand GruppierenCommand { get; }

    public ValmedorSfDataGrid? ValmedorSfDataGrid { get; set; }
}
