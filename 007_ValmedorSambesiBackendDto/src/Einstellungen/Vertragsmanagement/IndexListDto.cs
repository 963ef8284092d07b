using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;

/// <summary>
/// Ein Index in der Liste, mit seinem letzten Wert.
/// </summary>
public class IndexListDto : BaseDto, IIdDto
{
    public int Id { get; set; }

    public string? Name { get; set; }

    public string? Kurzbezeichnung { get; set; }

    public int Startjahr { get; set; }

    public DateTime? Datum { get; set; }

    public DateTime? Gueltigab { get; set; }

    public decimal? Veraenderung { get; set; }
}
