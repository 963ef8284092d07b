/*
 * Plain id and label pair, used for example as entries of IntervallSubTypAuswahlDto's detail list;
 * Bezeichnung defaults to empty.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class IdBezeichnungDto : BaseDto, IIdDto
    {
        public int Id { get; set; }

        public string Bezeichnung { get; set; } = string.Empty;

    }
}
