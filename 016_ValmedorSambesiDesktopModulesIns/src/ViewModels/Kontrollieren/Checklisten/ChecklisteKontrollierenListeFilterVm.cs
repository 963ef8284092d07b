/*
 * Keeps the set of checklist types chosen in the filter sidebar and sends it over Prism's event
 * aggregator whenever it changes. On construction all seven types are added, the seven boolean
 * properties are refreshed and a first filter event is published. Each boolean property reads
 * membership in the shared set. Its setter adds or removes one type, refreshes all seven bindings
 * and publishes a fresh snapshot. ChecklisteKontrollierenListeVm receives an immutable copy, so
 * later toggles here never change a set it already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung;
using Windows.Storage;
using Windows.Storage.Pickers;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Syncfusion.UI.Xaml.Data;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using System.Collections.Immutable;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten
{
    public class ChecklisteKontrollierenListeFilterVm : ContentViewModel
    {
        private readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// Single source for all seven boolean properties. Because it is a set, adding a type twice
        /// or removing one that is absent changes nothing.
        /// </summary>
        private readonly ISet<EChecklistenTyp> _selectedChecklistenTypFilter = new HashSet<EChecklistenTyp>();


        public ChecklisteKontrollierenListeFilterVm(CommandCreator commandCreator, IEventAggregator eventAggregator)
            : base(commandCreator)
        {
            _eventAggregator = eventAggregator;

            InitializeCommand = commandCreator.CreateCommand(Initialize);

            // Runs Initialize right away, so the filter starts with every type selected and the
            // first filter event goes out while the view model is still being built. Only
            // subscribers already registered at that moment receive it.
            InitializeCommand.Execute();
        }

        public DelegateCommand InitializeCommand { get; }

        /// <summary>
        /// The seven properties all follow the same pattern. The getter tests membership; the
        /// setter updates the set and then publishes, even when the value did not change, so
        /// binding the same value again still sends an event.
        /// </summary>
        public bool TaeglicheChecklisten
        {
            get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Taeglich);
            set
            {
                SetChecklistentypFilter(EChecklistenTyp.Taeglich, value);
                PublishChecklisteKontrollierenFilterChangedEvent();
            }
        }

        public bool WoechentlicheChecklisten
        {
            get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Woechentlich);
            set
            {
                SetChecklistentypFilter(EChecklistenTyp.Woechentlich, value);
                PublishChecklisteKontrollierenFilterChangedEvent();
            }
        }

        public bool MonatlicheChecklisten
        {
            get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Monatlich);
            set
            {
                SetChecklistentypFilter(EChecklistenTyp.Monatlich, value);
                PublishChecklisteKontrollierenFilterChangedEvent();
            }
        }

        public bool VierteljaehrlicheChecklisten
        {
            get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Vierteljaehrlich);
            set
            {
                SetChecklistentypFilter(EChecklistenTyp.Vierteljaehrlich, value);
                PublishChecklisteKontrollierenFilterChangedEvent();
            }
        }

        public bool VorBetriebsChecklisten
        {
            get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.VorBetrieb);
            set
            {
                SetChecklistentypFilter(EChecklistenTyp.VorBetrieb, value);
                PublishChecklisteKontrollierenFilterChangedEvent();
            }
        }

        public bool NachBetriebsChecklisten
        {
            get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.NachBetrieb);
            set
            {
                SetChecklistentypFilter(EChecklistenTyp.NachBetrieb, value);
                PublishChecklisteKontrollierenFilterChangedEvent();
            }
        }

        public bool RevisionsChecklisten
        {
            get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Revision);
            set
            {
                SetChecklistentypFilter(EChecklistenTyp.Revision, value);
                PublishChecklisteKontrollierenFilterChangedEvent();
            }
        }

        /// <summary>
        /// Selects all seven types. The change notifications are raised explicitly because the
        /// property values come from the set and no setter ran.
        /// </summary>
        private void Initialize()
        {
            _selectedChecklistenTypFilter.Add(EChecklistenTyp.Taeglich);
            _selectedChecklistenTypFilter.Add(EChecklistenTyp.Woechentlich);
            _selectedChecklistenTypFilter.Add(EChecklistenTyp.Monatlich);
            _selectedChecklistenTypFilter.Add(EChecklistenTyp.Vierteljaehrlich);
            _selectedChecklistenTypFilter.Add(EChecklistenTyp.VorBetrieb);
            _selectedChecklistenTypFilter.Add(EChecklistenTyp.NachBetrieb);
            _selectedChecklistenTypFilter.Add(EChecklistenTyp.Revision);

            RaisePropertyChangedAllChecklistentypen();
            PublishChecklisteKontrollierenFilterChangedEvent();
        }

        /// <summary>
        /// Notifies for all seven properties, not just the one changed, which keeps every checkbox
        /// in step with the set.
        /// </summary>
        private void RaisePropertyChangedAllChecklistentypen()
        {
            RaisePropertyChanged(nameof(TaeglicheChecklisten));
            RaisePropertyChanged(nameof(WoechentlicheChecklisten));
            RaisePropertyChanged(nameof(MonatlicheChecklisten));
            RaisePropertyChanged(nameof(VierteljaehrlicheChecklisten));
            RaisePropertyChanged(nameof(VorBetriebsChecklisten));
            RaisePropertyChanged(nameof(NachBetriebsChecklisten));
            RaisePropertyChanged(nameof(RevisionsChecklisten));
        }

        /// <summary>
        /// Adds the type when shouldContain is true and removes it otherwise; for example,
        /// unchecking Monatlich drops it from the set, and MonatlicheChecklisten then reads false.
        /// </summary>
        private void SetChecklistentypFilter(EChecklistenTyp checklistenTyp, bool shouldContain)
        {
            if (shouldContain)
            {
                _selectedChecklistenTypFilter.Add(checklistenTyp);
            }
            else
            {
                _selectedChecklistenTypFilter.Remove(checklistenTyp);
            }
            RaisePropertyChangedAllChecklistentypen();
        }

        /// <summary>
        /// Publishes ToImmutableHashSet of the current selection. When every type is unchecked an
        /// empty set is sent, and the list view model then clears its grid instead of calling the
        /// backend.
        /// </summary>
        private void PublishChecklisteKontrollierenFilterChangedEvent()
        {
            _eventAggregator
                .GetEvent<ChecklisteKontrollierenFilterChangedEvent>()
                .Publish(new ChecklisteKontrollierenFilterChangedEventArgs(_selectedChecklistenTypFilter.ToImmutableHashSet()));
        }
    }
}
