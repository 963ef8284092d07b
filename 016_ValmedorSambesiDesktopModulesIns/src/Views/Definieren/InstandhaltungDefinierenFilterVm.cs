/*
 * Keeps the one filter flag of the task definition list, whether only the current plant node is
 * shown, and sends it through InstandhaltungDefinierenFilterChangedEvent. It publishes once from
 * the constructor, so a list that is already subscribed gets the starting value false, and again
 * on each real change of the flag.
 */
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

/// <summary>
/// Sidebar filter of the task definitions; every change is published to the list.
/// </summary>
public class InstandhaltungDefinierenFilterVm : ContentViewModel
{
    private readonly IEventAggregator _eventAggregator;
    private bool _isOnlyAktuellerAnlageKnoten;

    public InstandhaltungDefinierenFilterVm(CommandCreator commandCreator, IEventAggregator eventAggregator) : base(commandCreator)
    {
        _eventAggregator = eventAggregator;
        PublishFilterChangedEvent();
    }

    public bool IsOnlyAktuellerAnlageKnoten
    {
        get => _isOnlyAktuellerAnlageKnoten;
        set
        {
            // SetProperty reports false when the value is unchanged, so setting the same value
            // twice publishes nothing.
            if (SetProperty(ref _isOnlyAktuellerAnlageKnoten, value))
            {
                PublishFilterChangedEvent();
            }
        }
    }

    private void PublishFilterChangedEvent()
    {
        _eventAggregator.GetEvent<InstandhaltungDefinierenFilterChangedEvent>()
            .Publish(new InstandhaltungDefinierenFilterChangedEventArgs(IsOnlyAktuellerAnlageKnoten));
    }
}
