/*
 * One entry of KonfigurationBetriebsbuchDto.Messwerte: a Messwert given both by id and as a list
 * object, plus whether it is shown in the log list.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;

public class MesswertBetriebsbuchKonfigurationDto : AddEditBaseDto
{
    private int _messwertId;
    private MesswertBetriebsbuchKonfigurationListDto _messwert;
    private bool _isInBetriebsbuchlisteVisible;

    #region Felder
    
    /// <summary>
    /// MesswertId and Messwert are set separately; changing one does not update the other.
    /// </summary>
    public int MesswertId
    {
        get => _messwertId;
        set => SetProperty(ref _messwertId, value);
    }
    
    public MesswertBetriebsbuchKonfigurationListDto Messwert
    {
        get => _messwert;
        set => SetProperty(ref _messwert, value);
    }
    
    public bool IsInBetriebsbuchlisteVisible
    {
        get => _isInBetriebsbuchlisteVisible;
        set => SetProperty(ref _isInBetriebsbuchlisteVisible, value);
    }
    
    #endregion
}
