/*
 * Editable measurement value shown in a grid, checked against a range and classified against the
 * limits of its Messwert. Setting MessdatenValue validates the value and notifies GrenzwertStatus,
 * which MesswertCalculator derives from the value and the four limits.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Betriebstagebuch;

public class MesswertBetriebsbuchDto : BindableBaseDto, IHighlightInGridDto, IDtoWithIsAktivProperty
{
    private double? _messdatenValue;
    private string? _bemerkung;
    private TimeOnly _zeitpunkt;

    public required int MesswertId { get; init; }

    /// <summary>
    /// Allows -99,999,999.999999 to 99,999,999.999999. Null passes, while 100,000,000, for example,
    /// records the localized out-of-range message.
    /// </summary>
    [Range(DefaultValues.MinDecimalAchtStellenSechsNachkommastellen, DefaultValues.MaxDecimalAchtStellenSechsNachkommastellen, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = "MesswertBetriebsbuchMesswertOutOfRange")]
    public double? MessdatenValue
    {
        get => _messdatenValue;
        set
        {
            SetPropertyAndValidate(ref _messdatenValue, value);
            // Raised on every assignment, because the derived status depends on this value and has
            // no setter of its own.
            RaisePropertyChanged(nameof(GrenzwertStatus));
        }
    }

    public string? Bemerkung
    {
        get => _bemerkung;
        set => SetProperty(ref _bemerkung, value);
    }

    public TimeOnly Zeitpunkt
    {
        get => _zeitpunkt;
        set => SetProperty(ref _zeitpunkt, value);
    }

    [JsonIgnore]
    public EGrenzwertStatus GrenzwertStatus =>
        MesswertCalculator.CalculateGrenzwertStatus(MessdatenValue, Messwert?.GrenzwertMin, Messwert?.GrenzwertMinWarning, Messwert?.GrenzwertMaxWarning, Messwert?.GrenzwertMax);

    /// <summary>
    /// Declared non-null, yet GrenzwertStatus and IsAktiv use null-conditional access; a missing
    /// Messwert counts as active.
    /// </summary>
    public MesswertAnzeigeDto Messwert { get; init; } = null!;

    [JsonIgnore]
    public bool IsAktiv => Messwert?.IsAktiv ?? true;

    public bool HighlightCell(string propertyName)
    {
        if (propertyName == nameof(MessdatenValue))
        {
            // Highlights the value cell only while no value has been entered.
            return !MessdatenValue.HasValue;
        }

        return false;
    }
}
