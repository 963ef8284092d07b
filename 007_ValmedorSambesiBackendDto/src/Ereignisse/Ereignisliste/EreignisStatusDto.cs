/*
 * Exposes two lookup-table rows as typed enums by casting the inherited Id, with the enum view
 * neither mapped nor serialized. The type row also carries a sort number.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Ereignisse;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Ereignisse.Ereignisliste;

public class EreignisStatusDto : TypenTabelleDto
{
    [NotMapped]
    [JsonIgnore]
    public EEreignisStatus EnumValue
    {
        // The cast does not check membership, so an Id with no matching enum member still converts
        // to an undefined enum value.
        get => (EEreignisStatus)Id;
        set => Id = (int)value;
    }
}

public class EreignisTypDto : TypenTabelleDto
{
    [NotMapped]
    [JsonIgnore]
    public EEreignisTyp EnumValue
    {
        get => (EEreignisTyp)Id;
        set => Id = (int)value;
    }

    public int SortNr { get; set; }
}
