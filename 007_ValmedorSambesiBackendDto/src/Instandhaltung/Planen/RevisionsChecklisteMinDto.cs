using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

/// <summary>
/// The input-only form of a revision checklist. Required on Bezeichnung rejects the empty default,
/// and task ids form a set.
/// </summary>
public class RevisionsChecklisteMinDto : AddEditBaseDto
{
    [Required]
    public string Bezeichnung { get; set; } = string.Empty;

    [KindUnspecified]
    [Required]
    public DateTime BeginntAm { get; set; }

    [KindUnspecified]
    [Required]
    public DateTime FaelligAm { get; set; }

    /// <summary>
    /// Aufgaben in Wunderweb.
    /// </summary>
    public HashSet<int> SelectedAufgabenIds { get; set; } = new HashSet<int>();
}
