/*
 * Plain DTO carrying only an integer Id, with no change tracking.
 */
namespace Valmedor.SambesiBackend.Dto;

public class IdDto : BaseDto, IIdDto
{
    public virtual int Id { get; set; }
}
