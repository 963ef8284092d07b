/*
 * Minimal view of a node that carries only its node type id.
 */
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

public class AnlageKnotenMinAnzeigeDto:BaseDto
{
    public EAnlagenKnotenTyp AnlageKnotenTypId { get; set; }
}
