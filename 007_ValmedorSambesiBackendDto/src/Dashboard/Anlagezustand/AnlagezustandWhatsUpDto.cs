/*
 * Extends WhatsUpBaseDto with one optional Beschreibung text.
 */
namespace Valmedor.SambesiBackend.Dto.Dashboard.Anlagezustand;

public class AnlagezustandWhatsUpDto : WhatsUpBaseDto
{
    public string? Beschreibung { get; set; }
}
