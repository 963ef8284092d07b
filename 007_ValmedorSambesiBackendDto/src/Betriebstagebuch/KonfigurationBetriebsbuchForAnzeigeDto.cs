/*
 * Init-only display settings for one AnlageId: a group of flags plus string-keyed collections of
 * visible attributes. The three collections start empty, so they are non-null unless an
 * initializer assigns null.
 */
using Valmedor.SambesiBackend.Domain.Enums.Betriebsbuch;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Betriebstagebuch;

public class KonfigurationBetriebsbuchForAnzeigeDto : BaseDto
{
    public int AnlageId { get; init; }
    public bool IsFahrtenlogAktiv { get; init; }
    public bool IsDiensthabendePersonEditierbar { get; init; }
    public bool IsPersonalAktiv { get; init; }
    public bool IsFrequenzenAutomatischBerechnen { get; init; }
    public bool IsAnzahlFahrtenEditierbar { get; init; }
    public bool IsLastEditierbar { get; init; }
    public bool IsAnzahlPersonenHinaufEditierbar { get; init; }
    public bool IsAnzahlPersonenHinabEditierbar { get; init; }
    public Dictionary<string, string> SichtbareAttribute { get; init; } = new();
    /// <summary>
    /// A set of names, unlike the two dictionaries on either side.
    /// </summary>
    public HashSet<string> PersonalSichtbareAttribute { get; init; } = new();
    public Dictionary<string, string> FahrtSichtbareAttribute { get; init; } = new();
}
