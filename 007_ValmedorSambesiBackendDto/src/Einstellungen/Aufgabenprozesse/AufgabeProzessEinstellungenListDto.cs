using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Aufgabenprozesse;

/// <summary>
/// DTO für Aufgabenprozesse in den Einstellungen
/// </summary>
public class AufgabeProzessEinstellungenListDto : BaseDto, Interfaces.IIdDto
{
    /// <summary>
    /// Id des Datensatzes
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Bezeichnung des Datensatzes
    /// </summary>
    public string? Bezeichnung { get; set; }

    /// <summary>
    /// Anzahl verknüpfter Aufgaben
    /// </summary>
    public int VerknuepfteAufgaben { get; set; }

    /// <summary>
    /// Bezeichnung Teilgebiete
    /// </summary>
    public string? Teilgebiete { get; set; }
}
