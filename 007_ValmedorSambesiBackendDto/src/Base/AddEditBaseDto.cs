/*
 * Adds an Id whose setter goes through SetProperty, so a real change marks HasChanges and
 * notifies.
 */
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Base;

public abstract class AddEditBaseDto : MultiEditBaseDto, IIdDto
{
    private int _id;

    public int Id
    {
        get => _id;
        set => SetProperty(ref _id, value);
    }
}
