/*
 * Describes one task row for a plan that spans the current year and the following 25 years. It
 * holds one text cell per year next to plant, task, interval and last execution data. The indexer
 * maps a year offset to its cell property, so callers can loop over the years. HighlightCell uses
 * IndexOfFirstAktivValue to pick the one year cell to highlight by matching its property name. The
 * year cell property names therefore carry meaning: HighlightCell parses the offset out of them,
 * so renaming them breaks highlighting.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class MehrjahresplanungListDto : ListBaseDto, IIdDto, IDtoWithIsFaelligProperty, IHighlightInGridDto, IDtoWithCalculatedAufgabenNummer
{
    /// <summary>
    /// Offsets 0 through MaxAnzahlJahre are valid, so there are 26 year cells, counting the current
    /// year.
    /// </summary>
    public const int MaxAnzahlJahre = 25;
    public bool IsFaellig { get; set; }

    /// <summary>
    /// Id mirrors AufgabeId; JsonIgnore keeps the duplicate out of serialized output.
    /// </summary>
    [JsonIgnore]
    public int Id => AufgabeId;

    /// <summary>
    /// Gets or sets the value at the specified aktuelles jahr offset.
    /// </summary>
    /// <param name="aktuellesJahrOffset">The aktuelles jahr offset.</param>
    /// <returns></returns>
    /// <exception cref="System.IndexOutOfRangeException"></exception>
    public string this[int aktuellesJahrOffset]
    {
        // Maps an offset to its cell: for example, this[12] reads AktuellesJahrPlus12. Offsets
        // below 0 or above 25 throw IndexOutOfRangeException.
        get => aktuellesJahrOffset switch
        {
            0 => AktuellesJahr,
            1 => AktuellesJahrPlus1,
            2 => AktuellesJahrPlus2,
            3 => AktuellesJahrPlus3,
            4 => AktuellesJahrPlus4,
            5 => AktuellesJahrPlus5,
            6 => AktuellesJahrPlus6,
            7 => AktuellesJahrPlus7,
            8 => AktuellesJahrPlus8,
            9 => AktuellesJahrPlus9,
            10 => AktuellesJahrPlus10,
            11 => AktuellesJahrPlus11,
            12 => AktuellesJahrPlus12,
            13 => AktuellesJahrPlus13,
            14 => AktuellesJahrPlus14,
            15 => AktuellesJahrPlus15,
            16 => AktuellesJahrPlus16,
            17 => AktuellesJahrPlus17,
            18 => AktuellesJahrPlus18,
            19 => AktuellesJahrPlus19,
            20 => AktuellesJahrPlus20,
            21 => AktuellesJahrPlus21,
            22 => AktuellesJahrPlus22,
            23 => AktuellesJahrPlus23,
            24 => AktuellesJahrPlus24,
            25 => AktuellesJahrPlus25,
            _ => throw new IndexOutOfRangeException()
        };
        set
        {
            // Writes use the same mapping, and each case returns at once; an out-of-range offset
            // throws and leaves every cell unchanged.
            switch (aktuellesJahrOffset)
            {
                case 0:
                    AktuellesJahr = value;
                    return;
                case 1:
                    AktuellesJahrPlus1 = value;
                    return;
                case 2:
                    AktuellesJahrPlus2 = value;
                    return;
                case 3:
                    AktuellesJahrPlus3 = value;
                    return;
                case 4:
                    AktuellesJahrPlus4 = value;
                    return;
                case 5:
                    AktuellesJahrPlus5 = value;
                    return;
                case 6:
                    AktuellesJahrPlus6 = value;
                    return;
                case 7:
                    AktuellesJahrPlus7 = value;
                    return;
                case 8:
                    AktuellesJahrPlus8 = value;
                    return;
                case 9:
                    AktuellesJahrPlus9 = value;
                    return;
                case 10:
                    AktuellesJahrPlus10 = value;
                    return;
                case 11:
                    AktuellesJahrPlus11 = value;
                    return;
                case 12:
                    AktuellesJahrPlus12 = value;
                    return;
                case 13:
                    AktuellesJahrPlus13 = value;
                    return;
                case 14:
                    AktuellesJahrPlus14 = value;
                    return;
                case 15:
                    AktuellesJahrPlus15 = value;
                    return;
                case 16:
                    AktuellesJahrPlus16 = value;
                    return;
                case 17:
                    AktuellesJahrPlus17 = value;
                    return;
                case 18:
                    AktuellesJahrPlus18 = value;
                    return;
                case 19:
                    AktuellesJahrPlus19 = value;
                    return;
                case 20:
                    AktuellesJahrPlus20 = value;
                    return;
                case 21:
                    AktuellesJahrPlus21 = value;
                    return;
                case 22:
                    AktuellesJahrPlus22 = value;
                    return;
                case 23:
                    AktuellesJahrPlus23 = value;
                    return;
                case 24:
                    AktuellesJahrPlus24 = value;
                    return;
                case 25:
                    AktuellesJahrPlus25 = value;
                    return;
                default:
                    throw new IndexOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// Each cell starts as an empty string, so an unset year reads as empty text rather than null.
    /// </summary>
    public string AktuellesJahr { get; set; } = string.Empty;
    public string AktuellesJahrPlus1 { get; set; } = string.Empty;
    public string AktuellesJahrPlus2 { get; set; } = string.Empty;
    public string AktuellesJahrPlus3 { get; set; } = string.Empty;
    public string AktuellesJahrPlus4 { get; set; } = string.Empty;
    public string AktuellesJahrPlus5 { get; set; } = string.Empty;
    public string AktuellesJahrPlus6 { get; set; } = string.Empty;
    public string AktuellesJahrPlus7 { get; set; } = string.Empty;
    public string AktuellesJahrPlus8 { get; set; } = string.Empty;
    public string AktuellesJahrPlus9 { get; set; } = string.Empty;
    public string AktuellesJahrPlus10 { get; set; } = string.Empty;
    public string AktuellesJahrPlus11 { get; set; } = string.Empty;
    public string AktuellesJahrPlus12 { get; set; } = string.Empty;
    public string AktuellesJahrPlus13 { get; set; } = string.Empty;
    public string AktuellesJahrPlus14 { get; set; } = string.Empty;
    public string AktuellesJahrPlus15 { get; set; } = string.Empty;
    public string AktuellesJahrPlus16 { get; set; } = string.Empty;
    public string AktuellesJahrPlus17 { get; set; } = string.Empty;
    public string AktuellesJahrPlus18 { get; set; } = string.Empty;
    public string AktuellesJahrPlus19 { get; set; } = string.Empty;
    public string AktuellesJahrPlus20 { get; set; } = string.Empty;
    public string AktuellesJahrPlus21 { get; set; } = string.Empty;
    public string AktuellesJahrPlus22 { get; set; } = string.Empty;
    public string AktuellesJahrPlus23 { get; set; } = string.Empty;
    public string AktuellesJahrPlus24 { get; set; } = string.Empty;
    public string AktuellesJahrPlus25 { get; set; } = string.Empty;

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
    public EEntityIntervallTyp IntervallTypId { get; set; }
    public string IntervallTypBezeichnung { get; set; } = string.Empty;
    public int? InitRevision { get; set; }

    /// <summary>
    /// Status id, label and date of the last execution; only the label and the date feed the
    /// combined text below.
    /// </summary>
    public EJobStatus? LetzteAusfuehrungStatusId { get; set; }
    public string? LetzteAusfuehrungStatusBezeichnung { get; set; }
    [KindUnspecified]
    public DateTime? LetzteAusfuehrungStatusAusgefuehrtAm { get; set; }

    [JsonIgnore]
    public string? LetzteAusfuehrungStatusBezeichnungInklDatum
    {
        // Null without a status label, the bare label without an execution date, and otherwise the
        // label with the date in parentheses from ToShortDateString, which follows the current
        // culture.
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
    /// The planned cost figures are non-nullable doubles and read as 0 when not set.
    /// </summary>
    public double InternerAufwandGeplant { get; set; }
    public double MaterialkostenGeplant { get; set; }
    public double ExterneKostenGeplant { get; set; }
    public string SortAufgabeNummer { get; set; }

    public bool Fremdarbeit { get; set; }
    public int? NaechsteRevision { get; set; }

    /// <summary>
    /// Offset of the cell that HighlightCell marks; the default -1 means that no cell is
    /// highlighted.
    /// </summary>
    public int IndexOfFirstAktivValue { get; set; } = -1;

    /// <summary>
    /// Decides from a property name whether that cell is the highlighted one. AktuellesJahr stands
    /// for offset 0 and AktuellesJahrPlusN for offset N, and a cell matches when its offset equals
    /// IndexOfFirstAktivValue.
    /// </summary>
    public bool HighlightCell(string propertyName)
    {
        // A negative index turns highlighting off for every column, so this check returns before
        // any name is inspected.
        if (this.IndexOfFirstAktivValue < 0)
        {
            return false;
        }

        // The exact name must be handled before the prefix test below, because AktuellesJahr also
        // starts with itself but is too short for the substring taken at the end.
        if (propertyName == nameof(AktuellesJahr))
        {
            return this.IndexOfFirstAktivValue == 0;
        }

        // Any column that is not a year cell, such as Bezeichnung, is never highlighted.
        if (!propertyName.StartsWith(nameof(AktuellesJahr)))
        {
            return false;
        }

        // nameof(AktuellesJahrPlus1) has 18 characters, so the substring starts at index 17, just
        // after AktuellesJahrPlus. For example, AktuellesJahrPlus12 yields 12 and matches when
        // IndexOfFirstAktivValue is 12. A rest that is not a number fails TryParse and gives
        // false.
        return int.TryParse(propertyName.Substring(nameof(AktuellesJahrPlus1).Length - 1), out var wert) &&
               this.IndexOfFirstAktivValue == wert;
    }
}
