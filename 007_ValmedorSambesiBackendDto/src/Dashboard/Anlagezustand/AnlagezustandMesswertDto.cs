/*
 * One measurement row for a read-only dashboard: it holds the latest value, its timestamp and
 * unit, and a limit status, with Id mirroring MesswertId. Every value is optional apart from the
 * ids and the status.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;

namespace Valmedor.SambesiBackend.Dto.Dashboard.Anlagezustand;

public class AnlagezustandMesswertDto : BaseDto, IIdDto
{
    // Da DTO ist das ReadOnly Dashboard GEschichte, braucht das ID
    public int Id => MesswertId;

    public int MesswertId { get; set; }
    public string? Bezeichnung { get; set; }
    public string? AnlageKnotenBezeichnung { get; set; }
    public string? Einheit { get; set; }
    public double? LetzterMesswert { get; set; }

    [KindUnspecified]
    public DateTime? LetzteMessDatumZeit { get; set; }

    /// <summary>
    /// GrenzwertStatus is the enum value, and the readable text sits separately in
    /// GrenzwertStatusBezeichnung.
    /// </summary>
    public EGrenzwertStatus GrenzwertStatus { get; set; }

    /// <summary>
    /// NotMapped keeps this property out of data mapping, so it starts empty and must be filled
    /// outside the query.
    /// </summary>
    [NotMapped]
    public string GrenzwertStatusBezeichnung { get; set; } = string.Empty;
}
