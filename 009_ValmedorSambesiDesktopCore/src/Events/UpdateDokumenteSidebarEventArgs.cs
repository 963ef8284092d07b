/*
 * Payload asking the documents sidebar to show documents for an id, filtered by purpose.
 */
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;

namespace Valmedor.SambesiDesktop.Core.Events;

public record UpdateDokumenteSidebarEventArgs(int? Id, EDokumentVerwendungszweck VerwendungszweckFilter, bool AllowEditing = true, bool ReloadDokumente = true);
