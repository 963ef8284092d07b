/*
 * Builds the command bar's markup-defined content and exposes its DataContext as the container's
 * typed view model.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung;

public sealed partial class ContainerBenutzerverwaltungCommandBar : CommandBarView
{
    public ContainerBenutzerverwaltungCommandBar()
    {
        InitializeComponent();
    }
    /// <summary>
    /// The direct cast throws if DataContext holds any other type.
    /// </summary>
    public ContainerBenutzerverwaltungVm ViewModel => (ContainerBenutzerverwaltungVm)DataContext;
}
