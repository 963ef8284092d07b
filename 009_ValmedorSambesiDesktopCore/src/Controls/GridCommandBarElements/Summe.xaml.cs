/*
 * An app bar button built from its XAML markup, which holds a data grid reference that its user
 * can set.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements
{
    public sealed partial class Summe : AppBarButton, IGridCommandBarElement
    {
        /// <summary>
        /// Stays null until assigned, because the constructor never sets it.
        /// </summary>
        public ValmedorSfDataGrid ValmedorSfDataGrid { get; set; }

        public Summe()
        {
            this.InitializeComponent();
        }
    }
}
