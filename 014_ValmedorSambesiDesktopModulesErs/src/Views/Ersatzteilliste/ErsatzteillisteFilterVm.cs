using Valmedor.Common.Prism.Core.Commands;
using Prism.Events;
using Valmedor.SambesiBackend.Domain.Enums.Ersatzteile;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <summary>
/// Stellt die Logik der View <see cref="ErsatzteillisteFilter"/> bereit.
/// </summary>
public class ErsatzteillisteFilterVm
    : RegionMemberViewModel
{
    private readonly IEventAggregator _eventAggregator;
    private EErsatzteillisteFilterOption _ersatzteillisteFilterOption;

    /// <summary>
    /// Konstruktor für das View Model.
    /// </summary>
    /// <param name="commandCreator"><see cref="CommandCreator"/>.</param>
    /// <param name="eventAggregator"><see cref="IEventAggregator"/>.</param>
    public ErsatzteillisteFilterVm(
        CommandCreator commandCreator,
        IEventAggregator eventAggregator)
    {
        _eventAggregator = eventAggregator;
        InitializeCommand = commandCreator.CreateCommand(InitializeAsync);

        // Runs in the constructor, so the initial filter event is published before any view is
        // attached; subscribers that register later miss it.
        InitializeCommand.Execute();
    }

    private DelegateCommand InitializeCommand { get; }

    /// <summary>
    /// Ruft die <see cref="EErsatzteillisteFilterOption"/> ab, nach der Gefiltert werden soll.
    /// </summary>
    public EErsatzteillisteFilterOption ErsatzteillisteFilterOption
    {
        get { return _ersatzteillisteFilterOption; }
        set
        {
            // The event below is published even when SetProperty reports no change, so setting the
            // same option again still notifies subscribers.
            SetProperty(ref _ersatzteillisteFilterOption, value);
            PublishErsatzteillisteFilterChangedEvent();
        }
    }

    /// <summary>
    /// The FilterOptionKonverter in the XAML reads it through x:Bind to parse the options' ConverterParameter names.
    /// </summary>
    public Type ErsatzteillisteFilterOptionType { get; } = typeof(EErsatzteillisteFilterOption);

    /// <summary>
    /// Despite the name this is synchronous; it sets the default filter, which also publishes the
    /// change event.
    /// </summary>
    private void InitializeAsync()
    {
        ErsatzteillisteFilterOption = EErsatzteillisteFilterOption.AlleErsatzteile;
    }

    private void PublishErsatzteillisteFilterChangedEvent()
    {
        // Subscribers receive the current option in the event args and need not read this view
        // model.
        _eventAggregator.GetEvent<ErsatzteillisteFilterChangedEvent>().Publish(new ErsatzteillisteFilterChangedEventArgs(ErsatzteillisteFilterOption));
    }
}
