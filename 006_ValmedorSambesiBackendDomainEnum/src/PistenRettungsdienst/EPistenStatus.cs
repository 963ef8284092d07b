/*
 * Slope states Offen, Geschlossen and InVorbereitung, numbered 1 to 3.
 */
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.PistenRettungsdienst
{
    public enum EPistenStatus
    {
        Offen = 1,
        Geschlossen = 2,
        InVorbereitung = 3
    }
}
