/*
 * Keeps the current-plant-node-only flag of the measurement value selection and publishes
 * MesswerteAuswahlFilterChangedEvent with the new value whenever it changes. The flag starts true
 * and nothing is published from the constructor, so subscribers hear of the flag only after its
 * first change.
 */
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

/// <summary>
/// Sidebar filter of the measurement value selection; every change is published to the selection.
/// </summary>
public class MesswertAuswahlFilterVm : ContentViewModel
{
    private readonly IEventAggregator _eventAggregator;
    private bool _isOnlyAktuellerAnlageKnoten = true;

    public MesswertAuswahlFilterVm(CommandCreator commandCreator, IEventAggregator eventAggregator) : base(commandCreator)
    {
        _eventAggregator = eventAggregator;
    }

    public bool IsOnlyAktuellerAnlageKnoten
    {
        get => _isOnlyAktuellerAnlageKnoten;
        set
        {
            if (SetProperty(ref _isOnlyAktuellerAnlageKnoten, value))
            {
                // The event carries only the new value, for example false after the user clears
                // the option.
                _eventAggregator.GetEvent<MesswerteAuswahlFilterChangedEvent>()
                    .Publish(new MesswerteAuswahlFilterChangedEventArgs(value));
            }
        }
    }
}
