/*
 * Lists six control bodies by abbreviated name, numbered 1 to 6.
 */
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.Verwaltung
{
    public enum EKontrollstelle
    {
        Bav = 1,
        Ikss = 2,
        Bmimi = 3,
        Tab = 4,
        Strmtg = 5,
        Aedarsa = 6,
    }
}
