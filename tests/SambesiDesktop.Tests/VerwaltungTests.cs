/*
 * Runs the contact list and contact detail view models against the shared backend fixture and
 * checks through the client what they read, save and delete. Helper methods build every view model
 * with fresh command creators over one failure-recording handler and a fake message box. Until
 * polls a condition so that asynchronous commands can finish before the asserts.
 */
using Microsoft.Extensions.Logging.Abstractions;
using Prism.Events;
using Prism.Regions;
using SambesiDesktop.Tests.Infrastructure;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Verwaltung.strings;
using Valmedor.SambesiDesktop.Modules.Verwaltung.Views.Kontakte;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// Part 020: the contact list and detail read, save and delete through the real client against the backend stand-in.
/// </summary>
[Collection("Backend")]
public class VerwaltungTests
{
    /// <summary>
    /// Records command failures for the asserts and ignores start and end, so one instance can back
    /// both the synchronous and the asynchronous command creators.
    /// </summary>
    private sealed class Handler : ICommandHandler, ICommandHandlerAsync
    {
        public List<Exception> Failures { get; } = new();
        public void CommandFailed(Exception exception) => Failures.Add(exception);
        public void CommandStart() { }
        public void CommandEnd() { }
    }

    private readonly BackendFixture _fixture;
    private readonly Handler _handler = new();
    private readonly FakeMessageBoxController _messageBox = new();

    public VerwaltungTests(BackendFixture fixture)
    {
        _fixture = fixture;
    }

    /// <summary>
    /// Each call builds a navigation service over a new region manager and aggregator, so no view
    /// in these tests observes the navigations.
    /// </summary>
    private INavigationService NavigationService() => new NavigationService(new RegionManager(), new EventAggregator());

    private ContainerKontakteVm ListVm() => new(_fixture.Client, new CommandCreator(_handler), new CommandCreatorAsync(_handler),
        new DetailAnsichtService(NavigationService()), _messageBox, new FakeStringLocalizer<LocVerwaltung>(), new FakeStringLocalizer<LocCore>());

    private KontaktDetailVm DetailVm() => new(new CommandCreatorAsync(_handler), new CommandCreator(_handler),
        new KontaktDetailContentVm(_fixture.Client), _messageBox, new FakeStringLocalizer<LocCore>(), NavigationService(), _fixture.Client);

    /// <summary>
    /// Checks up to 100 times with 50 ms pauses, about five seconds, then asserts once more so a
    /// condition that never holds fails the test.
    /// </summary>
    private static async Task Until(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++)
        {
            await Task.Delay(50);
        }
        Assert.True(condition());
    }

    [Theory]
    [InlineData(ESambesiMessageBoxDialogResult.Yes, false)]
    [InlineData(ESambesiMessageBoxDialogResult.No, true)]
    public async Task KontaktList_Delete_RemovesOnlyWhenConfirmed(ESambesiMessageBoxDialogResult answer, bool remains)
    {
        // The answer is part of the name, so the two cases seed separate contacts in the shared
        // backend.
        var id = await _fixture.SeedAsync("verwaltung/kontakt", new KontaktDto { Bezeichnung = "Bergbahn " + answer });
        var vm = ListVm();
        vm.UpdateGridCommand.Execute();
        await Until(() => vm.Items.Any(k => k.Id == id));
        Assert.Equal("Bergbahn " + answer, vm.Items.Single(k => k.Id == id).Bezeichnung);

        // The answer must be set before the command runs, because the delete asks for confirmation
        // first.
        _messageBox.Answer = answer;
        vm.SelectedItem = vm.Items.Single(k => k.Id == id);
        vm.DeleteCommand.Execute();
        // Waiting for the delete confirmation and for the list to go idle ensures any delete
        // request has completed before the backend is checked.
        await Until(() => _messageBox.Messages.Contains(LocCore.MsgBoxDeleteEintrag) && !vm.IsBusy);

        var kontakte = await _fixture.Client.GetAsync<KontaktListDto>("verwaltung/kontakt");
        // Yes deletes the contact; No keeps it in the backend.
        Assert.Equal(remains, kontakte.Any(k => k.Id == id));
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task KontaktDetail_AddThenEdit_SavesThroughBackend()
    {
        var add = DetailVm();
        // Empty parameters open the detail for a new contact; saving is expected to return the
        // contact with an Id assigned by the backend.
        await add.InitializeAsync(new NavigationParameters());
        add.ContentViewModel.Model.Bezeichnung = "Seilbahn AG";
        var saved = await add.SaveOnBackgroundThreadAsync(add.ContentViewModel.Model);
        Assert.NotEqual(0, saved.Id);

        var edit = DetailVm();
        // IdForEdit loads the saved contact, so the name set on add must come back from the
        // backend.
        await edit.InitializeAsync(new NavigationParameters { { "IdForEdit", saved.Id } });
        Assert.Equal("Seilbahn AG", edit.ContentViewModel.Model.Bezeichnung);
        edit.ContentViewModel.Model.Ort = "Davos";
        await edit.SaveOnBackgroundThreadAsync(edit.ContentViewModel.Model);

        var stored = await _fixture.Client.GetSingleAsync<KontaktDto>($"verwaltung/kontakt/{saved.Id}");
        Assert.Equal(("Seilbahn AG", "Davos"), (stored.Bezeichnung, stored.Ort));
    }

    [Fact]
    public async Task KontaktDetailContent_KontaktArten_FollowTheSelection()
    {
        var artId = await _fixture.SeedAsync("einstellungen/kontaktart", new KontaktArtDto { Bezeichnung = "Lieferant" });
        var content = new KontaktDetailContentVm(_fixture.Client);
        // Initializing loads the available contact types, including the one seeded above.
        await content.InitializeAsync();
        // Assigning a model maps its type Ids onto the loaded types, which fills the selection.
        content.Model = new KontaktDto { KontaktArten = new List<IdDto> { new() { Id = artId } } };
        Assert.Equal("Lieferant", Assert.Single(content.SelectedKontaktArten).Bezeichnung);

        content.SelectedKontaktArten.Clear();
        // The selection writes back into the model, so clearing it empties Model.KontaktArten.
        Assert.Empty(content.Model.KontaktArten);
    }
}
