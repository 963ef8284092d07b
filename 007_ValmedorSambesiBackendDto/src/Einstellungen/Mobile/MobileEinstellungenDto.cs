/*
 * Carries the web service URL for mobile clients; init-only, default empty.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Mobile;

public class MobileEinstellungenDto : BindableBaseDto
{
    public string WebserviceUrl { get; init; } = string.Empty;
}
