using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Dokumente.DokumentKlasse;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Dokumente;

/// <summary>
/// Datenübertragungsobjekt für einen Link als Dokument.
/// </summary>
public class DokumentLinkDto : AddEditBaseDto
{
    private string? _bezeichnung;
    private string? _url;

    /// <summary>
    /// Bezeichnung des Links
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.LinkBezeichnungErforderlich),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string? Bezeichnung
    {
        get => _bezeichnung;
        set => this.SetPropertyAndValidate(ref _bezeichnung, value);
    }

    /// <summary>
    /// Adresse des Links, mit Protokoll
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.LinkUrlErforderlich),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
    [RegularExpression(@"(?i)^(http|https)://.*$", ErrorMessageResourceName = nameof(LokalisierungDto.WeblinkOhneProtokoll),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string? Url
    {
        get => _url;
        set => this.SetPropertyAndValidate(ref _url, value);
    }

    /// <summary>
    /// Verwendungszweck des Links
    /// </summary>
    public EDokumentVerwendungszweck Verwendungszweck { get; set; }

    /// <summary>
    /// Dokumentklasse, an die der Link gebunden ist
    /// </summary>
    public DokumentKlasseIdentifierDto? DokumentKlasseIdentifiers { get; set; }

    public override void ValidateAll()
    {
        Validate(Bezeichnung, nameof(Bezeichnung));
        Validate(Url, nameof(Url));
    }
}
