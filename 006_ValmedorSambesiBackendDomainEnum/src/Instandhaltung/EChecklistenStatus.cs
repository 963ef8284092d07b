/*
 * Checklist status enum with only Freigegeben = 1; zero unnamed.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EChecklistenStatus
    {
        Freigegeben = 1,
    }
}
