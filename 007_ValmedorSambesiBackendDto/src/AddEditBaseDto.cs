/*
 * Gives the multi-edit base DTO a change-tracked integer Id, which satisfies IIdDto.
 */
namespace Valmedor.SambesiBackend.Dto;

public abstract class AddEditBaseDto : MultiEditBaseDto, IIdDto
{
    private int _id;

    public virtual int Id
    {
        get => _id;
        set => SetProperty(ref _id, value);
    }
}
