/*
 * Carries only a LastModified timestamp on top of BaseDto, marked KindUnspecified.
 */
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Betriebstagebuch;

public class BetriebsbuchEintragVisierungDto : BaseDto
{
    [KindUnspecified]
    public DateTime LastModified { get; set; }
}
