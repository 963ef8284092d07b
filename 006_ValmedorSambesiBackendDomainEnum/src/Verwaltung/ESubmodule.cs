/*
 * Submodules numbered 1 to 12 in module blocks: Instandhaltung 1-6, Vertraege 7-8, Risiko 9-11,
 * Verwaltung 12; default zero matches none.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Verwaltung
{
    public enum ESubmodule
    {
        InstandhaltungDefinieren = 1,
        InstandhaltungPlanen = 2,
        InstandhaltungDurchfuehren = 3,
        InstandhaltungKontrollieren = 4,
        InstandhaltungHistorie = 5,
        InstandhaltungMesswerte = 6,
        VertraegeErfassung = 7,
        VertraegeAbwicklung = 8,
        RisikoIdentifikation = 9,
        RisikoAnalyse = 10,
        RisikoBewaeltigung = 11,
        VerwaltungKontakte = 12,
    }
}
