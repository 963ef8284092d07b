/*
 * Drives a nested detail in which a Messwert is added to or edited in the Betriebsbuch
 * configuration of an Anlage. The navigation parameters decide the mode: a passed
 * MesswertBetriebsbuchKonfigurationDto means edit mode, and no DTO means add mode. In add mode the
 * Messwert is picked through a separate selection nested detail. The confirm command's label,
 * tooltip and icon follow IsEditMode. Confirming navigates back in the current region and hands
 * the configuration to a callback taken from the stored navigation parameters, while cancelling
 * only navigates back.
 */
using System;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

public partial class BetriebsbuchMesswertNestedDetailVm : RegionMemberViewModel
{
    private readonly CommandCreatorAsync    _commandCreatorAsync;
    private readonly IMessageBoxController  _messageBoxController;    
    private readonly INavigator             _navigator;
    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
    private readonly IValmedorStringLocalizer<Core.strings.LocCore> _stringLocalizerCore;
    private readonly ISambesiBackendClient  _sambesiBackendClient;

    private int? _anlageId;
    private MesswertBetriebsbuchKonfigurationDto _messwertBetriebsbuch;
    
    private string? _currentRegionName;
    private NavigationParameters? _navigationParams;
    /// <summary>
    /// CloseNestedDetail sets this to the requested value only while NavigateBack runs and resets
    /// it to true afterwards; LinkMesswert clears it before leaving for the selection view.
    /// </summary>
    private bool _confirmClose;

    private string _anlageKnotenBezeichnung;
    
    private bool _isEditMode;

    private bool _isInBetriebsbuchlisteVisible;
    
    public int[] UngueltigeMesswertIds { get; private set; } = Array.Empty<int>();
    
    public BetriebsbuchMesswertNestedDetailVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
        IMessageBoxController messageBoxController, INavigator navigator, IValmedorStringLocalizer<LocEinstellungen> stringLocalizer, 
        IValmedorStringLocalizer<Core.strings.LocCore> stringLocalizerCore, ISambesiBackendClient sambesiBackendClient)

    {
        _commandCreatorAsync = commandCreatorAsync;
        _messageBoxController = messageBoxController;        
        _navigator = navigator;
        _stringLocalizer = stringLocalizer;
        _stringLocalizerCore = stringLocalizerCore;
        _sambesiBackendClient = sambesiBackendClient;
        
        // Both guarded commands need RaiseCanExecuteChanged whenever their inputs change, which
        // InitializeAsync does after applying the parameters.
        SelectAndCloseCommand = commandCreator.CreateCommand(SelectAndClose, CanSelectAndClose);
        CancelCommand = commandCreator.CreateCommand(CancelAndClose);
        LinkMesswertCommand = commandCreator.CreateCommand(LinkMesswert, CanLinkMesswert);
        
        // Starts with an empty configuration, so CanSelectAndClose and the Messwert-derived
        // properties can read MesswertBetriebsbuch without a null check; only Messwert itself may
        // be null.
        _messwertBetriebsbuch = new MesswertBetriebsbuchKonfigurationDto();
    }

    public DelegateCommand SelectAndCloseCommand { get; }
    public DelegateCommand CancelCommand { get; }
    public DelegateCommand LinkMesswertCommand { get; }
    
    public int? AnlageId
    {
        get => _anlageId;
        set => SetProperty(ref _anlageId, value);
    }
    
    public MesswertBetriebsbuchKonfigurationDto MesswertBetriebsbuch
    {
        get => _messwertBetriebsbuch;
        set => SetProperty(ref _messwertBetriebsbuch, value);
    }
    
    /// <summary>
    /// These read-only projections return null while no Messwert is set. The MesswertBetriebsbuch
    /// setter does not raise them, so InitializeAsync raises them explicitly.
    /// </summary>
    public string? MesswertBezeichnung => MesswertBetriebsbuch.Messwert?.MesswertBezeichnung;
    
    public string? MesswertTypBezeichnung => MesswertBetriebsbuch.Messwert?.MesswertTypBezeichnung;
    
    public bool IsInBetriebsbuchlisteVisible
    {
        get => _isInBetriebsbuchlisteVisible;
        set => SetProperty(ref _isInBetriebsbuchlisteVisible, value);
    }

    public string? AnlageKnotenBezeichnung
    {
        get => _anlageKnotenBezeichnung;
        set => SetProperty(ref _anlageKnotenBezeichnung, value);
    }
    
    public bool IsEditMode
    {
        get => _isEditMode;
        set => SetProperty(ref _isEditMode, value);
    }

    /// <summary>
    /// Label, tooltip and icon switch on IsEditMode: add mode shows the Hinzufuegen texts and edit
    /// mode shows the Uebernehmen texts. Because they are derived, their changes must be announced
    /// by hand.
    /// </summary>
    public string SelectAndCloseCommandLabel => !IsEditMode ? _stringLocalizerCore["Hinzufuegen"] : _stringLocalizerCore["CommandUebernehmen"];

    public string SelectAndCloseCommandToolTip => !IsEditMode ? _stringLocalizerCore["ToolTipHinzufuegen"] : _stringLocalizerCore["ToolTipUebernehmen"];
    
    public string SelectAndCloseCommandIcon => !IsEditMode ? "\uF067" : "\uF090";

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        // KeepAlive follows whether ContainsParameterToNestedDetail reports a nested-detail
        // parameter for this instance in the outgoing navigation.
        if (navigationContext.ContainsParameterToNestedDetail(this))
            KeepAlive = true;
        else
            KeepAlive = false;
    }

    private async Task InitializeAsync(NavigationParameters navigationParameters)
    {
        CancelAsyncTasks();
        
        AnlageId = (int?)navigationParameters["AnlageId"];
        var messwertBetriebsbuchKonfiguration = (MesswertBetriebsbuchKonfigurationDto?)navigationParameters["MesswertBetriebsbuchKonfigurationDto"];
        // A null UngueltigeMesswertIds parameter falls back to an empty array, so the property is
        // never null.
        UngueltigeMesswertIds = (int[]?) navigationParameters["UngueltigeMesswertIds"] ?? Array.Empty<int>();
        
        // Edit mode adopts the passed configuration, loads the Anlageknoten label from the
        // backend, and copies the stored visibility flag into the editable property.
        if (messwertBetriebsbuchKonfiguration != null)
        {
            IsEditMode = true;
            MesswertBetriebsbuch = messwertBetriebsbuchKonfiguration;
            
            await SetAnlageKnotenNummerBezeichnung();

            IsInBetriebsbuchlisteVisible = MesswertBetriebsbuch.IsInBetriebsbuchlisteVisible;
        }
        else
        {
            // Add mode keeps the current MesswertBetriebsbuch and IsInBetriebsbuchlisteVisible as
            // they are and only clears the Anlageknoten label.
            IsEditMode = false;
            AnlageKnotenBezeichnung = null;
        }
        
        // The mode and the configuration have just changed, and the property setters do not cover
        // the command guards or the derived properties, so they are refreshed here.
        SelectAndCloseCommand.RaiseCanExecuteChanged();
        LinkMesswertCommand.RaiseCanExecuteChanged();
        
       RaisePropertyChanged(nameof(MesswertBezeichnung));
       RaisePropertyChanged(nameof(MesswertTypBezeichnung));
       
       RaisePropertyChanged(nameof(SelectAndCloseCommandLabel));
       RaisePropertyChanged(nameof(SelectAndCloseCommandToolTip));
    }
    
    public bool CanSelectAndClose()
    {
        // The confirm command stays disabled until a Messwert is present, which is what the
        // null-forgiving access in SelectAndClose relies on.
        return MesswertBetriebsbuch.Messwert != null;
    }

    private void SelectAndClose()
    {
        // The detail closes before the callback runs. If no CallbackAction of the expected
        // delegate type was stored, nothing is handed back.
        CloseNestedDetail(false);

        if (_navigationParams?["CallbackAction"] is not Action<MesswertBetriebsbuchKonfigurationDto> callbackAction)
            return;
        
        // The edited visibility flag is written to both the Messwert and the configuration before
        // the callback receives that same instance.
        MesswertBetriebsbuch.Messwert!.IsInBetriebsbuchlisteVisible = IsInBetriebsbuchlisteVisible;
        MesswertBetriebsbuch.IsInBetriebsbuchlisteVisible = IsInBetriebsbuchlisteVisible;
        
        callbackAction(MesswertBetriebsbuch);
    }

    private void  CloseNestedDetail(bool confirm)
    {
        _confirmClose = confirm;

        // Without a known region name no back navigation happens, but the flag is still reset
        // afterwards.
        if (_currentRegionName != null)
        {
            _navigator.NavigateBack(BackwardNavigationOptions.In(_currentRegionName));
        }

        _confirmClose = true;
    }
    

    private void CancelAndClose()
    {
        CloseNestedDetail(false);
    }

    private bool CanLinkMesswert()
    {
        // Picking a different Messwert is allowed only in add mode.
        return !IsEditMode;
    }

    private void LinkMesswert()
    {
        _confirmClose = false;
        
        // Opens the selection view in EinstellungenRegion with the current AnlageId; the chosen
        // MesswerteAnlageBaumDto is returned to SetSelectedMesswert on this view model.
        _navigator.Navigate(NavigationOptions
            .For<EinstellungenMesswertAuswahlNestedDetail>("EinstellungenRegion")
            .NestedDetailReturnsTo<BetriebsbuchMesswertNestedDetailVm, Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte.MesswerteAnlageBaumDto> (SetSelectedMesswert)
            .WithNavigationParameter<int?>("AnlageId", AnlageId));
    }

    private async Task SetAnlageKnotenNummerBezeichnung()
    {
        // Without a Messwert there is no Anlageknoten to query, and the label keeps its previous
        // value.
        if (MesswertBetriebsbuch.Messwert != null)
        {
            // The route embeds the Messwert's AnlageknotenId: for example, id 42 requests
            // verwaltung/anlageknoten/42/knotennummerbezeichnung. The call passes the inherited
            // CancellationToken.
            var anlageKnotenNummerBezeichnungDto = await _sambesiBackendClient.GetSingleAsync<Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung.AnlageKnotenNummerBezeichnungDto>($"verwaltung/anlageknoten/{MesswertBetriebsbuch.Messwert.AnlageknotenId}/knotennummerbezeichnung", CancellationToken);
            AnlageKnotenBezeichnung = anlageKnotenNummerBezeichnungDto.NummerBezeichnung;
        }
    }

    private async Task ShowMesswertBereitsVerknuepftWarningAsync()
    {
        // Shows the localized warning that the Messwert is already linked to a Betriebsbuch and
        // completes once the message box call completes.
        await _messageBoxController.ShowWarningAsync(_stringLocalizer["DialogMessageMesswertBereitsMitBetriebsbuchVerknuepft"]);
    }
}
