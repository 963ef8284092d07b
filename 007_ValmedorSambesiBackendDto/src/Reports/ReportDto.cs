/*
 * Holds what a client needs to show one report: name, object id and embed URL, plus an embed token
 * and parameter values that may both be null.
 */
using System;
using System.Collections.Generic;

namespace Valmedor.SambesiBackend.Dto.Reports
{
    public class ReportDto : BaseDto, IIdDto
    {
        public int Id { get; set; }
        public string ReportName { get; set; } = string.Empty;
        public Guid PowerBiObjectId { get; set; }
        public string EmbedUrl { get; set; } = string.Empty;
        public EmbedTokenInfo? EmbedToken { get; set; }
        public IDictionary<string, string>? ParameterValues { get; set; }
    }
}
