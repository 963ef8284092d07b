/*
 * Command-bar element that expands all groups of the assigned grid, using a command built from a
 * CommandCreator resolved from Prism's global container.
 */
using Prism.Commands;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;

public sealed partial class GruppierungAusklappen : IGridCommandBarElement
{
    public DelegateCommand GruppierungAusklappenCommand { get; }

    public ValmedorSfDataGrid ValmedorSfDataGrid { get; set; }
    
    public GruppierungAusklappen()
    {
        this.InitializeComponent();

        var commandCreator =
            Prism.Ioc.IContainerProviderExtensions.Resolve<Valmedor.Common.Prism.Core.Commands.CommandCreator>(Prism.Ioc
                .ContainerLocator.Container);
        GruppierungAusklappenCommand = commandCreator.CreateCommand(ExpandAllGroups);
    }

    /// <summary>
    /// Does nothing while ValmedorSfDataGrid is null, so the grid may be assigned after
    /// construction.
    /// </summary>
    private void ExpandAllGroups() =>
        ValmedorSfDataGrid?.ExpandAllGroups();
}
