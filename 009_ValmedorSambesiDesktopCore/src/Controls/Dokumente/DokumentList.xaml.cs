/*
 * Sidebar view that builds its XAML layout when constructed and exposes its DataContext as a
 * document list view model.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

public sealed partial class DokumentList : ContentSidebarView
{
    public DokumentList()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Casts on every read, so a DataContext of any other type throws InvalidCastException.
    /// </summary>
    public DokumentListVm ViewModel => (DokumentListVm)DataContext;
}
