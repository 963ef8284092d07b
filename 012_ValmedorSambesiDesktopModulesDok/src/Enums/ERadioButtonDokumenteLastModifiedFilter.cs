namespace Valmedor.SambesiDesktop.Modules.Dokumente.Enums;

/// <summary>
/// Period presets of the documents filter panel (last modified).
/// </summary>
public enum ERadioButtonDokumenteLastModifiedFilter
{
    LetzteWoche = 1,
    LetzterMonat = 2,
    LetztesJahr = 3,
    Zeitbereich = 4,
    Unbegrenzt = 5
}
