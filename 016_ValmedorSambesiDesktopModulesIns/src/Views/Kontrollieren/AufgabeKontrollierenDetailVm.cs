/*
 * Edits one or more inspection tasks as an AufgabeKontrollierenDto and saves them through the
 * backend client. The constructor passes its dependencies to MultiEditDetailViewModel and points
 * SaveCommand at the base's save-and-close command. HasChanges always reports changes, and the
 * title depends on how many ids the multi-edit model holds. SaveMultiEditOnBackgroundThreadAsync
 * sends the DTO as a PUT and honours the view model's CancellationToken.
 */
using JetBrains.Annotations;
using Prism.Regions;
using Valmedor.Common.Prism.Core;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren;

[UsedImplicitly]
public sealed class AufgabeKontrollierenDetailVm : MultiEditDetailViewModel<AufgabeKontrollierenDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _valmedorStringLocalizer;

    public AufgabeKontrollierenDetailVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        AufgabeKontrollierenDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        INavigationService navigationService,
        ISambesiBackendClient sambesiBackendClient,
        IValmedorStringLocalizer<LocInstandhaltung> valmedorStringLocalizer)
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigationService, sambesiBackendClient)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _valmedorStringLocalizer = valmedorStringLocalizer;

        // Replaces the plain save command, so saving also runs the base's close path.
        SaveCommand = SaveAndCloseCommand;
    }

    public override string BackendUrl => $"instandhaltung/aufgabekontrollieren/default";

    /// <summary>
    /// The task count falls back to 0 when the multi-edit model or its id list is null, so a
    /// missing list counts as a single-task edit.
    /// </summary>
    private int AnzahlAufgaben => ContentViewModel.Model.MultiEditModel?.Ids?.Count ?? 0;

    protected override bool HasChanges()
    {
        // Always returning true means the base treats the view as always having unsaved changes.
        return true;
    }

    protected override string GetTitle()
    {
        // With 0 or 1 ids the title is the task's calculated number and designation, or "" if that
        // is null. With 3 ids the localized "HeaderAufgabenVisieren" text is formatted with 3.
        return AnzahlAufgaben <= 1 ? ContentViewModel.Model.CalculatedAufgabeNummerBezeichnung ?? "" : _valmedorStringLocalizer["HeaderAufgabenVisieren", AnzahlAufgaben];
    }

    public override async Task SaveMultiEditOnBackgroundThreadAsync(AufgabeKontrollierenDto dto)
    {
        // The PUT path has no "/default" suffix, so it differs from BackendUrl.
        await _sambesiBackendClient.PutAsync<AufgabeKontrollierenDto>($"instandhaltung/aufgabekontrollieren", dto, CancellationToken);
    }
}
