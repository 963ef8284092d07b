/*
 * Selects how many decimal places a value is shown with, and converts that choice to a digit
 * count.
 */
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EAnzahlNachkommastellenTyp
    {
        Standard = 0,
        AnzahlNachkommastellen = 1,
        AnzahlNachkommastellen2=2,
        AnzahlNachkommastellen3=3,
        AnzahlNachkommastellen4=4,
        AnzahlNachkommastellen5=5,
        AnzahlNachkommastellen6=6,
        AnzahlNachkommastellen7=7,
        AnzahlNachkommastellen8=8
        ,Zero = Standard, One = AnzahlNachkommastellen, Two = AnzahlNachkommastellen2, Three = AnzahlNachkommastellen3
        ,Four = AnzahlNachkommastellen4, Five = AnzahlNachkommastellen5, Six = AnzahlNachkommastellen6
    }

    public static class EAnzahlNachkommastellenTypExtensions
    {
        public static int ToAnzahlNachkommastellen(this EAnzahlNachkommastellenTyp value)
        {
            // Standard maps to 3 digits rather than 0, and every other member maps to its own
            // value. For example, AnzahlNachkommastellen5 gives 5 and Zero gives 3.
            return value == EAnzahlNachkommastellenTyp.Standard ? 3 : (int)value;
        }
    }

}
