/*
 * Backs the detail form for one compensation template and the grid of amounts that belong to it.
 * InitializeAsync fills the three dropdown lists. SelectedWaehrung and SelectedEinheit translate
 * between dropdown entries and the enum ids on Model, and ModelOnPropertyChanged keeps them in
 * step. Adding an amount first runs the SaveChangesAsync delegate set by the owning view model, so
 * the template has an id. Adding, editing and deleting an amount all end by reloading Betraege
 * through UpdateGridAsync, which keeps the previous selection when it can.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Regions;
using Syncfusion.Data.Extensions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Collections.ObjectModel;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Einstellungen.Waehrung;
using Valmedor.SambesiBackend.Domain.Enums.Einstellungen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen
{
    public class EntschaedigungsvorlageDetailContentVm : DetailContentViewModel<EntschaedigungsvorlageDto>
    {
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private EntschaedigungsvorlageZeitreiheDto _selectedBetrag;
        
        private ObservableCollection<EntschaedigungsvorlageZeitreiheDto> _betraege = new();
        private string _headerBetraegeText = "";

        private readonly IDetailAnsichtService _detailAnsichtService;
        private readonly IMessageBoxController _messageBoxController;
        private readonly IValmedorStringLocalizer<LocCore> _stringLocalizerCore;
        private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizerEinstellungen;

        //DropDowns
        public ObservableCollection<EntschaedigungTypDto> EntschaedigungTypList { get; } = new();
        /// <summary>
        /// Currency and unit lists start with a null entry (see InitializeAsync), which lets the
        /// combobox show no selection; the lookups in SelectedWaehrung and SelectedEinheit use ?.
        /// for that reason.
        /// </summary>
        public ObservableCollection<WaehrungDto> WaehrungList { get; } = new();
        public ObservableCollection<EinheitDto> EinheitList { get; } = new();

        public EntschaedigungsvorlageDetailContentVm(ISambesiBackendClient sambesiBackendClient, CommandCreator commandCreator,
            CommandCreatorAsync commandCreatorAsync, IDetailAnsichtService detailAnsichtService,
            IMessageBoxController messageBoxController, IValmedorStringLocalizer<LocCore> stringLocalizerCore,
            IValmedorStringLocalizer<LocEinstellungen> stringLocalizerEinstellungen)
        {
            _messageBoxController = messageBoxController;
            _stringLocalizerCore = stringLocalizerCore;
            _stringLocalizerEinstellungen = stringLocalizerEinstellungen;
            _sambesiBackendClient = sambesiBackendClient;

            // The header starts without a count; ChangeBetragText swaps in the counted text once
            // the grid has been loaded.
            HeaderBetraegeText = _stringLocalizerEinstellungen[LocEinstellungen.HeaderBetraege];

            //Commands
            AddBetragCommand = commandCreatorAsync.CreateAsyncCommand(AddBetragAsync)
                .ObservesProperty(() => Model.Id);
            // Edit and delete observe SelectedBetrag, so their can-execute state is checked again
            // each time the grid selection changes.
            EditBetragCommand = commandCreator.CreateCommand(EditSelectedBetrag, CanEditBetrag)
                .ObservesProperty(() => SelectedBetrag);
            DeleteBetragCommand = commandCreatorAsync.CreateAsyncCommand(DeleteSelectedBetrag, CanDeleteBetrag)
                .ObservesProperty(() => SelectedBetrag);
            // This command has no can-execute check and is the callback that the nested add and
            // edit details run to reload the grid.
            UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGridAsync);

            _detailAnsichtService = detailAnsichtService;
        }

        #region Commands

        public DelegateCommand AddBetragCommand { get; }
        public DelegateCommand EditBetragCommand { get; }
        public DelegateCommand DeleteBetragCommand { get; }
        public DelegateCommand UpdateGridCommand { get; }

        #endregion

        #region Properties

        public ObservableCollection<EntschaedigungsvorlageZeitreiheDto> Betraege
        {
            get => _betraege;
            set => SetProperty(ref _betraege, value);
        }

        public EntschaedigungsvorlageZeitreiheDto? SelectedBetrag
        {
            get => _selectedBetrag;
            set => SetProperty(ref _selectedBetrag, value);
        }
        public string HeaderBetraegeText
        {
            get => _headerBetraegeText;
            set => SetProperty(ref _headerBetraegeText, value);
        }

        /// <summary>
        /// Set by EntschaedigungsvorlageDetailVm to save the template only when it has changes; if
        /// it stays null, AddBetragAsync skips saving.
        /// </summary>
        public Func<Task>? SaveChangesAsync { get; set; }

        public EinheitDto? SelectedEinheit
        {
            // Compares each entry's Id with the enum cast to int, skipping the null placeholder;
            // returns null when no entry matches, for example when the model holds an id that is
            // not in the list.
            get => EinheitList.FirstOrDefault(e => e?.Id == (int?)Model.EinheitId);
            set
            {
                // A null value, including the leading placeholder, leaves Model.EinheitId
                // unchanged.
                if (value != null)
                {
                    Model.EinheitId = (EEinheit) value.Id;
                }
            }
        }
        public WaehrungDto? SelectedWaehrung
        {
            get => WaehrungList.FirstOrDefault(w => w?.Id == (int?)Model.WaehrungId);
            set
            {
                if (value != null)
                {
                    // As with the unit, choosing the null placeholder does not clear
                    // Model.WaehrungId.
                    Model.WaehrungId = (EWaehrung)value.Id;
                }
            }
        }

        #endregion

        public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
        {
            //Combobox muss bei Waehrung und Einheit aktualisiert werden
            if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.WaehrungId)))
            {
                RaisePropertyChanged(nameof(SelectedWaehrung));
            }

            if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.EinheitId)))
            {
                RaisePropertyChanged(nameof(SelectedEinheit));
            }
        }

        public override async Task InitializeAsync()
        {
            // All three requests are started before any await, so they run at the same time; the
            // awaits below only collect their results.
            var typTask = _sambesiBackendClient
                .GetAsync<EntschaedigungTypDto>("einstellungen/entschaedigungsvorlage/entschaedigungtyp", CancellationToken);
            var waehrungTask = _sambesiBackendClient
                .GetAsync<WaehrungDto>("einstellungen/waehrung", CancellationToken);
            var einheitTask = _sambesiBackendClient
                .GetAsync<EinheitDto>("einstellungen/einheit", CancellationToken);
            //Alle DropDowns in den VMs mit Daten befüllen
            EntschaedigungTypList.Initialize(await typTask);
            WaehrungList.InitializeWithNullAsFirstValue(await waehrungTask);
            EinheitList.InitializeWithNullAsFirstValue(await einheitTask);
        }

        #region Command Methods

        public async Task UpdateGridAsync()
        {
            // The id is kept rather than the object because the reload replaces every entry with
            // new instances; the selection is then found again by id, or becomes null if that
            // amount no longer exists.
            var oldSelectedBetrag = SelectedBetrag?.Id;

            CancelAsyncTasks();
            //Liste füllen mit benötigten Daten
            var urlEntschaedigungsvorlageZeitreihe = $"einstellungen/entschaedigungsvorlage/{Model.Id}/entschaedigungsvorlageZeitreihe";
            // The whole collection is replaced through the setter, so bindings receive one change
            // notification instead of per-item events.
            Betraege = await _sambesiBackendClient.GetAsync<EntschaedigungsvorlageZeitreiheDto>(
                urlEntschaedigungsvorlageZeitreihe,
                CancellationToken);
            
            //Header aktualisieren
            ChangeBetragText();

            //Selektierter Betrag auswählen
            SelectedBetrag = Betraege.FirstOrDefault(b => b.Id == oldSelectedBetrag);
        }

        public async Task AddBetragAsync()
        {
            if (SaveChangesAsync != null)
            {
                await SaveChangesAsync();
            }

            // A template that is still unsaved has an Id below 1, and an amount cannot be attached
            // to it. So if the id is still below 1 after the save attempt, no detail opens.
            if (Model.Id < 1)
            {
                return;
            }
            
            // The template id goes to BetragDetail under this key so the new amount is linked to
            // this template.
            var param = new NavigationParameters
            {
                { "EntschaedigungsVorlageId", Model.Id }
            };
            _detailAnsichtService.OpenAddNestedDetail<BetragDetail>("EinstellungenRegion", param, () => {
                UpdateGridCommand.Execute();
            });

        }

        public void EditSelectedBetrag()
        {
            // The command already requires a selection, but the method is public and can be called
            // directly.
            if (SelectedBetrag == null)
            {
                return;
            }

            _detailAnsichtService.OpenEditNestedDetail<BetragDetail>("EinstellungenRegion", SelectedBetrag.Id, () =>
            {
                UpdateGridCommand.Execute();
            });
        }
        public bool CanEditBetrag()
        {
            return SelectedBetrag != null;
        }

        public async Task DeleteSelectedBetrag()
        {
            // If the user declines, nothing is deleted and the grid is not reloaded.
            if (await _messageBoxController
                    .AskQuestionWithYesNoAsync(_stringLocalizerCore[LocCore.MsgBoxDeleteEintrag]))
            {
                if (SelectedBetrag != null)
                {
                    // A ValidationException from the backend is shown to the user as information,
                    // and the grid is still reloaded; any other exception propagates.
                    try
                    {
                        await _sambesiBackendClient
                            .DeleteAsync($"einstellungen/entschaedigungsvorlagezeitreihe/{SelectedBetrag.Id}", CancellationToken);
                    }
                    catch (ValidationException ex)
                    {
                        await _messageBoxController.ShowInformationAsync(ex.GetAllMessagesJoined());
                    }
                }
                await UpdateGridAsync();
            }
        }
        public bool CanDeleteBetrag()
        {
            if (SelectedBetrag == null)
            {
                return false;
            }

            // The amount with the earliest GueltigAb cannot be deleted. Example: with entries
            // valid from January, April and July, selecting January disables delete, while April
            // or July enable it. Every entry that shares the earliest date is blocked.
            if (SelectedBetrag.GueltigAb == Betraege.Min(b => b.GueltigAb))
            {
                return false;
            }

            return true;
        }

        private void ChangeBetragText()
        {
            // With an empty list the plain header is shown; with three entries the counted header
            // text is filled with 3.
            HeaderBetraegeText = Betraege.Count == 0
                ? _stringLocalizerEinstellungen[LocEinstellungen.HeaderBetraege]
                : _stringLocalizerEinstellungen[LocEinstellungen.HeaderBetraegeWithCount, Betraege.Count];
        }


        #endregion

    }
}
