/*
 * Holds two plain counters, one for new items and one for items in progress, with no validation or
 * derived values.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Dashboard.Anlagezustand;

public class AnlagezustandOffeneEreignisseDto : BaseDto
{
    public int AnzahlNeu { get; set; }
    public int AnzahlInBearbeitung { get; set; }
}
