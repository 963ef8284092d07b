/*
 * Bindable form model for settlement by usage, holding agreed quantity, unit price, unit name and
 * used quantity. Each setter passes its backing field by ref to the base SetPropertyAndValidate.
 * ValidateAll runs the base checks first and then validates all four properties by name.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen;

public class AbwicklungNachNutzungDto : BindableBaseDto
{
    private decimal? _vereinbarteMenge;
    private decimal? _preisProEinheit;
    private decimal? _genutzteMenge;
    private string _einheitBezeichnung;

    /// <summary>
    /// Nullable decimal, so an unset field stays null and fails Required instead of defaulting to
    /// 0.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.VerrechnungNachEinheitVereinbarteMengeErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public decimal? VereinbarteMenge
    {
        get => _vereinbarteMenge;
        set => SetPropertyAndValidate(ref _vereinbarteMenge, value);
    }

    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.VerrechnungNachEinheitPreisProEinheitErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public decimal? PreisProEinheit
    {
        get => _preisProEinheit;
        set => SetPropertyAndValidate(ref _preisProEinheit, value);
    }

    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.VerrechnungNachEinheitEinheitBezeichnungErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string EinheitBezeichnung
    {
        get => _einheitBezeichnung;
        set => SetPropertyAndValidate(ref _einheitBezeichnung, value);
    }

    /// <summary>
    /// Range compares as double, so 0 fails and 0.01 passes, while a null value is left to
    /// Required.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.VerrechnungNachEinheitGenutzteMengeErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [Range(minimum: 0.01, maximum: 999999999.99, ErrorMessageResourceName = nameof(LokalisierungDto.GenutzteMengeBereich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public decimal? GenutzteMenge
    {
        get => _genutzteMenge;
        set => SetPropertyAndValidate(ref _genutzteMenge, value);
    }

    /// <summary>
    /// Checks all four properties whether or not their setters ran, after the base class has run
    /// its own checks.
    /// </summary>
    public override void ValidateAll()
    {
        base.ValidateAll();
        Validate(VereinbarteMenge, nameof(VereinbarteMenge));
        Validate(PreisProEinheit, nameof(PreisProEinheit));
        Validate(GenutzteMenge, nameof(GenutzteMenge));
        Validate(EinheitBezeichnung, nameof(EinheitBezeichnung));
    }
}
