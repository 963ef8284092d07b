/*
 * A contract party whose identity fields (id, label, place, group and Mandant flag) are set once
 * through the constructor and are read-only afterwards. Only SortNumber stays writable, and it
 * starts at 1.
 */
namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung
{
    public class VertragsparteiDto : BaseDto
    {
        public int Id { get; }
        public string Bezeichnung { get; }
        public string Ort { get; }
        public string Gruppe { get; }
        public bool IsMandant { get; }
        public int SortNumber { get; set; } = 1;

        public VertragsparteiDto(int id, string bezeichnung, string ort, string gruppe, bool isMandant)
        {
            Id = id;
            Bezeichnung = bezeichnung;
            Ort = ort;
            Gruppe = gruppe;
            IsMandant = isMandant;
        }
    }
}
