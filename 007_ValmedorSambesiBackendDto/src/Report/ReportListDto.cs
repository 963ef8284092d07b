/*
 * One report entry for a list, with an id, object id and name; its default string parameters start
 * as an empty dictionary, not null.
 */
using System;
using System.Collections.Generic;

namespace Valmedor.SambesiBackend.Dto.Report;

public class ReportListDto : BaseDto,  IIdDto
{
    public int Id { get; set; }
    public Guid PowerBiObjectId { get; set; }
    public string Bezeichnung { get; set; } = string.Empty;
    public Dictionary<string, string> DefaultParameters { get; set; } = new Dictionary<string, string>();
}
