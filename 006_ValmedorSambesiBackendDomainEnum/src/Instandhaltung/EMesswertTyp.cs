/*
 * Names three kinds of counter measurement, numbered 1 to 3.
 */
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EMesswertTyp
    {
        Betriebsstundenzaehler = 1,
        Fahrtenzaehler = 2,
        BetriebsstundenProTag = 3,
    }
}
