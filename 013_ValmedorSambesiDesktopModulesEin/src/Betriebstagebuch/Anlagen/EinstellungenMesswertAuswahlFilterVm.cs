/*
 * Holds one boolean filter option, IsOnlyAktuelleAnlage, and publishes an
 * EinstellungenMesswertAuswahlFilterChangedEvent carrying its value each time the property is set.
 * Subscribers learn the new state through the Prism event aggregator instead of holding a
 * reference to this view model.
 */
using Prism.Events;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Events;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

public class EinstellungenMesswertAuswahlFilterVm : RegionMemberViewModel
{
    /// <summary>
    /// Starts as true, but no event is published for this initial value, so subscribers only see
    /// the state after the first set.
    /// </summary>
    private bool _isOnlyAktuelleAnlage = true;
    private readonly IEventAggregator _eventAggregator;

    public EinstellungenMesswertAuswahlFilterVm(IEventAggregator eventAggregator)
    {
        _eventAggregator = eventAggregator;
    }

    public bool IsOnlyAktuelleAnlage
    {
        get => _isOnlyAktuelleAnlage;
        set
        {
            SetProperty(ref _isOnlyAktuelleAnlage, value);
            // Runs after SetProperty so the event carries the stored value; it publishes on every
            // set, even when the value did not change.
            PublishEinstellungenMesswertAuswahlFilterChangedEvent();
        }
    }

    private void PublishEinstellungenMesswertAuswahlFilterChangedEvent()
    {
        _eventAggregator.GetEvent<EinstellungenMesswertAuswahlFilterChangedEvent>()
            .Publish(new EinstellungenMesswertAuswahlFilterChangedEventArgs(IsOnlyAktuelleAnlage));
    }

    public override bool KeepAlive { get; protected set; } = false;
}
