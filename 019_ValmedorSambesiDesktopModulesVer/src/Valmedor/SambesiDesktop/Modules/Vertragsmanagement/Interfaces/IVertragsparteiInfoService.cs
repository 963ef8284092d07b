using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Interfaces;

/// <summary>
/// The contract party selected in the navigation, shared by the navigation and the list screens.
/// </summary>
public interface IVertragsparteiInfoService
{
    VertragsparteiDto? SelectedVertragspartei { get; set; }
}
