using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Eigenschaften;

/// <inheritdoc />
///  Wofür:
///    DTO für eine Anlagenkomponenten-Eigenschaft im Bereich Anlagenliste.
///  Umfang:
///    Enthält alle Felder für eine Liste von AnlagekomponentenEigenschaften
/// </summary>
public class EigenschaftListDto : ListBaseDto, IIdDto
{
    /// <summary>
    /// Hidden from JSON because it only mirrors EigenschaftId; clients see and send EigenschaftId
    /// alone.
    /// </summary>
    [JsonIgnore] 
    public int Id => EigenschaftId;
    public int EigenschaftId { get; set; }

    public int AnlageKnotenId { get; set; }

    // kommt von JOIN an view
    public string? CalculatedKnotenNummer{ get; set; }

    // kommt von JOIN an view
    public string? CalculatedAksCode{ get; set; }

    // kommt von JOIN an view
    public string? AnlageKnotenBezeichnung{ get; set; }
    
    public  string? Pfad { get; set; }

    public string? Bezeichnung { get; set; }

    public string? Wert { get; set; }

    public int  Reihenfolge { get; set; }

    /// <summary>
    /// Carried in the list as well, so hidden entries can still be shown or filtered by the client.
    /// </summary>
    public bool IsHidden { get; set; }

}
