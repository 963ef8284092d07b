/*
 * Names nine weather conditions with explicit values running from 1 to 9 without gaps.
 */
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.Betriebsbuch
{
    /// <summary>
    /// Die Nummern sind von der GSI-Schnittstelle
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
    public enum EWetterTyp
    {
        /// <summary>
        /// No member has the value 0, so a default-initialized EWetterTyp matches no named
        /// condition.
        /// </summary>
        Sonnig = 1,
        TeilweiseSonnig = 2,
        Bedeckt = 3,
        WechselndBewoelkt = 4,
        Gewitterhaft = 5,
        StarkerRegen = 6,
        StarkerSchnee = 7,
        Hochnebel = 8,
        Nebel = 9
    }
}
