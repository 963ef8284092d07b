/*
 * Base for long-lived container view models that reload on published events, reset on request, and
 * refuse navigation away while the UI is locked. WriteTaskStarted and WriteTaskEnded wrap write
 * work in LockAll and UnlockAll on the shared IUiStateManager. ConfirmNavigationRequest answers
 * with CanNavigateAway, which by default reads the same manager.
 */
using System.Diagnostics.CodeAnalysis;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

public abstract class ContainerViewModel : RegionMemberViewModel
{
    private readonly CommandCreator _commandCreator;
    private readonly IUiStateManager _uiStateManager;

    protected ContainerViewModel(CommandCreator commandCreator, IUiStateManager uiStateManager)
    {
        _commandCreator = commandCreator;
        _uiStateManager = uiStateManager;
    }

    /// <summary>
    /// The getter always returns true, so the instance stays in its region whatever value a
    /// subclass passes to the setter.
    /// </summary>
    public sealed override bool KeepAlive
    {
        get => true;
        [ExcludeFromCodeCoverage]
        protected set => base.KeepAlive = value;
    }

    public virtual void Reload()
    { }

    public virtual void ResetToDefault()
    { }

    protected void SubscribeForReload<TEvent>(IEventAggregator eventAggregator)
        where TEvent : PubSubEvent, new()
    {
        // keepSubscriberReferenceAlive makes the event hold this instance strongly. UIThread
        // delivery lets Reload touch bound state.
        eventAggregator.GetEvent<TEvent>().Subscribe(ReloadIfActive, ThreadOption.UIThread, keepSubscriberReferenceAlive: true);
    }

    private void ReloadIfActive()
    {
        // Inactive instances skip the reload. Exceptions from Reload go to the default try/catch
        // wrapper and do not reach the publisher.
        if (IsActive)
        {
            _commandCreator.DefaultTryCatchWrapper.Try(Reload)();
        }
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        // base.OnNavigatedTo has just set IsActive, so this check passes for the view being
        // navigated to.
        if (navigationContext.ContainsParameterResetFilter() && IsActive)
        {
            _commandCreator.DefaultTryCatchWrapper.Try(ResetToDefault)();
        }
    }

    protected override void WriteTaskStarted()
    {
        base.WriteTaskStarted();
        _uiStateManager.LockAll();
    }

    protected override void WriteTaskEnded()
    {
        // Unlocking comes before the base end step, the reverse of the start order.
        _uiStateManager.UnlockAll();
        base.WriteTaskEnded();
    }

    public sealed override void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
    {
        continuationCallback(CanNavigateAway());
    }

    protected virtual bool CanNavigateAway()
    {
        return _uiStateManager.IsMainRegionEnabled;
    }
}
