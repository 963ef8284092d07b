using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Dokumente;

/// <summary>
/// Datenübertragungsobjekt für die Metadaten eines Dokuments.
/// </summary>
public class DokumentMetadataDto : AddEditBaseDto
{
    /// <summary>
    /// Die Bezeichnung des Eintrags kann bearbeitet werden
    /// </summary>
    private string? _bezeichnung;
    /// <summary>
    /// Bezeichnung des Dokuments
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.DokumentBezeichnungErforderlich),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string? Bezeichnung
    {
        // Bezeichnung is required; an empty value is reported at once through
        // SetPropertyAndValidate. The other members of this class are not validated.
        get => _bezeichnung;
        set => this.SetPropertyAndValidate(ref _bezeichnung, value);
    }

    /// <summary>
    /// Dateiname des Dokuments
    /// </summary>
    public string? FileName { get; set; }

    /// <summary>
    /// Verwendungszweck des Dokuments
    /// </summary>
    public EDokumentVerwendungszweck Verwendungszweck { get; set; }

    /// <summary>
    /// Ist das Bild das Anzeigebild
    /// </summary>
    public bool IsAnzeigeBild { get; set; }

    /// <summary>
    /// Schlagwörter des Dokuments
    /// </summary>
    public List<string> Schlagwoerter { get; set; } = [];
}
