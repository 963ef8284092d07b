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
    /// Provides an element for the command bar of the valmedor custom data grid to reload the data.
    /// </summary>
    public sealed partial class Aktualisieren : AppBarButton, IGridCommandBarElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Aktualisieren"/> class.
        /// </summary>
        public Aktualisieren()
        {
            // Loads the markup of this button. The grid it acts on is not known here; it is only
            // available once ValmedorSfDataGrid is assigned after construction.
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the custom Syncfusion data grid control.
        /// </summary>
        public ValmedorSfDataGrid ValmedorSfDataGrid { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the button shows its label (else the label is collapsed).
        /// </summary>
        public bool WithLabel
        {
            get => this.LabelPosition != CommandBarLabelPosition.Collapsed;
            set => this.LabelPosition = value ? CommandBarLabelPosition.Default : CommandBarLabelPosition.Collapsed;
        }
    }
}
