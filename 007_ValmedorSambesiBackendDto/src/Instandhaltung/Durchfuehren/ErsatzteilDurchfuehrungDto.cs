/*
 * Grid row for a spare part used in a task execution, where the effective quantity and the storage
 * location are edited. Lagerauswahl lists the choosable locations, and LagerIdForDurchfuehrung
 * holds the chosen id. LagerBezeichnungForDurchfuehrung maps that id back to a name, and
 * HighlightCell flags either editable cell while it is empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;

/// <summary>
/// Represents an execution instance of a spare part (Ersatzteil) during a maintenance task.
/// Contains details about the spare part usage, including geplante und effektive Menge and used warehouse.
/// </summary>
[SharedDto]

public class ErsatzteilDurchfuehrungDto : BindableBaseDto, IHighlightInGridDto
{
    public int      ErsatzteilAufgabeDurchfuehrungId  { get; init; }
    public int      ErsatzteilId                      { get; init; }
    public double?  MengeGeplant                      { get; init; }
    public ErsatzteilAuswahlDto   Ersatzteil  { get; init; }

    private double? _mengeEffektiv;

    /// <summary>
    /// Null passes [Range], so an unset quantity shows up only through HighlightCell.
    /// </summary>
    [Range(-99999999.99, 99999999.99, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.DurchfuehrungErsatzteilMengeEffektivOutOfRange))]
    public double? MengeEffektiv {
        get => _mengeEffektiv;
        set => SetPropertyAndValidate(ref _mengeEffektiv, value);
    }

    /// <summary>
    /// Defaults to an empty list, so the name lookup has something to search before any locations
    /// are assigned.
    /// </summary>
    public IList<IdBezeichnungDto> Lagerauswahl { get; set; } = [];

    private int? _lagerIdForDurchfuehrung;
    public int? LagerIdForDurchfuehrung
    {
        get => _lagerIdForDurchfuehrung;
        set => SetProperty(ref _lagerIdForDurchfuehrung, value);
    }

    /// <summary>
    /// Recomputed on each read and kept out of JSON and the data mapping. For example, with
    /// Lagerauswahl [{Id 3, "A"}], id 3 gives "A". Id 7, or a match without a name, gives an empty
    /// string.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public string LagerBezeichnungForDurchfuehrung =>
        Lagerauswahl.FirstOrDefault(l => l?.Id == LagerIdForDurchfuehrung)?.Bezeichnung ?? string.Empty;

    /// <summary>
    /// True for MengeEffektiv when it is null and for LagerIdForDurchfuehrung when it is null. Any
    /// other case, or any other property name, gives false.
    /// </summary>
    public bool HighlightCell(string propertyName)
    {

        if (propertyName == nameof(MengeEffektiv))
        {
            if (MengeEffektiv == null)
            {
                return true;
            }
        }

        if (propertyName == nameof(LagerIdForDurchfuehrung))
        {
            if (LagerIdForDurchfuehrung == null)
            {
                return true;
            }
        }

        return false;
    }
}
