/*
 * List row for a storage location. Id, needed for IIdDto, is hidden from JSON and sent as LagerId
 * instead. Bezeichnung must be set at creation.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Lager;

public class LagerListDto : BaseDto, IIdDto
{
    [JsonIgnore]  
    public int Id { get; init; }
    public int LagerId => Id;
    public string Code { get; init; }
    public required string Bezeichnung { get; init; }
    public string Bemerkung { get; init; }
    public string LagerKontaktAnzeigenamen { get; init; }
}
