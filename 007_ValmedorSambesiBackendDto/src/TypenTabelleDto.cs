/*
 * Abstract base for lookup-table entries consisting of an Id and a Bezeichnung.
 */
namespace Valmedor.SambesiBackend.Dto;

public abstract class TypenTabelleDto : BaseDto, IIdDto
{
    public int Id { get; set; }

    public string Bezeichnung { get; set; } = string.Empty;
}
