/*
 * Carries one location label for a task as a DTO, with Ort starting as an empty string instead of
 * null.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class AufgabeOrtDto : BaseDto
    {
        public string Ort { get; set; } = string.Empty;
    }
}
