using System.Security.Cryptography;
using Flurl;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiBackend.Shared.Exceptions;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Windows.System;

namespace Valmedor.SambesiDesktop.Services;

/// <summary>
/// Documents and links of a record, addressed by Verwendungszweck and the record's id, through the backend client.
/// A record's documents are listed under "dokumente/{Verwendungszweck}/{id}"; the content of a document is read from
/// "dokumente/dokument/{Verwendungszweck}/{documentId}", as the document lists open it. Opened documents are written
/// to a temporary folder of this process, which TryDeleteTempFolder removes when the program closes.
/// </summary>
public class DokumenteService : IDokumenteService
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly ILocalFileService _localFileService;

    public DokumenteService(ISambesiBackendClient sambesiBackendClient, ILocalFileService localFileService)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _localFileService = localFileService;
    }

    public string TempFolder { get; } = Path.Combine(Path.GetTempPath(), "SambesiDesktop", Environment.ProcessId.ToString());

    /// <summary>
    /// A file counts as stored when a document of the Verwendungszweck has the same content (its SHA-256 hash).
    /// </summary>
    public async Task<DokumentBezeichnungDto?> GetExistingDokumentAsync(string fullFileName, EDokumentVerwendungszweck verwendungszweck, CancellationToken cancellationToken)
    {
        var hashWert = Convert.ToHexString(SHA256.HashData(await File.ReadAllBytesAsync(fullFileName, cancellationToken)));
        return await GetExistingAsync($"dokumente/dokument/{verwendungszweck}/existing".SetQueryParam("hashWert", hashWert), cancellationToken);
    }

    public async Task<DokumentBezeichnungDto?> GetExistingLinkAsync(string url, EDokumentVerwendungszweck verwendungszweck, CancellationToken cancellationToken)
    {
        return await GetExistingAsync($"dokumente/link/{verwendungszweck}/existing".SetQueryParam("url", url), cancellationToken);
    }

    public Task UploadDokumentAsync(EDokumentVerwendungszweck verwendungszweck, int id, string filePath, string bezeichnung, CancellationToken cancellationToken)
    {
        return UploadDokumentAsync(verwendungszweck, id, filePath, bezeichnung, null, cancellationToken);
    }

    /// <summary>
    /// Adds the document to the record's list, then stores its content under the new document's id.
    /// </summary>
    public async Task UploadDokumentAsync(EDokumentVerwendungszweck verwendungszweck, int id, string filePath, string bezeichnung, List<string>? schlagwoerter, CancellationToken cancellationToken)
    {
        var fileContent = await File.ReadAllBytesAsync(filePath, cancellationToken);
        var dokument = await _sambesiBackendClient.PostAsync(GetEndpointForDokumentVerwendungszweck(verwendungszweck, id), new DokumentListDto
        {
            Bezeichnung = bezeichnung,
            Verwendungszweck = verwendungszweck,
            VerknuepfteId = id,
            DokumentArt = EDokumentArt.Datei,
            Dokument = Path.GetFileName(filePath),
            Schlagwoerter = schlagwoerter == null ? null : string.Join(", ", schlagwoerter),
        }, cancellationToken);

        await _sambesiBackendClient.PutAsync($"dokumente/dokument/{verwendungszweck}/{dokument.Id}",
            new DokumentAccessDto { FileName = Path.GetFileName(filePath), FileContent = fileContent }, cancellationToken);
    }

    public async Task UploadLinkAsync(EDokumentVerwendungszweck verwendungszweck, int id, string url, string bezeichnung, CancellationToken cancellationToken)
    {
        await _sambesiBackendClient.PostAsync(GetEndpointForDokumentVerwendungszweck(verwendungszweck, id), new DokumentListDto
        {
            Bezeichnung = bezeichnung,
            Verwendungszweck = verwendungszweck,
            VerknuepfteId = id,
            DokumentArt = EDokumentArt.Url,
            Pfad = url,
        }, cancellationToken);
    }

    /// <summary>
    /// The logo is removed again by a DELETE of the same path.
    /// </summary>
    public async Task UploadBereichLogoAsync(int bereichId, string filePath, CancellationToken cancellationToken)
    {
        await _sambesiBackendClient.PutAsync($"einstellungen/bereich/{bereichId}/logo",
            new DokumentAccessDto { FileName = Path.GetFileName(filePath), FileContent = await File.ReadAllBytesAsync(filePath, cancellationToken) },
            cancellationToken);
    }

    public async Task<DokumentMetadataDto> GetDokumentMetadataAsync(EDokumentVerwendungszweck verwendungszweck, int id, CancellationToken cancellationToken)
    {
        return await _sambesiBackendClient.GetSingleAsync<DokumentMetadataDto>($"dokumente/dokumentmetadata/{verwendungszweck}/{id}", cancellationToken);
    }

    public async Task UpdateDokumentMetadataAsync(DokumentMetadataDto dokumentMetadata, CancellationToken cancellationToken)
    {
        await _sambesiBackendClient.PutAsync($"dokumente/dokumentmetadata/{dokumentMetadata.Verwendungszweck}/{dokumentMetadata.Id}", dokumentMetadata, cancellationToken);
    }

    /// <summary>
    /// A link not yet stored anywhere, for a record that is not saved yet.
    /// </summary>
    public Task<DokumentLinkDto> CreateDokumentLinkAsync(CancellationToken cancellationToken)
    {
        return Task.FromResult(new DokumentLinkDto());
    }

    public async Task<DokumentLinkDto> GetDokumentLinkAsync(EDokumentVerwendungszweck verwendungszweck, int id, CancellationToken cancellationToken)
    {
        return await _sambesiBackendClient.GetSingleAsync<DokumentLinkDto>($"dokumente/link/{verwendungszweck}/{id}", cancellationToken);
    }

    public async Task UpdateDokumentLinkAsync(DokumentLinkDto dokumentLink, CancellationToken cancellationToken)
    {
        await _sambesiBackendClient.PutAsync($"dokumente/link/{dokumentLink.Verwendungszweck}/{dokumentLink.Id}", dokumentLink, cancellationToken);
    }

    public string GetEndpointForDokumentVerwendungszweck(EDokumentVerwendungszweck verwendungszweck, int id)
    {
        return $"dokumente/{verwendungszweck}/{id}";
    }

    public string GetEndpointForDelete(DokumentListDto dokument, EDokumentVerwendungszweck verwendungszweck)
    {
        return GetEndpointForDelete(verwendungszweck, dokument.VerknuepfteId, dokument.Id);
    }

    /// <summary>
    /// A document is deleted from the list of the record it belongs to.
    /// </summary>
    public string GetEndpointForDelete(EDokumentVerwendungszweck verwendungszweck, int verknuepfteId, int id)
    {
        return $"{GetEndpointForDokumentVerwendungszweck(verwendungszweck, verknuepfteId)}/{id}";
    }

    /// <summary>
    /// Writes the document to a folder of its own in the temporary folder (a document opened twice may still be open)
    /// and opens it with its default program.
    /// </summary>
    public async Task OpenDokumentAsync(DokumentAccessDto dokument)
    {
        var folder = Directory.CreateDirectory(Path.Combine(TempFolder, Guid.NewGuid().ToString("N")));
        var filePath = Path.Combine(folder.FullName, Path.GetFileName(dokument.FileName ?? "Dokument"));
        await File.WriteAllBytesAsync(filePath, dokument.FileContent);
        await _localFileService.LaunchDefaultAppAsync(filePath);
    }

    /// <summary>
    /// Asks for the place of each document in turn; a document whose dialog is cancelled is not saved.
    /// </summary>
    public async Task ShowSaveAsDialogAsync(List<DokumentAccessDto> dokumente)
    {
        foreach (var dokument in dokumente)
        {
            var extension = Path.GetExtension(dokument.FileName) ?? string.Empty;
            var filePath = await _localFileService.ShowFileSaveDialogAsync(Path.GetFileName(dokument.FileName) ?? string.Empty,
                new(extension, new List<string> { extension }));
            if (filePath != null)
            {
                await File.WriteAllBytesAsync(filePath, dokument.FileContent);
            }
        }
    }

    /// <summary>
    /// A text that is no absolute URI is not launched.
    /// </summary>
    public async Task TryLaunchUriAsync(string uri)
    {
        if (Uri.TryCreate(uri, UriKind.Absolute, out var absoluteUri))
        {
            await Launcher.LaunchUriAsync(absoluteUri);
        }
    }

    public void TryDeleteTempFolder()
    {
        try
        {
            if (Directory.Exists(TempFolder))
            {
                Directory.Delete(TempFolder, true);
            }
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
            // A document still open in its program keeps its file; it stays in the temporary folder.
        }
    }

    /// <summary>
    /// The backend answers 204 (no content) when there is no such document.
    /// </summary>
    private async Task<DokumentBezeichnungDto?> GetExistingAsync(string url, CancellationToken cancellationToken)
    {
        try
        {
            return await _sambesiBackendClient.GetSingleAsync<DokumentBezeichnungDto>(url, cancellationToken);
        }
        catch (NoContentException)
        {
            return null;
        }
    }
}
