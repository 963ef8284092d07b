using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;

public class KontaktAuswahlDto: BaseDto, IIdDto
{
    //Id: Wird zwar vom Interface bereits geliefert, aber es ist evtl. sinnvoll, dass dies bereits im DTO implementiert wird
    //Die Objekte sollen effektiv via KontaktId referenzierbar sein
    public int Id => KontaktId;

    public string Bezeichnung { get; set; } = string.Empty;
    /// <summary>
    /// Id returns this value and has no setter of its own, so KontaktId alone gives the object its
    /// identity. Two entries with the same KontaktId share one Id.
    /// </summary>
    public int KontaktId { get; set; }
    public string? Kontakttyp { get; set; }
    public string? Vorname { get; set; }
    public string? Nachname { get; set; }
    public string? Adresse { get; set; }
    public string? Plz { get; set; }
    public string? Ort { get; set; }
    public string? Land { get; set; }
    public string? Telefon { get; set; }
    public string? Mobile { get; set; }
    public string? Email { get; set; }
    public string? Code { get; set; }
    public string? SchlagwoerterForListe { get; set; }
}
