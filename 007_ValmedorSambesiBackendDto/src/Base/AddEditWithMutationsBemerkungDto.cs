/*
 * Adds Mutationsbemerkung. Unlike SetProperty, its setter raises PropertyChanged on every
 * assignment, even an equal value, and leaves HasChanges untouched.
 */
namespace Valmedor.SambesiBackend.Dto.Base;

public abstract class AddEditWithMutationsBemerkungDto : AddEditBaseDto
{
    private string? _mutationsbemerkung;

    public string? Mutationsbemerkung
    {
        get => _mutationsbemerkung;
        set
        {
            _mutationsbemerkung = value;
            RaisePropertyChanged(nameof(Mutationsbemerkung));
        }
    }
}
