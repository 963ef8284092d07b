/*
 * Shows the Lager entries as a list and offers add, edit and delete actions for them. LoadAsync
 * fetches LagerListDto items from ersatzteile/lager. Add and edit navigate to LagerDetail in
 * MainRegion; edit passes the id of the chosen entry. DeleteAsync calls the backend delete on the
 * same path followed by the entry id. Add, edit and delete also require the
 * CanWriteErsatzteileLager policy. Selecting an entry forwards its id to LagerErsatzteileListeVm,
 * whose panel's visibility and height are driven by ShowErsatzteilliste and ErsatzteillisteHeight.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Lager;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager;

public class ContainerLagerVm : ContainerAddEditDeleteListViewModel<LagerListDto>
{
    private const string BackendUrl = "ersatzteile/lager";
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly INavigator _navigator;
    private readonly IBenutzerInfoService _benutzerInfoService;
    /// <summary>
    /// The panel starts visible, and its height starts at one star share (1*) of the available
    /// space.
    /// </summary>
    private bool _showErsatzteilliste = true;
    private GridLength _ersatzteillisteHeight = new(1, GridUnitType.Star);

    public ContainerLagerVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        IValmedorStringLocalizer<LocErsatzteile> stringLocalizer,
        ISambesiBackendClient sambesiBackendClient,
        INavigator navigator,
        IBenutzerInfoService benutzerInfoService,
        LagerErsatzteileListeVm ersatzteileListeVm,
        IUiStateManager uiStateManager)
        : base(commandCreator, commandCreatorAsync, messageBoxController, coreLocalizer, uiStateManager)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _navigator = navigator;
        _benutzerInfoService = benutzerInfoService;
        DeleteConfirmationText = stringLocalizer["MessageDeleteLager"];
        LagerErsatzteileListeVm = ersatzteileListeVm;
    }

    public LagerErsatzteileListeVm LagerErsatzteileListeVm { get; }

    public bool ShowErsatzteilliste
    {
        // Even if the flag is set to true, the getter returns false when the read policy is
        // denied.
        get => _showErsatzteilliste && _benutzerInfoService.IsPolicyAllowed("CanReadErsatzteileErsatzteilliste");
        set
        {
            if (SetProperty(ref _showErsatzteilliste, value))
            {
                // The height getter depends on this flag, so bindings to the height are refreshed
                // too. This happens only when SetProperty reports an actual change.
                RaisePropertyChanged(nameof(ErsatzteillisteHeight));
            }
        }
    }

    public GridLength ErsatzteillisteHeight
    {
        // A hidden panel reports 0 pixels while the stored height is kept, so showing the panel
        // again restores the earlier size.
        get => ShowErsatzteilliste ? _ersatzteillisteHeight : new GridLength(0, GridUnitType.Pixel);
        set
        {
            // A zero value is dropped. Example: the user resizes the panel to 300 px and then
            // hides it. A write of 0 is ignored, so showing the panel returns 300 px again.
            if (value.Value != 0)
            {
                _ersatzteillisteHeight = value;
            }
        }
    }

    protected override void OnSelectedItemChanged()
    {
        base.OnSelectedItemChanged();

        if (SelectedItem is not null)
        {
            // Only a non-null selection is forwarded. Clearing the selection leaves the sub-list's
            // id unchanged.
            LagerErsatzteileListeVm.SetSelectedId(SelectedItem.Id);
        }
    }

    protected override async Task<ObservableCollection<LagerListDto>> LoadAsync()
    {
        var loadedItems = await _sambesiBackendClient.GetAsync<LagerListDto>(BackendUrl, CancellationToken);

        return loadedItems;
    }

    public sealed override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        // Runs after the base navigation handling has finished.
        UpdateGridCommand.Execute();
    }

    protected override bool CanAdd()
    {
        return _benutzerInfoService.IsPolicyAllowed("CanWriteErsatzteileLager");
    }

    protected override void Add()
    {
        var navigationParameters = NavigationOptions.ForAdd<LagerDetail>("MainRegion");
        _navigator.Navigate(navigationParameters);
    }

    protected override bool CanEdit()
    {
        // Both the base condition and the write policy must hold.
        return base.CanEdit() && _benutzerInfoService.IsPolicyAllowed("CanWriteErsatzteileLager");
    }

    protected override void Edit(LagerListDto dto)
    {
        var navigationParameters = NavigationOptions.ForEdit<LagerDetail>(dto.Id, "MainRegion");
        _navigator.Navigate(navigationParameters);
    }

    protected override bool CanDelete()
    {
        return base.CanDelete() && _benutzerInfoService.IsPolicyAllowed("CanWriteErsatzteileLager");
    }

    protected override async Task DeleteAsync(LagerListDto dto)
    {
        // For example, id 42 yields "ersatzteile/lager/42".
        var url = $"{BackendUrl}/{dto.Id}";
        await _sambesiBackendClient.DeleteAsync(url, CancellationToken);
    }
}
