using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Allgemein;

/// <summary>
/// Ein Datum oder Zeitpunkt, wie ihn das Backend berechnet.
/// </summary>
public class DateDto : BaseDto
{
    public DateTime Date { get; set; }
}
