/*
 * Lists the trip types that can be recorded, numbered 1 to 8 without gaps, each with an English
 * display text in a Description attribute.
 */
using System.ComponentModel;

namespace Valmedor.SambesiBackend.Domain.Enums.Betriebsbuch
{
    /// <summary>
    /// The values are explicit, so a stored number keeps its meaning even if members are reordered.
    /// </summary>
    public enum EFahrtenTyp
    {
        [Description("Routine trip")]
        Normalfahrt = 1,
        [Description("Business trip")]
        Dienstfahrt = 2,
        [Description("Extra trip")]
        Extrafahrt = 3,
        [Description("Night trip")]
        Nachtfahrt = 4,
        [Description("Material ride")]
        Materialfahrt = 5,
        [Description("Test trip")]
        Prueffahrt = 6,
        [Description("Breakdown")]
        Ausfall = 7,
        [Description("Substitute bus")]
        Busersatz = 8
    }
}
