/*
 * Interval subtypes numbered 1 to 7; default zero matches no named subtype.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EIntervallSubtyp
    {
        TagDerWoche = 1,
        Monatstag = 2,
        IterationImJahr = 3,
        IterationImMonat = 4,
        JedenMonatAm = 5,
        TermingenauVomGrundstein = 6,
        ModbusMonat = 7,
    }
}
