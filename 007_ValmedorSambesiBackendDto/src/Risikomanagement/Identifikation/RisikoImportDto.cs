/*
 * Lists the ids to import, empty by default, and whether documents are copied along, which is
 * false unless set.
 */
using System.Collections.Generic;

namespace Valmedor.SambesiBackend.Dto.Risikomanagement.Identifikation;

public class RisikoImportDto : BindableBaseDto
{
    public List<int> JobsAusgefuehrtIdsToImport { get; set; } = new List<int>(); 
    public bool CopyDokumente { get; set; } = false;
}
