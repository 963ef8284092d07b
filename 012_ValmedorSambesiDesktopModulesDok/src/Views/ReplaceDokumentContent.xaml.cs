/*
 * User control for the replace screen's content; ViewModel casts DataContext to
 * ReplaceDokumentContentVm and throws for any other type.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Dokumente.Views;

public sealed partial class ReplaceDokumentContent : UserControl
{
    public ReplaceDokumentContent()
    {
        InitializeComponent();
    }

    public ReplaceDokumentContentVm ViewModel => (ReplaceDokumentContentVm)DataContext;
}
