/*
 * Type-table row for system types.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.TypenTabellen;

public class AnlagenTypDto: TypenTabelleDto
{
    /// <summary>
    /// Same unchecked cast of Id, excluded from JSON and the EF mapping.
    /// </summary>
    [NotMapped][JsonIgnore]
    public EAnlagenTyp AnlageTyp => (EAnlagenTyp)Id;
}
