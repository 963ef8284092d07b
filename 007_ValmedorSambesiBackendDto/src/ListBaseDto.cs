/*
 * Base for paged list results: the total item count and whether more items follow.
 */
namespace Valmedor.SambesiBackend.Dto;

public abstract class ListBaseDto : BaseDto
{
    public int TotalCount { get; set; }

    public bool HasMoreItems { get; set; }
}
