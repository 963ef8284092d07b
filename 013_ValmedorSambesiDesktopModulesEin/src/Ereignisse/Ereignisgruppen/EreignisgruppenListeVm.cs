/*
 * List view model for event groups. It loads the groups from the backend and allows edit and
 * delete only when a row is selected and the CanWriteEinstellungenEreignisse policy is granted.
 * Add and edit navigate to EreignisgruppeDetail in EinstellungenRegion. Delete calls the backend
 * for the given item and reports validation errors in a single warning dialog instead of letting
 * them escape. Each navigation to this view runs the base handling first and then executes
 * UpdateGridCommand to reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Ereignisse;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Ereignisgruppen;

[RegisterTransient]
public class EreignisgruppenListeVm : ContainerAddEditDeleteListViewModel<EreignisgruppeListDto>
{
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly INavigator _navigator;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IMessageBoxController _messageBoxController;
    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
    public EreignisgruppenListeVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, IMessageBoxController messageBoxController,
        ISambesiBackendClient sambesiBackendClient, IValmedorStringLocalizer<LocEinstellungen> stringLocalizer, IBenutzerInfoService benutzerInfoService,
        INavigator navigator, IValmedorStringLocalizer<Valmedor.SambesiDesktop.Core.strings.LocCore> coreLocalizer, IUiStateManager uiStateManager) : base(commandCreator, commandCreatorAsync, messageBoxController, coreLocalizer, uiStateManager)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _messageBoxController = messageBoxController;
        _stringLocalizer = stringLocalizer;
        _benutzerInfoService = benutzerInfoService;
        _navigator = navigator;
        DeleteConfirmationText = _stringLocalizer["DialogMessageDeleteEreignisgruppe"];
    }

    protected override async Task<ObservableCollection<EreignisgruppeListDto>> LoadAsync()
    {
        const string uri = "einstellungen/einstellungenEreignisgruppe";
        return await _sambesiBackendClient.GetAsync<EreignisgruppeListDto>(uri, CancellationToken);
    }

    protected override bool CanEdit()
    {
        // The && short-circuits, so the policy is only checked when a row is selected. CanDelete
        // uses the same rule.
        return SelectedItem is not null && _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenEreignisse");
    }

    protected override void Edit(EreignisgruppeListDto dto)
    {
        // Edit mode passes the row's Id so the detail view knows which group to open.
        _navigator.Navigate(NavigationOptions.ForEdit<EreignisgruppeDetail>(dto.Id, "EinstellungenRegion"));
    }

    protected override bool CanDelete()
    {
        return SelectedItem is not null && _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenEreignisse");
    }

    protected override void Add()
    {
        _navigator.Navigate(NavigationOptions.ForAdd<EreignisgruppeDetail>("EinstellungenRegion"));
    }

    protected override async Task DeleteAsync(EreignisgruppeListDto dto)
    {
        // Only ValidationException is caught, and its messages are collected here. Any other
        // exception from DeleteAsync propagates to the caller.
        var fehler = new List<string>();
        try
        {
            var uri = $"einstellungen/einstellungenEreignisgruppe/{dto.Id}";
            await _sambesiBackendClient.DeleteAsync(uri, CancellationToken);
        }
        catch (ValidationException ex)
        {
            fehler.AddRange(ex.GetAllMessages());
        }

        if (fehler.Count != 0)
        {
            // Example: an exception carrying two messages produces the localized heading followed
            // by both messages, each on its own line. When the delete succeeds, no dialog is
            // shown.
            await _messageBoxController.ShowWarningAsync(_stringLocalizer["DialogMessageNichtAlleEreignisgruppenKonntenGeloeschtWerden"] + Environment.NewLine +
                string.Join(Environment.NewLine, fehler));
        }
    }

    public sealed override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        // Runs after the base handler each time this view is navigated to, so returning from the
        // detail view also refreshes the list.
        UpdateGridCommand.Execute();
    }
}
