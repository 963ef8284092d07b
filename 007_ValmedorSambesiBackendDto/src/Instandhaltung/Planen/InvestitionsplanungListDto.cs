/*
 * Describes one task row for cost planning over several years. It holds plant, task and interval
 * data, planned cost figures, last execution data, and a nullable cost for the current year and
 * for each of the nine following years. The indexer reaches those ten yearly cost properties by
 * offset, so callers can loop over the years instead of naming each property. Two JsonIgnore
 * getters derive display values from stored fields and are left out of serialized output.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class InvestitionsplanungListDto : ListBaseDto, IIdDto, IDtoWithIsFaelligProperty, IDtoWithCalculatedAufgabenNummer
{
    /// <summary>
    /// Offsets from 0 up to and including MaxAnzahlJahre are valid, which gives ten yearly slots.
    /// </summary>
    public const int MaxAnzahlJahre = 9;

    public bool IsFaellig { get; set; }

    [JsonIgnore]
    public int Id => AufgabeId;

    /// <summary>
    /// Gets or sets the value at the specified aktuelles jahr offset.
    /// </summary>
    /// <param name="aktuellesJahrOffset">The aktuelles jahr offset.</param>
    /// <returns></returns>
    /// <exception cref="System.IndexOutOfRangeException"></exception>
    public double? this[int aktuellesJahrOffset]
    {
        // Maps an offset to its cost property: for example, this[3] reads
        // KostenAktuellesJahrPlus3. An offset below 0 or above 9 throws IndexOutOfRangeException
        // instead of returning null.
        get => aktuellesJahrOffset switch
        {
            0 => KostenAktuellesJahr,
            1 => KostenAktuellesJahrPlus1,
            2 => KostenAktuellesJahrPlus2,
            3 => KostenAktuellesJahrPlus3,
            4 => KostenAktuellesJahrPlus4,
            5 => KostenAktuellesJahrPlus5,
            6 => KostenAktuellesJahrPlus6,
            7 => KostenAktuellesJahrPlus7,
            8 => KostenAktuellesJahrPlus8,
            9 => KostenAktuellesJahrPlus9,
            _ => throw new IndexOutOfRangeException()
        };
        set
        {
            // Writes use the same mapping, and each case returns at once; an offset outside 0 to 9
            // throws before any property changes.
            switch (aktuellesJahrOffset)
            {
                case 0:
                    KostenAktuellesJahr = value;
                    return;
                case 1:
                    KostenAktuellesJahrPlus1 = value;
                    return;
                case 2:
                    KostenAktuellesJahrPlus2 = value;
                    return;
                case 3:
                    KostenAktuellesJahrPlus3 = value;
                    return;
                case 4:
                    KostenAktuellesJahrPlus4 = value;
                    return;
                case 5:
                    KostenAktuellesJahrPlus5 = value;
                    return;
                case 6:
                    KostenAktuellesJahrPlus6 = value;
                    return;
                case 7:
                    KostenAktuellesJahrPlus7 = value;
                    return;
                case 8:
                    KostenAktuellesJahrPlus8 = value;
                    return;
                case 9:
                    KostenAktuellesJahrPlus9 = value;
                    return;
                default:
                    throw new IndexOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// Null here means that no cost value is set for that year, which is different from a cost of
    /// zero.
    /// </summary>
    public double? KostenAktuellesJahr { get; set; }
    public double? KostenAktuellesJahrPlus1 { get; set; }
    public double? KostenAktuellesJahrPlus2 { get; set; }
    public double? KostenAktuellesJahrPlus3 { get; set; }
    public double? KostenAktuellesJahrPlus4 { get; set; }
    public double? KostenAktuellesJahrPlus5 { get; set; }
    public double? KostenAktuellesJahrPlus6 { get; set; }
    public double? KostenAktuellesJahrPlus7 { get; set; }
    public double? KostenAktuellesJahrPlus8 { get; set; }
    public double? KostenAktuellesJahrPlus9 { get; set; }

    public int AnlageSortierungsNummer { get; set; }
    public string AnlageBezeichnung { get; set; } = string.Empty;
    public int AufgabeId { get; set; }
    public EAufgabeStrategieTyp AufgabeStrategieTypId { get; set; }
    public string AufgabeStrategieTypBezeichnung { get; set; } = string.Empty;
    public string CalculatedAksCode { get; set; } = string.Empty;
    public string CalculatedAufgabenNummer { get; set; } = string.Empty;
    public string Level2NummerBezeichnung { get; set; } = string.Empty;
    public string Level3NummerBezeichnung { get; set; } = string.Empty;
    public string Komponente { get; set; } = string.Empty;
    public string Bezeichnung { get; set; } = string.Empty;
    public EEntityIntervallTyp? IntervallTypId { get; set; }
    public string IntervallTypBezeichnung { get; set; } = string.Empty;
    public int? InitRevision { get; set; }

    public EJobStatus? LetzteAusfuehrungStatusId { get; set; }
    public string? LetzteAusfuehrungStatusBezeichnung { get; set; }
    [KindUnspecified]
    public DateTime? LetzteAusfuehrungStatusAusgefuehrtAm { get; set; }

    [JsonIgnore]
    public string? LetzteAusfuehrungStatusBezeichnungInklDatum
    {
        // Null when there is no status label, the label alone when no execution date exists, and
        // otherwise the label followed by the date in parentheses. ToShortDateString formats the
        // date by the current culture, so label X becomes X followed by that short date in
        // parentheses.
        get => this.LetzteAusfuehrungStatusBezeichnung == null
            ? null
            : this.LetzteAusfuehrungStatusAusgefuehrtAm == null
                ? this.LetzteAusfuehrungStatusBezeichnung
                : this.LetzteAusfuehrungStatusBezeichnung + " (" + this.LetzteAusfuehrungStatusAusgefuehrtAm.Value.ToShortDateString() + ")";
    }

    [KindUnspecified]
    public DateTime? LetzteAusfuehrungAusgefuehrtAm { get; set; }

    [JsonIgnore]
    public int? LetzteAusfuehrungJahr => this.LetzteAusfuehrungAusgefuehrtAm?.Year ?? this.InitRevision;

    /// <summary>
    /// The planned internal effort, material cost and external cost are non-nullable doubles, so
    /// unset values read as 0.
    /// </summary>
    public double InternerAufwandGeplant { get; set; }
    public double MaterialkostenGeplant { get; set; }
    public double ExterneKostenGeplant { get; set; }
    public string SortAufgabeNummer { get; set; }

    public bool Fremdarbeit { get; set; }
    public int? NaechsteRevision { get; set; }
}
