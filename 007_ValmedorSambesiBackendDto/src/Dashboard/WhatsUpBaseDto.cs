/*
 * Shared shape for dashboard news items. It holds the installation and node references, the record
 * id with its composite id, the kind of last change, the date, and a read flag.
 */
using Valmedor.SambesiBackend.Domain.Enums.Dashboard;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using System.ComponentModel.DataAnnotations.Schema;

namespace Valmedor.SambesiBackend.Dto.Dashboard;

public class WhatsUpBaseDto : BaseDto
{
    public int AnlageKnotenId { get; set; }
    public int AnlageId { get; set; }
    public string AnlageKnotenBezeichnung { get; set; } = string.Empty;

    public int DatensatzId { get; set; }

    public string ZusammengesetzteId { get; set; } = string.Empty;
    public string? Bezeichnung { get; set; }
    public string? ZustaendigePerson { get; set; }
    public ELetzteAenderungTyp LetzteAenderungTyp { get; set; }

    /// <summary>
    /// NotMapped keeps this text out of data mapping, so it starts empty and must be filled
    /// separately.
    /// </summary>
    [NotMapped]
    public string LetzteAenderungTypBezeichnung { get; set; } = string.Empty;

    [KindUnspecified]
    public DateTime? Datum { get; set; }
    /// <summary>
    /// Items start as unread unless the flag is set explicitly.
    /// </summary>
    public bool IsGelesen { get; set; } = false;
}
