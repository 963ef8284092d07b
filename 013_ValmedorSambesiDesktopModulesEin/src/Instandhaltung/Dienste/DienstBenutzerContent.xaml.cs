/*
 * Loads its XAML markup and exposes its data context as a typed view model.
 */
using Microsoft.UI.Xaml.Controls;

using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;

public sealed partial class DienstBenutzerContent : UserControl
{
    public DienstBenutzerContent()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Explicit cast: throws when DataContext holds another type, and gives null when it is unset.
    /// </summary>
    public DienstDetailContentVm ViewModel => (DienstDetailContentVm)DataContext;
}
