/*
 * Contract for per-user settings: asynchronous load and clear, splitter positions and a
 * navigation-open flag as properties that raise change notifications, and grid layouts kept as
 * strings keyed by grid name.
 */
using System.ComponentModel;

namespace Valmedor.SambesiDesktop.Services.Interfaces;

public interface IBenutzerEinstellungenService : INotifyPropertyChanged
{
    Task LoadBenutzerEinstellungenAsync(CancellationToken cancellationToken);

    Task ClearBenutzerEinstellungenAsync(CancellationToken cancellationToken);

    double GridSplitterTreeNavigation { get; set; }
    double GridSplitterSidebar { get; set; }

    bool IsModulNavigationOpen { get; set; }

    string GetGridLayout(string nameOfGrid);

    void SetGridLayout(string nameOfGrid, string content);
}
