/*
 * List row for a node of a system, combining stored columns, computed numbering and code, NFC tag
 * details and GIS references.
 */
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using System.ComponentModel.DataAnnotations.Schema;
using Valmedor.SambesiBackend.Dto.Allgemein;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenliste;

public class AnlageKnotenListDto : ListBaseDto, IIdDto
{
    /// <summary>
    /// Read-only alias for AnlageKnotenId, so IIdDto is satisfied without a second stored key.
    /// </summary>
    public int Id => AnlageKnotenId;

    // Primary Keys
    public int AnlageKnotenId { get; set; }

    public string? CalculatedKnotenNummer { get; set; } // nummer RootNode + "." + meine nummer
    public string? CalculatedAksCode { get; set; } 

    public string? AnlageKnotenKennung { get; set; }
    public string? Teilgebiet { get; set; }
    public EAnlagenTyp? AnlagenTypId { get; set; }
    /// <summary>
    /// NotMapped keeps the display texts out of the EF Core mapping, while the enum ids beside them
    /// are the mapped values.
    /// </summary>
    [NotMapped]public string? AnlagenTypBezeichnung { get; set; }
    public EAnlagenKnotenTyp AnlageKnotenTypId { get; set; }
    [NotMapped]public string? AnlageKnotenTypBezeichnung { get; set; }
    public string? AnlageNr { get; set; }
    public EKontrollstelle? Kontrollstelle { get; set; }
    [NotMapped]public string? KontrollstelleBezeichnung { get; set; }
    public string? Anlage { get; set; }
    public string? Bezeichnung { get; set; }
    public string? Pfad { get; set; }
    public int? KnotenNummerRoot { get; set; }
    public string? NfcTag { get; set; }
    /// <summary>
    /// The date fields here carry KindUnspecified, not the KindUtc used on the request DTOs.
    /// </summary>
    [KindUnspecified]public DateTime? NfcTagBeschriebenAm { get; set; }
    public string? NfcTagBeschriebenVon { get; set; }
    public string? NfcTagBezeichnung { get; set; }
    public string? GisObjektId { get; set; }
    public int? GisLayerId { get; set; }
    [KindUnspecified]public DateTime? Nutzungsenddatum { get; set; }
    public string? Notiz { get; set; }
    
    public string? AnlageKuerzel { get; set; }
}
