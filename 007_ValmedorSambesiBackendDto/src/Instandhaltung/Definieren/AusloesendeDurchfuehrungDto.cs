/*
 * Holds the id of the task a follow-up comes from and an IsVisiert flag.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

public class AusloesendeDurchfuehrungDto : BaseDto
{
    public int  FolgeaufgabeVonId { get; init; }
    public bool IsVisiert         { get; init; }
}
