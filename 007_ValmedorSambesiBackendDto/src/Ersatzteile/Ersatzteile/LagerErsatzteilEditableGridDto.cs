/*
 * Represents one stock entry of a spare part in one warehouse as an editable grid row. Keys and
 * the warehouse are fixed at creation, and the editable fields raise change notifications. Stock
 * level and date are also validated. GridLagerdatum adapts the nullable date to the DateTimeOffset
 * a grid column works with. HighlightCell tells the grid which of four columns are still empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;

public class LagerErsatzteilEditableGridDto(): BindableBaseDto, IHighlightInGridDto
{
    public int ErsatzteilLagerId { get; init; }
    public int LagerId { get; init; }
    public LagerAuswahlDto Lager { get; init; }

    private string _bemerkung;

    public string Bemerkung
    {
        get => _bemerkung;
        set => SetProperty(ref _bemerkung, value);
    }

    private double? _lagerbestand;

    /// <summary>
    /// Null passes RangeAttribute, so an unknown stock level is valid; it is flagged only by
    /// HighlightCell.
    /// </summary>
    [Range(-99999999.99, 99999999.99,
        ErrorMessageResourceName = nameof(LokalisierungDto.LagerbestandBereich),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public double? Lagerbestand
    {
        get => _lagerbestand;
        set => SetPropertyAndValidate(ref _lagerbestand, value);
    }

    private string _inventarNr;

    public string InventarNr
    {
        get => _inventarNr;
        set => SetProperty(ref _inventarNr, value);
    }

    private DateTime? _lagerdatum;

    [Range(typeof(DateTime), "1921-01-01", "9999-12-31",
        ParseLimitsInInvariantCulture = true,
        ErrorMessageResourceName = nameof(LokalisierungDto.LagerdatumUngueltig),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    [KindUnspecified]
    public DateTime? Lagerdatum
    {
        get => _lagerdatum;
        set => SetPropertyAndValidate(ref _lagerdatum, value);
    }

    [NotMapped]
    [JsonIgnore]
    public DateTimeOffset? GridLagerdatum
    {
        // The date is wrapped at zero offset, so the grid shows the stored clock value unchanged;
        // a stored midnight becomes that midnight at +00:00.
        get => Lagerdatum.HasValue ? new DateTimeOffset(Lagerdatum.Value, TimeSpan.Zero) : null;
        set
        {
            // Only the date of the offset's own clock time is kept, and no UTC conversion is made.
            // A value of 23:30 at +02:00 stores that same day at midnight. The change is raised
            // for this property in addition to whatever the Lagerdatum setter raises.
            Lagerdatum = value.HasValue ? value.Value.Date : null;
            RaisePropertyChanged();
        }
    }

    private string _lagerort;

    public string Lagerort
    {
        get => _lagerort;
        set => SetProperty(ref _lagerort, value);
    }

    /// <summary>
    /// Returns true only for the four listed columns when they are empty. A stock level of 0 and a
    /// whitespace-only text count as filled. Any other column name, Bemerkung included, returns
    /// false.
    /// </summary>
    public bool HighlightCell(string propertyName)
    {
        switch (propertyName)
        {
            case nameof(Lagerdatum):
                if (!Lagerdatum.HasValue)
                    return true;
                break;
            case nameof(Lagerbestand):
                if (!Lagerbestand.HasValue)
                    return true;
                break;
            case nameof(Lagerort):
                if (string.IsNullOrEmpty(Lagerort))
                    return true;
                break;
            case nameof(InventarNr):
                if (string.IsNullOrEmpty(InventarNr))
                    return true;
                break;
        }

        return false;
    }
}
