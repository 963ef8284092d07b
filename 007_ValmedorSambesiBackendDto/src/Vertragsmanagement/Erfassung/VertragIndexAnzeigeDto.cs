/*
 * Minimal id, label and indexation flag for showing whether a contract is indexed. The label
 * defaults to an empty string.
 */
namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung
{
    public class VertragIndexAnzeigeDto : BaseDto, IIdDto
    {
        public int Id { get; set; }
        public string Bezeichnung { get; set; } = string.Empty;
        public bool IsIndexiert { get; set; }
    }
}
