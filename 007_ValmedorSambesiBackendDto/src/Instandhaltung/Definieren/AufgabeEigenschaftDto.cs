/*
 * Editable name–value pair for a task. Both properties use SetProperty rather than
 * SetPropertyAndValidate. Bezeichnung starts empty and Wert starts null.
 */
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Domain.Enums;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

public class AufgabeEigenschaftDto : AddEditBaseDto
{
    private string _bezeichnung = string.Empty;
    private string _wert;

    public string Bezeichnung
    {
        get => _bezeichnung;
        set => SetProperty(ref _bezeichnung, value);
    }

    public string Wert
    {
        get => _wert;
        set => SetProperty(ref _wert, value);
    }
}
