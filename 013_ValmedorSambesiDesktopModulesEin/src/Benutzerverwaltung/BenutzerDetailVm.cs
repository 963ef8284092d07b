/*
 * View model for adding or editing one user record, built on the add/edit detail base class.
 * Adding loads a default record from the backend, while editing uses the base load and then notes
 * whether the record belongs to the logged-on user. Switching navigation tabs loads the assigned
 * Anlagen once, on first entry into that tab, and hands the record id to the Mutationen list. The
 * Anlagen tab header shows a live count through a collection-change handler. Saving the logged-on
 * user's own record asks for confirmation and restarts the app afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Benutzerverwaltung;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiDesktop.Core.Controls;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Core.Collections;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Microsoft.Windows.AppLifecycle;
using Prism.Regions;
using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung;

public class BenutzerDetailVm : AddEditDetailViewModel<BenutzerDto>
{
	private readonly CommandCreatorAsync _commandCreatorAsync;
	private readonly ISambesiBackendClient _sambesiBackendClient;
	private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
	private readonly IEventAggregator _eventAggregator;
	private readonly IBenutzerInfoService _benutzerInfoService;
	private NavigationViewItem? _selectedNavigationViewItem;
	private NavigationViewItem? _lastSelectedNavigationViewItem;
	private string _tabHeaderAnlagenAnlagenText;
	/// <summary>
	/// Set after the first Anlagen load and never reset, so that data is fetched at most once per
	/// view model instance.
	/// </summary>
	private bool _isAnlagenTabInitialized = false;

	public BenutzerDetailVm(
		CommandCreatorAsync commandCreatorAsync,
		CommandCreator commandCreator,
		BenutzerDetailContentVm contentViewModel,
		IMessageBoxController messageBoxController,
		IValmedorStringLocalizer<LocCore> coreLocalizer,
		INavigator navigator,
		ISambesiBackendClient sambesiBackendClient,
		IValmedorStringLocalizer<LocEinstellungen> stringLocalizer,
		IEventAggregator eventAggregator,
		IBenutzerInfoService benutzerInfoService,
		MutationenListeVm mutationenListeViewModel) : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigator, sambesiBackendClient)
	{
		_commandCreatorAsync = commandCreatorAsync;
		_sambesiBackendClient = sambesiBackendClient;
		_stringLocalizer = stringLocalizer;
		_eventAggregator = eventAggregator;
		_benutzerInfoService = benutzerInfoService;
		MutationenListeViewModel = mutationenListeViewModel;

		AddTitle = stringLocalizer["TitelNeuerBenutzer"];
		EditTitle = stringLocalizer["TitelBenutzerBearbeiten"];
		_tabHeaderAnlagenAnlagenText = stringLocalizer["TabHeaderAnlagen"];

		contentViewModel.PropertyChanged += UpdateSaveCommandsWhenIsValidPropertyChanged;
	}

	private bool IsEditingLoggedOnUser { get; set; }

	/// <summary>
	/// Change notification for this is raised by the two load methods once the view mode is known.
	/// </summary>
	public bool IsMutationenTabVisible => ViewMode == EDetailViewMode.Edit;

	public override string BackendUrl => "einstellungen/benutzer";

	public MutationenListeVm MutationenListeViewModel { get; set; }

	public NavigationViewItem? SelectedNavigationViewItem
	{
		get => _selectedNavigationViewItem;
		set
		{
			// The previous item must be captured before SetProperty overwrites it, because
			// LoadDataOnTabChanged compares the old tag with the new one.
			_lastSelectedNavigationViewItem = _selectedNavigationViewItem;
			SetProperty(ref _selectedNavigationViewItem, value);
			// Runs the tab-change loading through the default try/catch wrapper, with
			// AsyncTaskStarted and AsyncTaskEnded around it.
			_commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(LoadDataOnTabChanged, AsyncTaskStarted, AsyncTaskEnded).Invoke();
		}
	}

	public string TabHeaderAnlagenText
	{
		get => _tabHeaderAnlagenAnlagenText;
		set => SetProperty(ref _tabHeaderAnlagenAnlagenText, value);
	}

	public override async Task LoadForAddAsync()
	{
		// Add mode gets its starting values from the backend, for example from
		// "einstellungen/benutzer/default".
		ContentViewModel.Model = await _sambesiBackendClient.GetSingleAsync<BenutzerDto>($"{BackendUrl}/default", CancellationToken);
		this.RaisePropertyChanged(nameof(IsMutationenTabVisible));

		InitializeForAnlagenTab();
	}

	public override async Task LoadForEditAsync(int id, NavigationParameters navigationParameters)
	{
		await base.LoadForEditAsync(id, navigationParameters);
		// Ordinal, case-sensitive string comparison of the loaded user name with the logged-on
		// name.
		IsEditingLoggedOnUser = ContentViewModel.Model.Benutzername == _benutzerInfoService.LoggedOnUsername;
		this.RaisePropertyChanged(nameof(IsMutationenTabVisible));

		InitializeForAnlagenTab();
	}

	private async Task LoadDataOnTabChanged()
	{
		// Tags are compared with class names through nameof, so each tab item's Tag must hold
		// exactly that name.
		var lastSelectedTag = _lastSelectedNavigationViewItem?.Tag.ToString();
		var newTag = SelectedNavigationViewItem?.Tag.ToString();

		// Only a move from another tab into the Anlagen tab triggers loading, and only until the
		// first load has completed.
		if (lastSelectedTag != nameof(BenutzerAnlagenContent) && newTag == nameof(BenutzerAnlagenContent) && !_isAnlagenTabInitialized)
		{
			var benutzerData = ContentViewModel;

			if (benutzerData is BenutzerDetailContentVm vm)
			{
				// With no visible Anlagen, the backend call is skipped and the list is built from
				// the model alone. For id 42 the URL is
				// "einstellungen/benutzer/42/zugewieseneAnlagen".
				if (ContentViewModel.Model.SichtbareAnlagen.Any())
				{
					var url = $"{BackendUrl}/{ContentViewModel.Model.Id}/zugewieseneAnlagen";
					var anlagen = await _sambesiBackendClient.GetAsync<AnlageListAnzeigeDto>(url, CancellationToken);

					vm.Anlagen.InitializeViewModelSource(anlagen);
				}

				vm.Anlagen.InitializeFromModel(vm.Model, m => m.SichtbareAnlagen);
				_isAnlagenTabInitialized = true;
			}
		}

		// The id is passed again on every entry into the Mutationen tab, not just the first.
		if (lastSelectedTag != nameof(MutationenListe) && SelectedNavigationViewItem?.Tag.ToString() == nameof(MutationenListe))
		{
			MutationenListeViewModel.SetSelectedIdAndMutationsAnzeigeTyp(ContentViewModel.Model.Id, EMutationAnzeigeTyp.Benutzer);
		}
	}

	private void InitializeForAnlagenTab()
	{
		// The header starts from the model's count and is then kept current by the
		// collection-change handler.
		SetTabHeaderAnlagenText(ContentViewModel.Model.SichtbareAnlagen.Count);

		if (ContentViewModel is BenutzerDetailContentVm vm)
		{
			vm.Anlagen.CollectionChanged += AnlagenCollectionChanged;
		}
	}

	private void SetTabHeaderAnlagenText(int anlagenCount)
	{
		// With 3 Anlagen this gives the localized header followed by " (3)". With 0 it gives the
		// header alone.
		TabHeaderAnlagenText = anlagenCount > 0 ? $"{_stringLocalizer["TabHeaderAnlagen"]} ({anlagenCount})" : _stringLocalizer["TabHeaderAnlagen"];
	}

	private void AnlagenCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
	{
		// A sender that does not implement ICollection leaves the header unchanged.
		if (sender is System.Collections.ICollection collection)
		{
			SetTabHeaderAnlagenText(collection.Count);
		}
	}

	private void UpdateSaveCommandsWhenIsValidPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		// Only changes to the password, language or Azure object id validity flags re-evaluate
		// whether saving is allowed.
		if (!e.HasPropertiesChanged(nameof(BenutzerDetailContentVm.IsKennwortValid), nameof(BenutzerDetailContentVm.IsSelectedSpracheValid), nameof(BenutzerDetailContentVm.IsAzureObjectIdValid)))
		{
			return;
		}

		SaveCommand.RaiseCanExecuteChanged();
		SaveAndCloseCommand.RaiseCanExecuteChanged();
	}

	public override async Task SaveEditOnBackgroundThreadAsync(BenutzerDto dto)
	{
		await base.SaveEditOnBackgroundThreadAsync(dto);

		if (IsEditingLoggedOnUser)
		{
			// Restarts the app with empty arguments, and only after the base save has finished.
			AppInstance.Restart(string.Empty);
		}
	}

	public override async Task<bool> ConfirmSaveAsync()
	{
		// Records of other users use the base confirmation unchanged.
		if (!IsEditingLoggedOnUser)
		{
			return await base.ConfirmSaveAsync();
		}

		// Only a Yes result counts as confirmation; No, Cancel and anything else abort the save.
		var result = await MessageBoxController.AskWarningWithYesNoCancelAsync(_stringLocalizer["DialogMessageLoggedOnUserChanged"]);

		return result switch
		{
			ESambesiMessageBoxDialogResult.Yes => true,
			_ => false
		};
	}
}
