/*
 * Handles the navigation side of the partial view model that links a measured value to a logbook
 * entry. A forward arrival stores the region name and parameters and starts InitializeAsync. A
 * backward return from the picker keeps the state edited so far. The _confirmClose flag is set on
 * every arrival; while it stays set, ConfirmNavigationRequest shows a discard/keep/cancel prompt.
 * SetSelectedMesswert takes the picker's first result. It rejects values already in
 * UngueltigeMesswertIds with a warning. Otherwise it copies the value into MesswertBetriebsbuch
 * and refreshes the dependent properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiDesktop.Core.Enums;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

/// <summary>
/// Navigation half: takes the parameters on arrival, receives the picked measured value and asks
/// before the dialog is left any other way than by its own commands.
/// </summary>
public partial class BetriebsbuchMesswertNestedDetailVm
{
    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        // Set again on every arrival, including the return from the picker.
        _confirmClose = true;

        // Returning from the picker keeps the state edited so far; SetSelectedMesswert has already
        // filled in the chosen value.
        if (_navigator.LastNavigationDirection == ENavigationDirection.Backward)
        {
            return;
        }

        // Stored only on a forward arrival, so the values from the first entry survive a trip to
        // the picker and back.
        _currentRegionName = navigationContext.NavigationService.Region.Name;
        _navigationParams = navigationContext.Parameters;
        // Started without awaiting, so OnNavigatedTo returns before initialization finishes; start
        // and end are reported through AsyncTaskStarted and AsyncTaskEnded.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(() => InitializeAsync(navigationContext.Parameters), AsyncTaskStarted, AsyncTaskEnded).Invoke();
    }

    public override void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
    {
        if (!_confirmClose)
        {
            // With the flag cleared, navigation continues at once without a prompt.
            continuationCallback(true);
            return;
        }

        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(async () =>
        {
            // The message box receives the continuation callback, so the user's choice decides
            // whether navigation goes on.
            await _messageBoxController.ShowDiscardKeepChangesCancelMessageBoxAsync(continuationCallback);
        }, AsyncTaskStarted, AsyncTaskEnded).Invoke();
    }

    private void SetSelectedMesswert(IEnumerable<MesswerteAnlageBaumDto> selectedMesswerte)
    {
        // Only the first picked value is used; an empty selection leaves everything unchanged.
        var messwert = selectedMesswerte.FirstOrDefault();
        if (messwert == null)
        {
            return;
        }

        // A value already linked to this logbook is not linked twice.
        if (UngueltigeMesswertIds.Contains(messwert.MesswertId))
        {
            // The warning is started without awaiting, and the current link stays as it was.
            _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(ShowMesswertBereitsVerknuepftWarningAsync, AsyncTaskStarted, AsyncTaskEnded).Invoke();
            return;
        }

        MesswertBetriebsbuch.MesswertId = messwert.MesswertId;
        // The display DTO is built from the picker row, so no backend call is needed; the picked
        // MesswertId fills both AnlageknotenMesswertId and MesswertId.
        MesswertBetriebsbuch.Messwert = new MesswertBetriebsbuchKonfigurationListDto
        {
            AnlageknotenMesswertId = messwert.MesswertId,
            AnlageknotenId = messwert.AnlageKnotenId,
            AnlageKnotenBezeichnung = messwert.AnlageKnotenBezeichnung,
            CalculatedKnotenNummer = messwert.CalculatedKnotenNummer,
            CalculatedAksCode = messwert.CalculatedAKSCode,
            MesswertId = messwert.MesswertId,
            MesswertBezeichnung = messwert.Bezeichnung,
            Einheit = messwert.Einheit,
            Reihenfolge = messwert.Reihenfolge,
            IsAktiv = messwert.IsAktiv,
        };

        // Tells bindings to re-read the two display properties now that a new value is set.
        RaisePropertyChanged(nameof(MesswertBezeichnung));
        RaisePropertyChanged(nameof(MesswertTypBezeichnung));
        // The selection may now be complete, so the select-and-close command checks its CanExecute
        // again.
        SelectAndCloseCommand.RaiseCanExecuteChanged();
        // Node number and label are resolved asynchronously after the synchronous updates above.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(SetAnlageKnotenNummerBezeichnung, AsyncTaskStarted, AsyncTaskEnded).Invoke();
    }
}
