/*
 * Command-bar element that collapses all groups of the assigned grid, using a command built from a
 * CommandCreator resolved from Prism's global container.
 */
using Prism.Commands;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;

public sealed partial class GruppierungEinklappen : IGridCommandBarElement
{
    public DelegateCommand GruppierungEinklappenCommand { get; }

    public ValmedorSfDataGrid ValmedorSfDataGrid { get; set; }
    
    public GruppierungEinklappen()
    {
        this.InitializeComponent();
        
        var commandCreator =
            Prism.Ioc.IContainerProviderExtensions.Resolve<Valmedor.Common.Prism.Core.Commands.CommandCreator>(Prism.Ioc
                .ContainerLocator.Container);
        GruppierungEinklappenCommand = commandCreator.CreateCommand(CollapseAllGroups);
    }

    /// <summary>
    /// The null-conditional call makes the command do nothing until ValmedorSfDataGrid is set.
    /// </summary>
    private void CollapseAllGroups() =>
        ValmedorSfDataGrid?.CollapseAllGroups();
}
