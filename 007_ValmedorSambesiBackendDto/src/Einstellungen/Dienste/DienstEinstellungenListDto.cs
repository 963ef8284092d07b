/*
 * List row for one Dienst with its order, number, name, counts of linked Aufgaben and users, and
 * Teilgebiete as one text value.
 */
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;

public class DienstEinstellungenListDto : BaseDto, IIdDto
{
    public int Id { get; set; }

    public int Reihenfolge { get; set; }

    public string? DienstNr { get; set; }

    public string? Bezeichnung { get; set; }

    public int VerknuepfteAufgaben { get; set; }

    public int VerknuepfteBenutzer { get; set; }
    
    public string? Teilgebiete { get; set; }
}
