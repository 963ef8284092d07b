/*
 * Each test calls ISambesiBackendClient from the shared BackendFixture against the test backend
 * and checks one of two things: what the backend returns afterwards, or which exception reaches
 * the caller. Tests that need rows write their own and find them again by the id the POST handed
 * back, not by their position in a list. The Backend collection keeps these tests from running in
 * parallel with the other classes in that collection.
 */
using Flurl;
using Microsoft.Extensions.Logging.Abstractions;
using SambesiDesktop.Tests.Infrastructure;
using Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;
using Valmedor.SambesiBackend.Dto.User;
using Valmedor.SambesiBackend.Shared.Exceptions;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Services;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// The real SambesiBackendClient against the backend stand-in: DTO round trips, the mapping of HTTP answers to the
/// exceptions the callers catch, and the user settings kept by BenutzerEinstellungenService.
/// </summary>
[Collection("Backend")]
public class BackendClientTests
{
    private const string DienstUrl = "einstellungen/dienst";
    private readonly ISambesiBackendClient _client;

    public BackendClientTests(BackendFixture fixture)
    {
        _client = fixture.Client;
    }

    [Fact]
    public async Task PostAsync_returns_the_saved_dto_that_GetSingleAsync_and_GetListAsync_read_back()
    {
        var saved = await _client.PostAsync(DienstUrl, new DienstDto { Bezeichnung = "Pikett", DienstNr = "P1", SortNr = 2 }, CancellationToken.None);

        var single = await _client.GetSingleAsync<DienstDto>($"{DienstUrl}/{saved.Id}");
        // SetQueryParam (Flurl) turns the path into a URL with includeInaktive=true appended, and
        // the new row must appear in that list.
        var list = await _client.GetListAsync<DienstDto>(DienstUrl.SetQueryParam("includeInaktive", true), CancellationToken.None);

        // The DTO that was sent had Id 0, so a nonzero Id shows that the returned DTO is the one
        // the backend saved.
        Assert.NotEqual(0, saved.Id);
        Assert.Equal(("Pikett", "P1", 2), (single.Bezeichnung, single.DienstNr, single.SortNr));
        Assert.Contains(list, dienst => dienst.Id == saved.Id && dienst.Bezeichnung == "Pikett");
    }

    [Fact]
    public async Task PutAsync_replaces_the_dto_and_DeleteAsync_removes_it()
    {
        var saved = await _client.PostAsync(DienstUrl, new DienstDto { Bezeichnung = "Alt" }, CancellationToken.None);

        // The PUT goes to the collection path, not to the id path; the id travels inside the DTO.
        await _client.PutAsync(DienstUrl, new DienstDto { Id = saved.Id, Bezeichnung = "Neu" }, CancellationToken.None);
        var replaced = await _client.GetSingleAsync<DienstDto>($"{DienstUrl}/{saved.Id}");
        await _client.DeleteAsync($"{DienstUrl}/{saved.Id}", CancellationToken.None);

        Assert.Equal("Neu", replaced.Bezeichnung);
        Assert.DoesNotContain(await _client.GetAsync<DienstDto>(DienstUrl), dienst => dienst.Id == saved.Id);
    }

    [Fact]
    public async Task A_400_with_problem_details_reaches_the_caller_as_ValidationException()
    {
        // An int array in place of a DienstDto is the body the backend answers with 400. The
        // client must turn that answer into a ValidationException that carries at least one
        // message.
        var exception = await Assert.ThrowsAsync<ValidationException>(() => _client.PostAsync(DienstUrl, new[] { 1 }, CancellationToken.None));

        Assert.NotEmpty(exception.GetAllMessages());
    }

    [Fact]
    public async Task A_404_reaches_the_caller_as_SambesiLocalisedException_with_the_backend_message()
    {
        await _client.PostAsync(DienstUrl, new DienstDto { Bezeichnung = "Da" }, CancellationToken.None);

        var exception = await Assert.ThrowsAsync<SambesiLocalisedException>(() => _client.GetSingleAsync<DienstDto>($"{DienstUrl}/999999"));

        // The message must name the missing id, which shows that the client passes on the
        // backend's text rather than a generic one.
        Assert.Contains("999999", exception.Message);
    }

    [Fact]
    public async Task Without_content_a_list_is_empty_and_a_single_dto_throws_NoContentException()
    {
        // einstellungen/leer answers without content. The list call maps that to an empty list,
        // and the single call maps it to NoContentException.
        Assert.Empty(await _client.GetAsync<DienstDto>("einstellungen/leer"));
        await Assert.ThrowsAsync<NoContentException>(() => _client.GetSingleAsync<DienstDto>("einstellungen/leer"));
    }

    [Fact]
    public async Task A_cancelled_call_ends_in_OperationCanceledException()
    {
        // The token is already canceled before the call starts; ThrowsAnyAsync also accepts
        // derived types such as TaskCanceledException.
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => _client.GetAsync<DienstDto>(DienstUrl, new CancellationToken(true)));
    }

    [Fact]
    public async Task BenutzerEinstellungenService_keeps_a_grid_layout_to_the_next_start()
    {
        // Storing empty settings first gives a known starting point, whatever earlier tests
        // stored.
        await _client.PutAsync("user/current/benutzereinstellungen",
            new BenutzerEinstellungenDto { BenutzerProfilSpeichern = true, Einstellungen = [] }, CancellationToken.None);
        var service = new BenutzerEinstellungenService(_client, NullLogger<BenutzerEinstellungenService>.Instance);
        await service.LoadBenutzerEinstellungenAsync(CancellationToken.None);
        service.SetGridLayout("AufgabenGrid", "<Grid/>");
        // Between SetGridLayout and the second load only Dispose runs, so one of these two calls
        // has to write the layout to the backend for the assertion to hold.
        service.Dispose();

        var nextStart = new BenutzerEinstellungenService(_client, NullLogger<BenutzerEinstellungenService>.Instance);
        await nextStart.LoadBenutzerEinstellungenAsync(CancellationToken.None);

        Assert.Equal("<Grid/>", nextStart.GetGridLayout("AufgabenGrid"));
    }
}
