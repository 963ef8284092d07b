/*
 * Exposes a planning id and label whose setters both go through the base class's SetProperty; the
 * label starts as an empty string rather than null.
 */
namespace Valmedor.SambesiBackend.Dto.Risikomanagement.Identifikation;

public class PlanungFromKnotenDto : BindableBaseDto
{
    private int _planungId;

    public int PlanungId
    {
        get => _planungId;
        set => SetProperty(ref _planungId, value);
    }
    public string PlanungBezeichnung
    {
        get => _planungBezeichnung;
        set => SetProperty(ref _planungBezeichnung, value);
    }
    
    private string _planungBezeichnung = string.Empty;
}
