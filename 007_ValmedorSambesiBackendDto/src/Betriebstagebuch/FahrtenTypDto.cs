/*
 * Adds a FahrtenTyp view of the inherited Id, cast directly to EFahrtenTyp, neither serialized nor
 * mapped.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Betriebsbuch;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Betriebstagebuch;

public class FahrtenTypDto : TypenTabelleDto
{
    [NotMapped]
    [JsonIgnore]
    public EFahrtenTyp FahrtenTyp => (EFahrtenTyp)Id;
}
