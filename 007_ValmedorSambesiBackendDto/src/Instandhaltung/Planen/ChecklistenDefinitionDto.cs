/*
 * Definition of a checklist: a name, its checklist type and the task definitions it contains, the
 * collection starting as an empty list so items can be added without a null check.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System.Collections.Generic;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class ChecklistenDefinitionDto : BaseDto
{
    public string Bezeichnung { get; set; } = string.Empty;

    /// <summary>
    /// Nur Z-Stufen und Betriebschecklisten sind erwünscht.
    /// </summary>
    public EChecklistenTyp ChecklistenTypId { get; set; }

    public ICollection<AufgabenDefinitionDto> AufgabenDefinitionen { get; set; } = new List<AufgabenDefinitionDto>();
}
