/*
 * Holds the ids passed to its primary constructor, exposed read-only through Ids.
 */
namespace Valmedor.SambesiBackend.Dto.Base;

public class MultiEditRequest(ICollection<int> ids) : BaseDto
{
    public ICollection<int> Ids { get; } = ids;
}
