using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung;

/// <summary>
/// Planning part of a task, one per strategy type; gets the task it plans.
/// </summary>
public interface IPlanungViewModel
{
    Task InitializeAsync(AufgabeDto aufgabeModel);
}
