/*
 * Base view model for region content that can reload itself. A subclass calls SubscribeForReload
 * with an event type, and each publish then runs Reload on the UI thread, but only while IsActive.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

public class ContentViewModel : RegionMemberViewModel
{
    private readonly CommandCreator _commandCreator;

    public ContentViewModel(CommandCreator commandCreator)
    {
        _commandCreator = commandCreator;
    }

    public virtual void Reload()
    {
    }

    public virtual bool CanNavigateAway()
    {
        return true;
    }

    protected void SubscribeForReload<TEvent>(IEventAggregator eventAggregator) where TEvent : PubSubEvent, new()
    {
        eventAggregator
            .GetEvent<TEvent>()
            .Subscribe(ReloadIfActive, ThreadOption.UIThread, true);
    }

    private void ReloadIfActive()
    {
        // Exceptions from Reload go to the default try-catch wrapper instead of escaping the event
        // handler.
        if (IsActive)
            _commandCreator
                .DefaultTryCatchWrapper
                .Try(Reload)
                .Invoke();
    }
}
