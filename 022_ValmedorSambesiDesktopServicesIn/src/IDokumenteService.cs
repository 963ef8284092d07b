/*
 * Declares document operations for an entity addressed by Verwendungszweck and id: looking up an
 * existing document or link, uploading files and links, reading and updating metadata and link
 * records, building endpoint strings, and opening, saving or launching documents locally.
 */
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Dokumente;

namespace Valmedor.SambesiDesktop.Services.Interfaces;

/// <summary>
/// Uploads, opens and saves documents and links of an entity, addressed by Verwendungszweck and id.
/// </summary>
public interface IDokumenteService
{
    /// <summary>
    /// The result is nullable, so callers must handle the case where no matching document is
    /// returned.
    /// </summary>
    Task<DokumentBezeichnungDto?> GetExistingDokumentAsync(string fullFileName, EDokumentVerwendungszweck verwendungszweck, CancellationToken cancellationToken);

    Task<DokumentBezeichnungDto?> GetExistingLinkAsync(string url, EDokumentVerwendungszweck verwendungszweck, CancellationToken cancellationToken);

    Task UploadDokumentAsync(EDokumentVerwendungszweck verwendungszweck, int id, string filePath, string bezeichnung, CancellationToken cancellationToken);

    /// <summary>
    /// Takes the same arguments as the overload above plus schlagwoerter, which is nullable and may
    /// be passed as null.
    /// </summary>
    Task UploadDokumentAsync(EDokumentVerwendungszweck verwendungszweck, int id, string filePath, string bezeichnung, List<string>? schlagwoerter, CancellationToken cancellationToken);

    Task UploadLinkAsync(EDokumentVerwendungszweck verwendungszweck, int id, string url, string bezeichnung, CancellationToken cancellationToken);

    Task UploadBereichLogoAsync(int bereichId, string filePath, CancellationToken cancellationToken);

    Task<DokumentMetadataDto> GetDokumentMetadataAsync(EDokumentVerwendungszweck verwendungszweck, int id, CancellationToken cancellationToken);

    Task UpdateDokumentMetadataAsync(DokumentMetadataDto dokumentMetadata, CancellationToken cancellationToken);

    Task<DokumentLinkDto> CreateDokumentLinkAsync(CancellationToken cancellationToken);

    Task<DokumentLinkDto> GetDokumentLinkAsync(EDokumentVerwendungszweck verwendungszweck, int id, CancellationToken cancellationToken);

    Task UpdateDokumentLinkAsync(DokumentLinkDto dokumentLink, CancellationToken cancellationToken);

    string GetEndpointForDokumentVerwendungszweck(EDokumentVerwendungszweck verwendungszweck, int id);

    /// <summary>
    /// Two overloads build the delete endpoint: one from a listed document, the other from the
    /// linked id and the document's own id.
    /// </summary>
    string GetEndpointForDelete(DokumentListDto dokument, EDokumentVerwendungszweck verwendungszweck);

    string GetEndpointForDelete(EDokumentVerwendungszweck verwendungszweck, int verknuepfteId, int id);

    Task OpenDokumentAsync(DokumentAccessDto dokument);

    /// <summary>
    /// Takes a list, so several documents can be saved from one call.
    /// </summary>
    Task ShowSaveAsDialogAsync(List<DokumentAccessDto> dokumente);

    Task TryLaunchUriAsync(string uri);

    /// <summary>
    /// Removes the folder that opened documents were written to; failures are ignored.
    /// </summary>
    void TryDeleteTempFolder();
}
