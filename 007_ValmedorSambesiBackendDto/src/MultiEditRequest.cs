/*
 * Request carrying the Ids of records to edit together, fixed at construction.
 */
namespace Valmedor.SambesiBackend.Dto;

public class MultiEditRequest : BaseDto
{
    public ICollection<int> Ids { get; }

    public MultiEditRequest(ICollection<int> ids)
        => Ids = ids;
}
