/*
 * Adds to BaseDto one nullable Pfad string that can be set only during object initialization.
 */
namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

public class AnlageKnotenPfadDto : BaseDto
{
	public string? Pfad { get; init; }
}
