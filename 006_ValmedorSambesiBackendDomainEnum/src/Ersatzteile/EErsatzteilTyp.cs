namespace Valmedor.SambesiBackend.Domain.Enums.Ersatzteile;

/// <summary>
/// Die Reihenfolge darf nicht geändert werden weil sie so auch in der Datenbank verwendet wird
/// </summary>
public enum EErsatzteilTyp
{
    /// <summary>
    /// Keep each explicit number, because stored rows refer to these values.
    /// </summary>
    Ersatzteil = 1,
    Verbrauchsmaterial = 2,
    Schmierstoff = 3,
    Werkzeug = 4,
    Messgerät = 5,
    Betriebsmittel = 6,
}
