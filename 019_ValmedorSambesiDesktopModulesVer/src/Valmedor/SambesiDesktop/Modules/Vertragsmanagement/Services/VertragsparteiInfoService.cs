/*
 * Shared holder for the selected VertragsparteiDto; it stays null until some caller assigns it.
 */
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Interfaces;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Services;

public class VertragsparteiInfoService : IVertragsparteiInfoService
{
    public VertragsparteiDto? SelectedVertragspartei { get; set; }
}
