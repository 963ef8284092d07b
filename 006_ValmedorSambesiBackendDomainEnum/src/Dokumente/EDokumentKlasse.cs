/*
 * Document class enum with one member, Allgemein = 1; default zero matches none.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Dokumente
{
    public enum EDokumentKlasse
    {
        Allgemein = 1,
    }
}
