/*
 * Describes a task linked to a measurement value. It holds the task's node and strategy labels,
 * the latest reading and its date, the reading after the last maintenance, and the rule that
 * applies, with its limits, interval and target value. Its only logic is MesswertRegel, which
 * turns the rule fields into display text.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;

public class MesswertVerknuepfteAufgabenListDto : BaseDto, IIdDto, IDtoWithIsAktivProperty, IDtoWithCalculatedAufgabenNummer
{
    /// <summary>
    /// Id mirrors AufgabeId, so the task id serves as the row key.
    /// </summary>
    public int Id => AufgabeId;

    public int AufgabeId { get; init; }

    public EAufgabeStrategieTyp AufgabeStrategieTyp { get; init; }
    public bool IsAktiv { get; init; }
    public int AnlageKnotenId { get; init; }
    public string AufgabeBezeichnung { get; init; } = string.Empty;
    public string AufgabeStrategieTypBezeichnung { get; init; } = string.Empty;
    public string CalculatedAksCode { get; init; }
    public string CalculatedAufgabenNummer { get; init; } = string.Empty;
    public string AnlageKnotenBezeichnung { get; init; } = string.Empty;

    public int MesswertId { get; init; }
    public string MesswertBezeichnung { get; init; } = string.Empty;
    public double? LetzterMesswert { get; init; }

    [KindUnspecified]
    public DateTime? LetztesMessdatum { get; init; }

    public string MesswertEinheit { get; init; } = string.Empty;

    public int MesswertRegelId { get; init; }
    public ERegelTyp? RegelTypId { get; init; }
    public string? RegelTypBezeichnung { get; init; }
    public double? LetzterMesswertNachInstandhaltung { get; init; }

    [KindUnspecified]
    public DateTime? LetztesInstandhaltungsdatum { get; init; }

    public double? GrenzwertMax { get; init; }
    public double? GrenzwertMin { get; init; }
    public double? Intervall { get; init; }
    public double? Sollwert { get; init; }

    /// <summary>
    /// Without a rule type the text is empty. Otherwise the rule type and all four nullable limit
    /// values go unchanged to MesswertRegelCalculator.GetDisplayMesswertRegel. JsonIgnore keeps
    /// this derived text out of serialized output, so it is rebuilt from the stored fields.
    /// </summary>
    [JsonIgnore]
    public string MesswertRegel =>
        RegelTypId.HasValue
            ? MesswertRegelCalculator.GetDisplayMesswertRegel(
                RegelTypId.Value,
                GrenzwertMax,
                GrenzwertMin,
                Intervall,
                Sollwert)
            : string.Empty;
}
