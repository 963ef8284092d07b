namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements
{
    using Prism.Commands;
    using Prism.Ioc;
    using Valmedor.Common.Prism.Core.Commands;

    using System.Runtime.InteropServices.WindowsRuntime;

    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.UI.Xaml.Media;

    using Windows.Foundation;
    using Windows.Foundation.Collections;

    using Microsoft.UI.Xaml.Shapes;

    /// <summary>
    /// Provides an element for the command bar of the valmedor custom data grid to toggle the display of the advanced filter row.
    /// </summary>
    public sealed partial class AdvancedFilter : AppBarButton, IGridCommandBarElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedFilter"/> class.
        /// </summary>
        public AdvancedFilter()
        {
            this.InitializeComponent();

            // Resolved from Prism's static container, so the container must already be set up when
            // this control is constructed.
            var commandCreator = ContainerLocator.Container.Resolve<CommandCreator>();
            this.AdvancedFilterCommand =
                commandCreator.CreateCommand(
                    this.ExecuteAdvancedFilterCommand,
                    this.CanExecuteAdvancedFilterCommand);
        }

        /// <summary>
        /// Gets a command to toggle the display of the advanced filter row.
        /// </summary>
        public DelegateCommand AdvancedFilterCommand { get; }

        /// <summary>
        /// Gets or sets the custom Syncfusion data grid control.
        /// </summary>
        public ValmedorSfDataGrid ValmedorSfDataGrid { get; set; }

        /// <summary>
        /// Does nothing if no grid has been assigned yet.
        /// </summary>
        private void ExecuteAdvancedFilterCommand() =>
            this.ValmedorSfDataGrid?.ToggleAdvancedFilter();

        /// <summary>
        /// Returns false while no grid is assigned, matching the FallbackValue=False that the
        /// markup uses for IsEnabled.
        /// </summary>
        private bool CanExecuteAdvancedFilterCommand() =>
            this.ValmedorSfDataGrid?.IsAdvancedFilterAllowed ?? false;
    }
}
