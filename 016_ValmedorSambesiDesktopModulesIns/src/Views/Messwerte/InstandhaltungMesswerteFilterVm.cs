/*
 * Keeps two independent flags for the measurement value list, current plant node only and critical
 * values only, and sends both together in InstandhaltungMesswerteFilterChangedEvent. It publishes
 * once from the constructor with both flags false, then again on each real change of either flag.
 */
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

/// <summary>
/// Sidebar filter of the measurement values: current node only, critical values only. Every change is
/// published to the list.
/// </summary>
public class InstandhaltungMesswerteFilterVm : ContentViewModel
{
    private readonly IEventAggregator _eventAggregator;
    private bool _isOnlyAktuellerAnlageKnoten;
    private bool _isOnlyKritischeMesswerte;

    public InstandhaltungMesswerteFilterVm(CommandCreator commandCreator, IEventAggregator eventAggregator) : base(commandCreator)
    {
        _eventAggregator = eventAggregator;
        PublishFilterChangedEvent();
    }

    public bool IsOnlyAktuellerAnlageKnoten
    {
        get => _isOnlyAktuellerAnlageKnoten;
        set
        {
            if (SetProperty(ref _isOnlyAktuellerAnlageKnoten, value))
            {
                PublishFilterChangedEvent();
            }
        }
    }

    public bool IsOnlyKritischeMesswerte
    {
        get => _isOnlyKritischeMesswerte;
        set
        {
            if (SetProperty(ref _isOnlyKritischeMesswerte, value))
            {
                PublishFilterChangedEvent();
            }
        }
    }

    private void PublishFilterChangedEvent()
    {
        // Both flags travel in every event, so subscribers always receive the whole filter;
        // switching on critical values while the node flag is off publishes (false, true).
        _eventAggregator.GetEvent<InstandhaltungMesswerteFilterChangedEvent>()
            .Publish(new InstandhaltungMesswerteFilterChangedEventArgs(IsOnlyAktuellerAnlageKnoten, IsOnlyKritischeMesswerte));
    }
}
