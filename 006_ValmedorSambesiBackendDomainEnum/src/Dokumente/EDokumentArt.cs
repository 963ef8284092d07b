/*
 * Two document kinds, numbered from 1; zero names no member.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Dokumente
{
    public enum EDokumentArt
    {
        Datei = 1,
        Url = 2,
    }
}
