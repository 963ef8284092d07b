/*
 * Carries the origin label of a task as a DTO, with Herkunft starting as an empty string instead
 * of null.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class AufgabenHerkunftDto : BaseDto
    {
        public string Herkunft { get; set; } = string.Empty;
    }
}
