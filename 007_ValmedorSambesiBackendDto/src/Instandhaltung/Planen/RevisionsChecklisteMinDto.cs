/*
 * Minimal input for creating or editing one revision checklist: name, dates and selected task ids.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class RevisionsChecklisteMinDto : AddEditBaseDto
{
    [Required]
    public string Bezeichnung { get; set; } = string.Empty;

    [KindUnspecified]
    [Required]
    [Range(typeof(DateTime), "0001-01-01T00:00:00.0000001", "9999-12-31T23:59:59.9999999", ParseLimitsInInvariantCulture = true)]
    public DateTime BeginntAm { get; set; }

    [KindUnspecified]
    [Required]
    [Range(typeof(DateTime), "0001-01-01T00:00:00.0000001", "9999-12-31T23:59:59.9999999", ParseLimitsInInvariantCulture = true)]
    public DateTime FaelligAm { get; set; }

    /// <summary>
    /// Aufgaben in Wunderweb.
    /// </summary>
    public HashSet<int> SelectedAufgabenIds { get; set; } = new HashSet<int>();
}
