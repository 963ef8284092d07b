/*
 * Type-table row for node types.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.TypenTabellen;

public class AnlageKnotenTypDto: TypenTabelleDto
{
    /// <summary>
    /// Casts the base Id to the enum without checking that it names a defined member, and is kept
    /// out of JSON and the EF mapping.
    /// </summary>
    [NotMapped][JsonIgnore]
    public EAnlagenKnotenTyp AnlageKnotenTyp => (EAnlagenKnotenTyp)Id;
}
