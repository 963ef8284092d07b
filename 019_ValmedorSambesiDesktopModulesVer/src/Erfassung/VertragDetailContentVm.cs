/*
 * Edits a contract (VertragDto) in a detail view. InitializeAsync fills the lookup lists from the
 * backend in parallel, and the Selected… properties turn the ids stored on Model into those lookup
 * entries and back. ModelOnPropertyChanged handles each model change: it rebinds the partner list,
 * updates the IsAktiv warnings, refreshes the selections and the date-field visibilities, then
 * passes the change on to the index handler. The partner list is edited through two commands. The
 * compensations passed to EntschaedigungenChanged block deleting the partners they reference and
 * lock the Mandant.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.TypenTabellen;
using Valmedor.SambesiDesktop.Core.Collections;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung
{
    public partial class VertragDetailContentVm : DetailContentViewModel<VertragDto>
    {
        /// <summary>
        /// Used only by InitializeAsync to load the six lookup lists.
        /// </summary>
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private readonly CommandCreatorAsync _commandCreatorAsync;
        /// <summary>
        /// Opens the nested selection view that LinkVertragspartner uses to pick contacts.
        /// </summary>
        private readonly IDetailAnsichtService _detailAnsichtService;

        /// <summary>
        /// Holds the view's raw selection as plain objects; SelectedVertragspartner filters it down
        /// to contacts, and every change to it re-evaluates the delete command.
        /// </summary>
        public ObservableCollection<object> SelectedVertragspartnerItems { get; } = new();
        public ObservableCollection<VertragsartDto> VertragsartenList { get; } = new();
        public ObservableCollection<VertragsdauerDto> VertragsdauerList { get; } = new();
        public ObservableCollection<VertragsparteiDto> MandantenList { get; } = new();
        public ObservableCollection<IndexanpassungDto> Indexanpassungen { get; } = new();
        public ObservableCollection<IndexListDto> Indizes { get; } = new();
        public ObservableCollection<IndexanpassungMonatDto> IndexanpassungsMonate { get; } = new();
        /// <summary>
        /// Rebound to Model.Vertragspartner each time a new model is loaded, so adding or removing
        /// here works on the model's partner list.
        /// </summary>
        public SynchronizedObservableCollection<KontaktListDto> Vertragspartner { get; } = new();
        /// <summary>
        /// Starts empty, so until EntschaedigungenChanged runs, no partner is blocked from deletion
        /// and the IsAktiv warnings are not updated.
        /// </summary>
        public IEnumerable<EntschaedigungListDto> Entschaedigungen { get; private set; } = new List<EntschaedigungListDto>();

        public VertragDetailContentVm(
            ISambesiBackendClient sambesiBackendClient,
            CommandCreator commandCreator,
            Valmedor.Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync,
            IDetailAnsichtService detailAnsichtService)
        {
            _sambesiBackendClient = sambesiBackendClient;
            _commandCreatorAsync = commandCreatorAsync;
            _detailAnsichtService = detailAnsichtService;

            // The delete command's CanExecute depends on the selection and on Entschaedigungen, so
            // both the selection handler below and EntschaedigungenChanged must raise
            // RaiseCanExecuteChanged.
            DeleteVertragspartnerCommand = commandCreator.CreateCommand(DeleteSelectedVertragspartner, CanDeleteVertragspartner);
            LinkVertragspartnerCommand = commandCreator.CreateCommand(LinkVertragspartner, CanLinkVertragspartner);

            SelectedVertragspartnerItems.CollectionChanged += (_, _) => DeleteVertragspartnerCommand.RaiseCanExecuteChanged();
        }

        public DelegateCommand DeleteVertragspartnerCommand { get; }
        public DelegateCommand LinkVertragspartnerCommand { get; }

        private void ModelOnPropertyChanged_Vertrag(PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // A whole new model was loaded, so the partner collection must follow the new model's
            // list instead of the old one.
            if (propertyChangedEventArgs.HasModelChanged())
            {
                Vertragspartner.InitializeFromModel(Model, m => m.Vertragspartner);
            }

            if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.IsAktiv)))
            {
                // Loading a model fixes this value and property changes keep it, so it holds the
                // state of IsAktiv when the model was loaded. Edits are compared against it, not
                // against the previous edit.
                _vertragAktivValueSavedOnDatabase = propertyChangedEventArgs.HasModelChanged()
                    ? Model.IsAktiv
                    : _vertragAktivValueSavedOnDatabase ?? Model.IsAktiv;
                // The warnings are recalculated only while compensations exist; otherwise they
                // keep their last values. Example: loaded with IsAktiv false, user sets true,
                // giving StillInaktiv true and Deaktiviert false; setting it back to false makes
                // both false.
                if (Entschaedigungen.Any())
                {
                    ShowEntschaedigungenStillInaktivWarning = _vertragAktivValueSavedOnDatabase == false && Model.IsAktiv;
                    ShowEntschaedigungenDeaktiviertWarning = _vertragAktivValueSavedOnDatabase == true && !Model.IsAktiv;
                }
            }

            if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.MandantId)))
            {
                // SelectedMandant is computed from Model.MandantId, so the view must be told to
                // read it again whenever the id changes.
                RaisePropertyChanged(nameof(SelectedMandant));
            }

            if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.DauerTypId)))
            {
                RaisePropertyChanged(nameof(SelectedVertragsDauer));
            }

            // Both visibilities depend on the duration type and the expiry date, so either change
            // recomputes them.
            if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.DauerTypId))
                || propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.VertragsablaufDatum)))
            {
                UpdateZeitangabenVisibilities();
            }
        }

        /// <summary>
        /// The contract handler runs before the index handler for every model change.
        /// </summary>
        public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
        {
            ModelOnPropertyChanged_Vertrag(propertyChangedEventArgs);
            ModelOnPropertyChanged_Index(propertyChangedEventArgs);
        }

        public override async Task InitializeAsync()
        {
            // All six requests start before anything is awaited, so they run at the same time;
            // WhenAll fails if any one of them fails, and no list is filled in that case.
            var vertragsartenTask = _sambesiBackendClient.GetAsync<VertragsartDto>("vertragsmanagement/vertrag/vertragsarten", CancellationToken);
            var vertragsdauerTask = _sambesiBackendClient.GetAsync<VertragsdauerDto>("vertragsmanagement/vertrag/vertragsdauer", CancellationToken);
            var mandantenTask = _sambesiBackendClient.GetAsync<VertragsparteiDto>("vertragsmanagement/vertragspartei/mandanten", CancellationToken);
            var indexanpassungenTask = _sambesiBackendClient.GetAsync<IndexanpassungDto>("vertragsmanagement/vertrag/indexanpassungen", CancellationToken);
            var indizesTask = _sambesiBackendClient.GetAsync<IndexListDto>("einstellungen/index", CancellationToken);
            var indexanpassungsMonateTask = _sambesiBackendClient.GetAsync<IndexanpassungMonatDto>("vertragsmanagement/vertrag/indexanpassungsmonate", CancellationToken);
            await Task.WhenAll(vertragsartenTask, vertragsdauerTask, mandantenTask, indexanpassungenTask, indizesTask, indexanpassungsMonateTask);

            // Reading Result here does not block, because WhenAll has already finished every task.
            VertragsartenList.Initialize(vertragsartenTask.Result);
            VertragsdauerList.Initialize(vertragsdauerTask.Result);
            MandantenList.Initialize(mandantenTask.Result.OrderBy(m => m.Bezeichnung));
            Indexanpassungen.Initialize(indexanpassungenTask.Result);
            // Indices are listed with the newest Startjahr first, and entries with the same year
            // are sorted by Kurzbezeichnung.
            Indizes.Initialize(indizesTask.Result.OrderByDescending(s => s.Startjahr).ThenBy(b => b.Kurzbezeichnung));
            IndexanpassungsMonate.Initialize(indexanpassungsMonateTask.Result);

            // A MandantId of 0 counts as not set, so a new contract defaults to the first Mandant
            // in Bezeichnung order; an empty list leaves it at 0.
            if (MandantenList.Any() && Model.MandantId == 0)
            {
                Model.MandantId = MandantenList.First().Id;
            }
        }

        public IndexanpassungDto SelectedIndexanpassung
        {
            // The enum id is cast to int? so it can be compared with the DTO's int Id; a null type
            // matches nothing and yields null.
            get => Indexanpassungen.FirstOrDefault(x => x.Id == (int?)Model.IndexanpassungTypId);
            set
            {
                // Acting only on a real change means a write-back of the same value from the view
                // does not reset the interval to its default.
                if (Model.IndexanpassungTypId != (EIndexanpassungTyp?)value?.Id)
                {
                    Model.IndexanpassungTypId = (EIndexanpassungTyp?)value?.Id;
                    SetIndexanpassungIntervallDefault();
                }
            }
        }

        public IndexListDto SelectedIndex
        {
            get => Indizes.FirstOrDefault(x => x.Id == Model.IndexId);
            set
            {
                // Equals compares the nullable ids, so selecting null clears IndexId, while
                // reselecting the same index does nothing.
                if (!Equals(Model.IndexId, value?.Id))
                {
                    Model.IndexId = value?.Id;
                    // This runs after IndexId is set, so the SelectedIndex lookup inside finds the
                    // new index and copies its Datum as the start date.
                    UpdateIndexstandStartdatum();
                }
            }
        }

        public IndexanpassungMonatDto SelectedIndexanpassungMonat
        {
            get => IndexanpassungsMonate.FirstOrDefault(x => x.Id == (int?)Model.IndexanpassungMonatTypId);
            set
            {
                if (Model.IndexanpassungMonatTypId != (EIndexanpassungMonatTyp?)value?.Id)
                {
                    Model.IndexanpassungMonatTypId = (EIndexanpassungMonatTyp?)value?.Id;
                }
            }
        }

        /// <summary>
        /// Starts at 0 instead of null, so the matching NichtVorhanden flag is false until a lookup
        /// sets null.
        /// </summary>
        private decimal? _indexstandStandStartdatum = 0.0m;
        public decimal? IndexstandStandStartdatum
        {
            get => _indexstandStandStartdatum;
            set
            {
                // SetProperty returns true only when the value really changed, and only then is
                // the dependent flag raised again.
                if (SetProperty(ref _indexstandStandStartdatum, value))
                {
                    RaisePropertyChanged(nameof(IndexstandStandStartdatumNichtVorhanden));
                }
            }
        }

        private decimal? _indexstandStandLetzteIndexanpassung = 0.0m;
        public decimal? IndexstandStandLetzteIndexanpassung
        {
            get => _indexstandStandLetzteIndexanpassung;
            set
            {
                if (SetProperty(ref _indexstandStandLetzteIndexanpassung, value))
                {
                    RaisePropertyChanged(nameof(IndexstandStandLetzteIndexanpassungNichtVorhanden));
                }
            }
        }

        public bool IndexstandStandStartdatumNichtVorhanden => IndexstandStandStartdatum == null;

        public bool IndexstandStandLetzteIndexanpassungNichtVorhanden => IndexstandStandLetzteIndexanpassung == null;

        /// <summary>
        /// Both interval wrappers read and write the same Model.IndexanpassungIntervall; each
        /// getter returns null unless the type matches, so only the input for the active type shows
        /// a value.
        /// </summary>
        public decimal? IndexanpassungIntervallZeitorientiert
        {
            get => IsIndexanpassungZeitorientiert ? Model.IndexanpassungIntervall : null;
            set => Model.IndexanpassungIntervall = value;
        }

        public decimal? IndexanpassungIntervallPunkteorientiert
        {
            get => IsIndexanpassungPunkteorientiert ? Model.IndexanpassungIntervall : null;
            set => Model.IndexanpassungIntervall = value;
        }

        public bool IsIndexanpassungZeitOderPunkteorientiert => IsIndexanpassungZeitorientiert || IsIndexanpassungPunkteorientiert;
        public bool IsIndexanpassungZeitorientiert => Model.IndexanpassungTypId == EIndexanpassungTyp.Zeitorientiert;
        public bool IsIndexanpassungPunkteorientiert => Model.IndexanpassungTypId == EIndexanpassungTyp.Punkteorientiert;

        private void UpdateIndexstandStartdatum()
        {
            if (SelectedIndex != null)
            {
                Model.IndexstandStartdatum = SelectedIndex.Datum;
            }
        }

        /// <summary>
        /// Defaults: Statisch clears the interval, Punkteorientiert sets 5, Zeitorientiert sets 1;
        /// a null or other type leaves it unchanged. Only the wrapper for the new type is raised
        /// again.
        /// </summary>
        private void SetIndexanpassungIntervallDefault()
        {
            switch (Model.IndexanpassungTypId)
            {
                case EIndexanpassungTyp.Statisch:
                    Model.IndexanpassungIntervall = null;
                    break;
                case EIndexanpassungTyp.Punkteorientiert:
                    Model.IndexanpassungIntervall = 5;
                    RaisePropertyChanged(nameof(IndexanpassungIntervallPunkteorientiert));
                    break;
                case EIndexanpassungTyp.Zeitorientiert:
                    Model.IndexanpassungIntervall = 1;
                    RaisePropertyChanged(nameof(IndexanpassungIntervallZeitorientiert));
                    break;
            }
        }

        private async Task UpdateIndexstandStartwertAsync()
        {
            // When the index or the start date is missing, the value becomes null, which sets
            // IndexstandStandStartdatumNichtVorhanden to true.
            IndexstandStandStartdatum = Model.IndexId != null && Model.IndexstandStartdatum != null
                ? await GetIndexWertForIndexAndDatumAsync(Model.IndexId.Value, Model.IndexstandStartdatum.Value)
                : null;
        }

        private async Task UpdateIndexstandLetzteAnpassungAsync()
        {
            // For a static type, or when no index is chosen, the method returns early and the
            // previous value stays unchanged.
            if (!IsIndexanpassungZeitOderPunkteorientiert)
            {
                return;
            }

            if (Model.IndexId == null)
            {
                return;
            }

            // With no date for the last adjustment, the value falls back to 0 instead of null, so
            // its NichtVorhanden flag stays false.
            IndexstandStandLetzteIndexanpassung = Model.IndexanpassungLetztesDatum != null
                ? await GetIndexWertForIndexAndDatumAsync(Model.IndexId.Value, Model.IndexanpassungLetztesDatum.Value)
                : 0.0m;
        }

        /// <summary>
        /// OfType drops any selection item that is not a contact.
        /// </summary>
        public IEnumerable<KontaktListDto> SelectedVertragspartner => SelectedVertragspartnerItems.OfType<KontaktListDto>();

        /// <summary>
        /// Set to false by EntschaedigungenChanged while any compensation exists.
        /// </summary>
        private bool _canEditMandant = true;
        public bool CanEditMandant
        {
            get => _canEditMandant;
            set => SetProperty(ref _canEditMandant, value);
        }

        private Visibility _vertragsablaufVisible = Visibility.Collapsed;
        public Visibility VertragsablaufVisible
        {
            get => _vertragsablaufVisible;
            set => SetProperty(ref _vertragsablaufVisible, value);
        }

        private Visibility _erinnerungVorVertragsablaufVisible = Visibility.Collapsed;
        public Visibility ErinnerungVorVertragsablaufVisible
        {
            get => _erinnerungVorVertragsablaufVisible;
            set => SetProperty(ref _erinnerungVorVertragsablaufVisible, value);
        }

        private bool _showEntschaedigungenStillInaktivWarning;
        public bool ShowEntschaedigungenStillInaktivWarning
        {
            get => _showEntschaedigungenStillInaktivWarning;
            set => SetProperty(ref _showEntschaedigungenStillInaktivWarning, value);
        }

        private bool _showEntschaedigungenDeaktiviertWarning;
        public bool ShowEntschaedigungenDeaktiviertWarning
        {
            get => _showEntschaedigungenDeaktiviertWarning;
            set => SetProperty(ref _showEntschaedigungenDeaktiviertWarning, value);
        }

        /// <summary>
        /// Null until the first model load or IsAktiv change; after that it holds the loaded value,
        /// as the comment in the change handler explains.
        /// </summary>
        private bool? _vertragAktivValueSavedOnDatabase;

        public VertragsparteiDto SelectedMandant
        {
            // The null-conditional check lets the list contain null entries; with no matching id
            // the getter returns null.
            get => MandantenList.FirstOrDefault(m => m?.Id == Model.MandantId);
            set
            {
                // Null is ignored, so clearing the combo selection keeps the current Mandant
                // instead of setting the id to an invalid value.
                if (value != null)
                {
                    Model.MandantId = value.Id;
                }
            }
        }

        public VertragsdauerDto SelectedVertragsDauer
        {
            // DauerTypId is cast to int to match the DTO Id, and the setter casts the Id back to
            // the enum.
            get => VertragsdauerList.FirstOrDefault(v => v?.Id == (int) Model.DauerTypId);
            set
            {
                if (value != null)
                {
                    Model.DauerTypId = (Valmedor.SambesiBackend.Domain.Enums.Verwaltung.EVertragsdauerTyp) value.Id;
                }
            }
        }

        protected bool CanLinkVertragspartner()
        {
            return true;
        }
        
        private void LinkVertragspartner()
        {
            // The contacts picked in the nested selection view are passed back to
            // AddVertragspartnerToModel.
            _detailAnsichtService.OpenSelectionNestedDetail<VertragspartnerAuswahlNestedDetail, KontaktListDto>("MainRegion", AddVertragspartnerToModel);
        }

        private void AddVertragspartnerToModel(IEnumerable<KontaktListDto> vertragspartnerList)
        {
            // Appends the picked contacts to the partner collection that is bound to the model's
            // list.
            Vertragspartner.AddRange(vertragspartnerList);
        }

        protected bool CanDeleteVertragspartner()
        {
            var selectedVertragsPartner = SelectedVertragspartner.ToList();
            return selectedVertragsPartner.Any() && CheckCanDeleteSelectedVertragspartner(selectedVertragsPartner);
        }

        /// <summary>
        /// Returns false as soon as any selected partner is the giver or receiver of any
        /// compensation. Example: if partners 3 and 7 are selected and one compensation has
        /// receiver 7, deletion is blocked for the whole selection.
        /// </summary>
        private bool CheckCanDeleteSelectedVertragspartner(List<KontaktListDto> selectedVertragsPartner)
        {
            foreach (var vertragspartner in selectedVertragsPartner)
            {
                foreach (var entschaedigung in Entschaedigungen)
                {
                    if (vertragspartner.Id == entschaedigung.EntschaedigungsgeberKontaktId || vertragspartner.Id == entschaedigung.EntschaedigungsnehmerKontaktId)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        private void DeleteSelectedVertragspartner()
        {
            // Loops over a copy of the selection, so removing items from Vertragspartner cannot
            // disturb the loop even if the view's selection shrinks as a result.
            foreach (var vertragspartner in SelectedVertragspartner.ToList())
            {
                Vertragspartner.Remove(vertragspartner);
            }
        }

        /// <summary>
        /// Replaces the compensation set, locks the Mandant while it is not empty, and makes the
        /// delete command check the selection against the new set.
        /// </summary>
        public void EntschaedigungenChanged(IEnumerable<EntschaedigungListDto> entschaedigungen)
        {
            Entschaedigungen = entschaedigungen;
            CanEditMandant = !Entschaedigungen.Any();
            DeleteVertragspartnerCommand.RaiseCanExecuteChanged();
        }

        private void UpdateZeitangabenVisibilities()
        {
            // Despite the variable name, it is true for every duration type except Unbegrenzt.
            // Example: a limited contract with no expiry date shows the expiry field but not the
            // reminder; once a date is set, both are shown.
            var onlyVertragsbeginnVisible = Model.DauerTypId != Valmedor.SambesiBackend.Domain.Enums.Verwaltung.EVertragsdauerTyp.Unbegrenzt;
            VertragsablaufVisible = ToVisibility(onlyVertragsbeginnVisible);
            ErinnerungVorVertragsablaufVisible = ToVisibility(onlyVertragsbeginnVisible && Model.VertragsablaufDatum != null);
        }

        private static Visibility ToVisibility(bool isVisible)
        {
            return isVisible ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
