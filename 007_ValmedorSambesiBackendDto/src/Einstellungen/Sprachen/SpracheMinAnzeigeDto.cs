/*
 * Minimal language entry with id, name and English name.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Sprachen;

public class SpracheMinAnzeigeDto : BaseDto, IIdDto
{
    public int Id { get; set; }
    
    /// <summary>
    /// Example: "Deutsch" and "German" give "Deutsch - German"; two empty names give " - ".
    /// </summary>
    [JsonIgnore] public string SpracheAuswahlBezeichnung => Bezeichnung + " - " + BezeichnungEnglisch; 

    public string Bezeichnung { get; set; } = string.Empty;

    public string BezeichnungEnglisch { get; set; } = string.Empty;
}
