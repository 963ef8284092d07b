/*
 * Code-behind of the in-memory document list; it only loads the XAML-defined layout.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente.InMemory;

public sealed partial class InMemoryDokumentList : UserControl
{
    public InMemoryDokumentList()
    {
        InitializeComponent();
    }
}
