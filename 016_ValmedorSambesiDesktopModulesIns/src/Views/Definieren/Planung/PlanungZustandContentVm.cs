/*
 * Manages the measured-value rules of a task's condition DTO. InitializeAsync must run first: it
 * stores the condition DTO, passes its rules to MesswertRegeln.Initialize and keeps the plant node
 * Id for the rule editor. Add and edit open a nested detail view and handle its result in a
 * callback, and delete asks for confirmation first. Added and deleted rules go into both the
 * bindable collection and the DTO list, and every change is then flagged on the DTO through
 * SetChildChanges. All three commands require that the DTO allows editing its rules.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung
{
    public class PlanungZustandContentVm : SambesiViewModel
    {
        /// <summary>
        /// Null until InitializeAsync runs, which is why the command checks fall back to false.
        /// </summary>
        private ZustandDto _aufgabeZustandModel;
        private readonly IDetailAnsichtService _detailAnsichtService;
        private readonly IMessageBoxController _messageBoxController;
        private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;
        private MesswertRegelDto? _selectedMesswertRegel;
        private int _anlageKnotenId;
        public ObservableCollection<MesswertRegelDto> MesswertRegeln { get; } = new ();
        public PlanungZustandContentVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, IDetailAnsichtService detailAnsichtService,
            IMessageBoxController messageBoxController, IValmedorStringLocalizer<LocInstandhaltung> localizer)
        {
            // ObservesProperty re-evaluates CanExecute whenever the named property raises a
            // change, so delete and edit become enabled as soon as a rule is selected.
            DeleteMesswertRegelCommand = commandCreatorAsync.CreateAsyncCommand(DeleteSelectedMesswertRegelAsync, CanDeleteSelectedMesswertRegel)
                .ObservesProperty(() => SelectedMesswertRegel);

            // Add depends only on the condition DTO, so it is re-checked when InitializeAsync
            // raises the change for AufgabeZustandModel.
            AddMesswertRegelCommand = commandCreator.CreateCommand(AddMesswertRegel, CanAddMesswertRegel)
                .ObservesProperty(() => AufgabeZustandModel);

            EditMesswertRegelCommand = commandCreator.CreateCommand(EditMesswertRegel, CanEditMesswertRegel)
                .ObservesProperty(() => SelectedMesswertRegel);

            _detailAnsichtService = detailAnsichtService;
            _messageBoxController = messageBoxController;
            _stringLocalizer = localizer;
        }

        public Task InitializeAsync(AufgabeDto aufgabeModel)
        {
            // A task without a condition DTO is rejected before any state changes.
            if (aufgabeModel.ZustandDto == null)
            {
                throw new ArgumentNullException(nameof(aufgabeModel.ZustandDto));
            }

            // Set through SetProperty with an explicit name because AufgabeZustandModel has no
            // setter. The raised change also re-checks AddMesswertRegelCommand.
            SetProperty(ref _aufgabeZustandModel, aufgabeModel.ZustandDto, nameof(AufgabeZustandModel));

            MesswertRegeln.Initialize(_aufgabeZustandModel.MesswertRegeln);

            _anlageKnotenId = aufgabeModel.AnlageKnotenId;

            return Task.CompletedTask;
        }

        public ZustandDto AufgabeZustandModel 
        {
            get => _aufgabeZustandModel;
        }
        #region Messwertregeln Handling

        public DelegateCommand DeleteMesswertRegelCommand { get; }
        public DelegateCommand AddMesswertRegelCommand { get; }
        public DelegateCommand EditMesswertRegelCommand { get; }

        public MesswertRegelDto? SelectedMesswertRegel
        {
            get => _selectedMesswertRegel;
            set => SetProperty(ref _selectedMesswertRegel, value);
        }

        private async Task DeleteSelectedMesswertRegelAsync()
        {
            if (SelectedMesswertRegel == null)
            {
                return;
            }

            // Nothing is removed unless the user answers yes.
            var result = await _messageBoxController.AskQuestionWithYesNoAsync(_stringLocalizer["MsgBoxDeleteMesswertRegel"]);

            if (!result)
            {
                return;
            }

            // Keeps the reference so the DTO list still removes the same item, even if removing it
            // from the bound collection resets the selection.
            var modelToDelete = SelectedMesswertRegel;
            MesswertRegeln.Remove(SelectedMesswertRegel);
            AufgabeZustandModel.MesswertRegeln.Remove(modelToDelete);

            // Flags the rule list on the DTO as changed once both lists agree.
            AufgabeZustandModel?.SetChildChanges(nameof(ZustandDto.MesswertRegeln));
        }

        private void AddMesswertRegel()
        {
            var param = new NavigationParameters();
            
            param.Add("AnlageKnotenId", _anlageKnotenId);

            if (AufgabeZustandModel != null)
            {
                // Passes the measured-value Ids already used by a rule, without duplicates. For
                // example, rules on Ids 4, 4 and 7 give [4, 7].
                param.Add("UngueltigeMesswertIds", AufgabeZustandModel.MesswertRegeln.Select(x => x.MesswertId).Distinct().ToArray());
            }

            // AddMesswerteRegelToModel receives the rule that the nested view returns.
            _detailAnsichtService.OpenNestedDetailWithResult<MesswertRegelNestedDetail, MesswertRegelDto>(
                "MainRegion",
                param,
                AddMesswerteRegelToModel);
        }

        private void AddMesswerteRegelToModel(MesswertRegelDto messwertRegel)
        {
            if (AufgabeZustandModel != null)
            {
                // The new rule goes into both the DTO list and the bound collection so the two
                // stay in step.
                AufgabeZustandModel.MesswertRegeln.Add(messwertRegel);
                MesswertRegeln.Add(messwertRegel);

                AufgabeZustandModel?.SetChildChanges(nameof(ZustandDto.MesswertRegeln));
            }
        }

        private void EditMesswertRegel()
        {
            var param = new NavigationParameters();
            param.Add("AnlageKnotenId", _anlageKnotenId);
            // Hands over the selected rule object itself; no copy is made here.
            param.Add("MesswertRegelDto", SelectedMesswertRegel);

            _detailAnsichtService.OpenNestedDetailWithResult<MesswertRegelNestedDetail, MesswertRegelDto>(
                "MainRegion",
                param,
                EditMesswerteRegelFromModel);
        }

        /// <summary>
        /// Neither list is changed here; the callback only flags the rule list on the DTO as
        /// changed.
        /// </summary>
        private void EditMesswerteRegelFromModel(MesswertRegelDto messwertRegel)
        {
            AufgabeZustandModel?.SetChildChanges(nameof(ZustandDto.MesswertRegeln));
        }

        protected bool CanDeleteSelectedMesswertRegel()
        {
            return CanEditZustandDtoMesswertRegeln() && SelectedMesswertRegel != null;
        }

        protected bool CanEditMesswertRegel()
        {
            return CanEditZustandDtoMesswertRegeln() && SelectedMesswertRegel != null;
        }

        protected bool CanAddMesswertRegel()
        {
            return CanEditZustandDtoMesswertRegeln();
        }

        private bool CanEditZustandDtoMesswertRegeln()
        {
            // Returns false when InitializeAsync has not set the DTO yet. Otherwise the DTO
            // decides whether its rule list may be edited.
            return AufgabeZustandModel?.IsEditEnabled(nameof(ZustandDto.MesswertRegeln)) ?? false;
        }
        #endregion
    }
}
