/*
 * Holds one filter flag and publishes its value through the Prism event aggregator whenever the
 * property setter runs, so listeners get an AnlageKnotenAuswahlFilterChangedEvent carrying the
 * current flag.
 */
using Prism.Events;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl;
public class AnlageKnotenAuswahlFilterVm : RegionMemberViewModel
{
    readonly IEventAggregator _eventAggregator;
    /// <summary>
    /// Starts true, and the constructor publishes nothing, so listeners see no event for this
    /// initial value until the setter runs.
    /// </summary>
    bool _isOnlyAktuelleAnlage = true;

    public AnlageKnotenAuswahlFilterVm(IEventAggregator eventAggregator)
    {
        _eventAggregator = eventAggregator;
    }

    public bool IsOnlyAktuelleAnlage
    {
        get => _isOnlyAktuelleAnlage;
        set
        {
            SetProperty(ref _isOnlyAktuelleAnlage, value);

            PublishAnlageKnotenAuswahlFilterChangedEvent();
        }
    }

    private void PublishAnlageKnotenAuswahlFilterChangedEvent()
    {
        _eventAggregator.GetEvent<AnlageKnotenAuswahlFilterChangedEvent>()
                        .Publish(new AnlageKnotenAuswahlFilterChangedEventArgs(IsOnlyAktuelleAnlage));
    }

    public override bool KeepAlive => false;
}
