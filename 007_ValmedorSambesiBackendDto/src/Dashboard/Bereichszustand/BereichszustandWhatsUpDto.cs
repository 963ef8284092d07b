/*
 * Extends WhatsUpBaseDto with an installation type id and a name that defaults to empty.
 */
namespace Valmedor.SambesiBackend.Dto.Dashboard.Bereichszustand;

public class BereichszustandWhatsUpDto : WhatsUpBaseDto
{
    public int AnlageTypId { get; set; }
    public string AnlageBezeichnung { get; set; } = string.Empty;
}
