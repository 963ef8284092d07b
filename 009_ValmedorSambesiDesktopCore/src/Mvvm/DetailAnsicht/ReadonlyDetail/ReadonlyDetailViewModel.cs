/*
 * Base view model that shows a DTO without editing. The content view model is switched to readonly
 * mode in the constructor. On navigation, the id from the IdForReadonly parameter drives content
 * initialization, followed by the derived LoadAsync. That work runs through the default try/catch
 * wrapper with the async busy hooks. GoBack navigates back within the region this view was opened
 * in.
 */
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ReadonlyDetail;

public abstract class ReadonlyDetailViewModel<TDto> : RegionMemberViewModel where TDto : BindableBaseDto, new()
{
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private readonly INavigator _navigator;

    protected ReadonlyDetailViewModel(
        DetailContentViewModel<TDto> contentViewModel,
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        INavigator navigator)
    {
        _commandCreatorAsync = commandCreatorAsync;
        _navigator = navigator;
        contentViewModel.GoToReadonlyMode();

        ContentViewModel = contentViewModel;
        GoBackCommand = commandCreator.CreateCommand(GoBack);
    }

    /// <summary>
    /// Sealed here, so derived classes cannot override it, but they can still assign it. It stays
    /// false unless they do.
    /// </summary>
    public sealed override bool KeepAlive { get; protected set; }

    public override EBusyMode BusyMode => EBusyMode.HideContent;

    public DelegateCommand GoBackCommand { get; }
    public DetailContentViewModel<TDto> ContentViewModel { get; }

    private string _currentRegionName = "";

    public sealed override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        // Opening this view without IdForReadonly throws before any loading starts.
        if (!navigationContext.Parameters.ContainsKey("IdForReadonly"))
        {
            throw new ArgumentException("ReadonlyDetailViewModel can only be opened with an Id");
        }

        // The region name is stored so that GoBack returns within the same region.
        _currentRegionName = navigationContext.NavigationService.Region.Name;
        var id = navigationContext.Parameters.GetValue<int>("IdForReadonly");

        // The wrapped load is invoked but not awaited here, so OnNavigatedTo returns without
        // waiting for it.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(
            async () => await InitializeAsync(id),
            AsyncTaskStarted,
            AsyncTaskEnded,
            AsyncTaskCanceled).Invoke();
    }

    private async Task InitializeAsync(int id)
    {
        // The content is initialized first, and only then does the derived class load the DTO by
        // id.
        await ContentViewModel.InitializeAsync();
        await LoadAsync(id);
    }

    public abstract Task LoadAsync(int id);

    private void GoBack()
    {
        _navigator.NavigateBack(BackwardNavigationOptions.In(_currentRegionName));
    }
}
