/*
 * Exposes the inherited Id as an EWetterTyp. Setting EnumValue writes the cast number back to Id,
 * which is the only one of the two that is serialized.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Betriebsbuch;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Betriebstagebuch;

public class WetterDto : TypenTabelleDto
{
    [NotMapped]
    [JsonIgnore]
    public EWetterTyp EnumValue
    {
        get => (EWetterTyp)Id;
        set => Id = (int)value;
    }
}
