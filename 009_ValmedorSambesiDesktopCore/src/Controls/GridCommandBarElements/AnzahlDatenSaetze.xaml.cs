/*
 * Builds a command-bar element from its XAML and holds an optional grid reference for
 * IGridCommandBarElement.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;

public sealed partial class AnzahlDatenSaetze : AppBarElementContainer, IGridCommandBarElement
{
    public AnzahlDatenSaetze()
    {
        InitializeComponent();
    }

    public ValmedorSfDataGrid? ValmedorSfDataGrid { get; set; }
}
