/*
 * Sidebar view whose ViewModel property exposes its DataContext cast to WhatsUpVm.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand;

public sealed partial class WhatsUp : ContentSidebarView
{
    public WhatsUp()
    {
        InitializeComponent();
    }

    public WhatsUpVm ViewModel => (WhatsUpVm)DataContext;
}
