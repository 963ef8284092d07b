/*
 * Backs an add/edit dialog for one revision checklist that is opened by navigating into a region
 * and closed by navigating back. OnNavigatedTo reads the navigation parameters, and Initialize
 * either edits the passed RevisionsChecklisteDto or creates a released one with default dates. The
 * name and the two dates are held in separate bindable properties, and the Min/Max properties
 * bound the allowed date ranges. On save, the inputs are validated, copied into the DTO, the view
 * navigates back, and the DTO is handed to the caller's CallbackAction parameter.
 */
using System.Collections.ObjectModel;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard
{
    public class ChecklistenDefinitionNestedDetailVm : ContentViewModel, IRegionMemberLifetime
    {
        private readonly CommandCreator _commandCreator;
        private readonly INavigationService _navigationService;
        private readonly IMessageBoxController _messageBoxController;
        private readonly CommandCreatorAsync _commandCreatorAsync;
        private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;
        
        private bool _isEditMode;
        private int? _anlageId;
        private string? _checklistenBezeichnung = string.Empty;
        private string? _currentRegionName;
        private RevisionsChecklisteDto? _checklistenDefinition = new RevisionsChecklisteDto();
        private DateTime _checklisteBeginntAm;
        private DateTime _checklisteFaelligAm;
        private NavigationParameters? _navigationParams;
        private DateTime _minDateFaelligAm;
        private DateTime _maxDateFaelligAm;
        private DateTime _minDateBeginntAm;
        private DateTime _maxDateBeginntAm;
        /// <summary>
        /// Holds true except while CloseNestedDetail runs, when it carries that call's confirm
        /// argument.
        /// </summary>
        private bool _confirmClose = true;
        
        /// <summary>
        /// Refilled on every validation run, so it lists only the errors from the latest save
        /// attempt.
        /// </summary>
        public ObservableCollection<string> ValidationErrors { get; } = new ObservableCollection<string>();

        public ChecklistenDefinitionNestedDetailVm(CommandCreator commandCreator, IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer, INavigationService navigationService, 
            IMessageBoxController messageBoxController, CommandCreatorAsync commandCreatorAsync) : base(commandCreator)
        {
            _commandCreator = commandCreator;
            
            _stringLocalizer = stringLocalizer;
            
            _navigationService = navigationService;
            _messageBoxController = messageBoxController;
            _commandCreatorAsync = commandCreatorAsync;
            
            SaveAndCloseCommand = commandCreator.CreateCommand(SaveAndClose);
            CancelCommand = commandCreator.CreateCommand(CancelAndClose);
            // Save and Save-and-close share one command, so both validate, close and invoke the
            // callback.
            SaveCommand = SaveAndCloseCommand;
            
            AddTitle = stringLocalizer["TitelRevisionsChecklisteHinzufuegen"];
            EditTitle = stringLocalizer["TitelRevisionsChecklisteBearbeiten"]; 
        }
        
        public DelegateCommand SaveAndCloseCommand { get; }
        public DelegateCommand SaveCommand { get; }
        public DelegateCommand CancelCommand { get; }
        
        public bool IsEditMode
        {
            get => _isEditMode;
            set => SetProperty(ref _isEditMode, value);
        }
        
        public string AddTitle { get; set; }
        public string EditTitle { get; set; }

        /// <summary>
        /// Computed from IsEditMode, so it is not raised by that setter; Initialize raises it
        /// explicitly.
        /// </summary>
        public string Title => IsEditMode ? EditTitle : AddTitle;
            
        public int? AnlageId
        {
            get => _anlageId; 
            set { SetProperty(ref _anlageId, value); }
        }
        
        public string? ChecklistenBezeichnung
        {
            get => _checklistenBezeichnung; 
            set { SetProperty(ref _checklistenBezeichnung, value); }
        }

        public DateTime ChecklisteBeginntAm
        {
            get => _checklisteBeginntAm;
            set { SetProperty(ref _checklisteBeginntAm, value); }
        }
        
        public DateTime ChecklisteFaelligAm
        {
            get => _checklisteFaelligAm;
            set { SetProperty(ref _checklisteFaelligAm, value); }
        }

        private RevisionsChecklisteDto? ChecklistenDefinition
        {
            get => _checklistenDefinition; 
            set { SetProperty(ref _checklistenDefinition, value); }
        }
        
        public DateTime MinDateFaelligAm { get => _minDateFaelligAm; set { SetProperty(ref _minDateFaelligAm, value); } }
        public DateTime MaxDateFaelligAm { get => _maxDateFaelligAm; set { SetProperty(ref _maxDateFaelligAm, value); } }
        public DateTime MinDateBeginntAm { get => _minDateBeginntAm; set { SetProperty(ref _minDateBeginntAm, value); } }
        public DateTime MaxDateBeginntAm { get => _maxDateBeginntAm; set { SetProperty(ref _maxDateBeginntAm, value); } }
            
        /// <summary>
        /// Returning false lets Prism remove this view from the region once it is navigated away
        /// from, so each opening builds a fresh instance.
        /// </summary>
        public bool KeepAlive => false;
        
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The region name is kept so that closing can navigate back in the same region.
            _currentRegionName = navigationContext.NavigationService.Region.Name;
            _navigationParams = navigationContext.Parameters;

            // Initialize runs inside the command creator's default try/catch wrapper, so
            // exceptions from its parameter casts go through that wrapper instead of propagating
            // from OnNavigatedTo.
            _commandCreator.DefaultTryCatchWrapper.Try(() =>
            {
                Initialize(navigationContext.Parameters);
            }).Invoke();
        }

        private void Initialize(NavigationParameters navigationParameters)
        {
            AnlageId = (int?)navigationParameters["AnlageId"];
            var revisionsChecklisteDto = (RevisionsChecklisteDto?)navigationParameters["RevisionsChecklisteDto"];
            // StartDatum and EndDatum are cast to non-nullable DateTime, so a missing entry fails
            // the unboxing and Initialize stops here.
            MinDateBeginntAm = (DateTime)navigationParameters["StartDatum"];
            MaxDateFaelligAm = (DateTime)navigationParameters["EndDatum"];
            // The existing checklist's limits narrow the ranges. With StartDatum S, EndDatum E and
            // no DTO, BeginntAm may range from S to E and FaelligAm from S to E. A DTO with
            // SpaetestesBeginntAm L lowers the BeginntAm maximum to L.
            MaxDateBeginntAm = revisionsChecklisteDto?.SpaetestesBeginntAm ?? MaxDateFaelligAm;
            MinDateFaelligAm = revisionsChecklisteDto?.FruehestesFaelligAm ?? MinDateBeginntAm;
            
            // The presence of the DTO parameter alone decides edit versus add mode.
            if (revisionsChecklisteDto != null)
            {
                IsEditMode = true;
                ChecklistenDefinition = revisionsChecklisteDto;
            }
            else
            {
                IsEditMode = false;
                ChecklistenDefinition = new RevisionsChecklisteDto()
                {
                    ChecklistenStatus = EChecklistenStatus.Freigegeben,
                    ChecklistenStatusBezeichnung = _stringLocalizer["Freigegeben"],
                    BeginntAm = MinDateBeginntAm,
                    FaelligAm = MaxDateFaelligAm
                };
            }
            
            // The edited values live in separate properties, so cancelling leaves the DTO
            // untouched. Only SaveAndClose writes them back.
            ChecklistenBezeichnung = ChecklistenDefinition.Bezeichnung;
            ChecklisteBeginntAm = ChecklistenDefinition.BeginntAm;
            ChecklisteFaelligAm = ChecklistenDefinition.FaelligAm;
            RaisePropertyChanged(nameof(Title));
        }
        
        public void SaveAndClose()
        {
            // On failure the dialog stays open with ValidationErrors filled, and the DTO is not
            // modified.
            if (!ValidateChecklistenDetails())
            {
                return;
            }

            ChecklistenDefinition.Bezeichnung = ChecklistenBezeichnung;
            ChecklistenDefinition.BeginntAm = ChecklisteBeginntAm;
            ChecklistenDefinition.FaelligAm = ChecklisteFaelligAm;
            
            // Navigation back happens before the callback runs. The callback is skipped if the
            // CallbackAction parameter is absent or is not an Action of RevisionsChecklisteDto.
            CloseNestedDetail(false);
            
            (_navigationParams?["CallbackAction"] as Action<RevisionsChecklisteDto>)?.Invoke(ChecklistenDefinition);
        }

        private bool ValidateChecklistenDetails()
        {
            // Both checks always run, so a blank name and inverted dates are reported together.
            ValidationErrors.Clear();
            
            if (string.IsNullOrEmpty(ChecklistenBezeichnung))
            {
                ValidationErrors.Add(_stringLocalizer["ValidationChecklistenBezeichnungPflichtfeld"]);
            }

            // The comparison is strict, so a checklist beginning and due at the same moment
            // passes.
            if (ChecklisteBeginntAm > ChecklisteFaelligAm)
            {
                ValidationErrors.Add(_stringLocalizer["ValidationBeginntAmGroesserFaelligAm"]);
            }

            return !ValidationErrors.Any();
        }
        
        protected void CloseNestedDetail(bool confirm)
        {
            // Navigation only happens if OnNavigatedTo recorded a region. Without one, closing
            // just resets the flag.
            _confirmClose = confirm;

            if (_currentRegionName != null)
            {
                _navigationService.NavigateBack(_currentRegionName);
            }
            
            // The flag is restored after the navigation call returns, so the confirm value applies
            // only to this close.
            _confirmClose = true;
        }
        
        private void CancelAndClose()
        {
            CloseNestedDetail(false);
        }
    }
}
