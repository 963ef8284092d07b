using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Dokumente;

/// <summary>
/// Datenübertragungsobjekt TypenTabelle <see cref="EDokumentVerwendungszweck"/>.
/// </summary>
public class DokumentVerwendungszweckDto : TypenTabelleDto
{
    /// <summary>
    /// Enum wert des dokumentverwendungszweck dieses Dokumentverwendungszweck
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public EDokumentVerwendungszweck EnumValue
    {
        // The enum is stored in the inherited Id, so reading and writing EnumValue is a direct
        // cast; an Id with no enum member gives back an unnamed enum value.
        get => (EDokumentVerwendungszweck)Id;
        set => Id = (int)value;
    }
}
