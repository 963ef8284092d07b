/*
 * Adds TotalCount and HasMoreItems, plain settable values without logic.
 */
namespace Valmedor.SambesiBackend.Dto.Base;

public abstract class ListBaseDto : BaseDto
{
    public int TotalCount { get; set; }
    public bool HasMoreItems { get; set; }
}
