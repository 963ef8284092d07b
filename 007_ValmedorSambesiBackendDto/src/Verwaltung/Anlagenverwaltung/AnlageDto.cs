/*
 * Bindable DTO whose every setter goes through SetProperty, so each change raises PropertyChanged
 * and sets HasChanges, but no setter validates. It derives from BindableBaseDto directly, so it
 * has no multi-edit support, exposes ID instead of Id and does not implement IIdDto.
 */
namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

public class AnlageDto : BindableBaseDto
{
    private int _id;
    /// <summary>
    /// The string fields start as null because none of them is initialised.
    /// </summary>
    private string _anlagenNr;
    private int _anlageTyp_Id;
    private string _bezeichnung;
    private int? _knotenNummer;
    private string _anlageKuerzel;
    private bool _visibleInRootCockpit;
    private int _grunddatenId;

    public int ID
    {
        get => _id;
        set => SetProperty(ref _id, value);
    }
    public string AnlagenNr
    {
        get => _anlagenNr;
        set => SetProperty(ref _anlagenNr, value);
    }
    public int AnlageTyp_Id
    {
        get => _anlageTyp_Id;
        set => SetProperty(ref _anlageTyp_Id, value);
    }
    public string Bezeichnung
    {
        get => _bezeichnung;
        set => SetProperty(ref _bezeichnung, value);
    }
    public int? KnotenNummer
    {
        get => _knotenNummer;
        set => SetProperty(ref _knotenNummer, value);
    }
    public string AnlageKuerzel
    {
        get => _anlageKuerzel;
        set => SetProperty(ref _anlageKuerzel, value);
    }
    public bool VisibleInRootCockpit
    {
        get => _visibleInRootCockpit;
        set => SetProperty(ref _visibleInRootCockpit, value);
    }
    public int GrunddatenId
    {
        get => _grunddatenId;
        set => SetProperty(ref _grunddatenId, value);
    }
}
