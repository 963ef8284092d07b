/*
 * Drives a sidebar list of the documents attached to one record. An UpdateDokumenteSidebarEvent
 * supplies the record id, the usage filter, whether editing is allowed and whether to reload; the
 * list then loads that record's documents from the backend. Add and add-link navigate to detail
 * views with the same id and filter. Open fetches an access object and hands it to the document
 * service. Delete calls the backend and publishes an event when the last document is gone. Adding
 * and linking need a nonzero id, deleting needs a selected item of the filtered usage, and all
 * three need the write policy derived from the filter and editing to be allowed.
 */
using System.Collections.ObjectModel;
using Prism;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Controls.Sidebar;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente
{
	public class DokumentListVm : AddEditDeleteListViewModel<DokumentListDto>, IActiveAware, IReloadableSidebarViewModel
	{
		private readonly IEventAggregator _eventAggregator;
		private readonly ISambesiBackendClient _sambesiBackendClient;
		private readonly IValmedorStringLocalizer<LocCore> _stringLocalizer;
		private readonly INavigationService _navigationService;
		private readonly IDokumenteService _dokumenteService;
		private readonly IBenutzerInfoService _benutzerInfoService;
		public DelegateCommand AddLinkCommand { get; }
		private int? _id;
		private string _dokumenteTitle = string.Empty;
		private string _writePolicy = string.Empty;
		private bool _allowEditing = true;

		public DokumentListVm(
			IEventAggregator eventAggregator,
			CommandCreatorAsync commandCreatorAsync,
			CommandCreator commandCreator,
			ISambesiBackendClient sambesiBackendClient,
			IValmedorStringLocalizer<LocCore> stringLocalizer,
			IMessageBoxController messageBoxController,
			INavigationService navigationService,
			IDokumenteService dokumenteService,
			IBenutzerInfoService benutzerInfoService)
			: base(commandCreator, commandCreatorAsync, messageBoxController, stringLocalizer)
		{
			_eventAggregator = eventAggregator;
			_sambesiBackendClient = sambesiBackendClient;
			_stringLocalizer = stringLocalizer;
			_navigationService = navigationService;
			_dokumenteService = dokumenteService;
			_benutzerInfoService = benutzerInfoService;

			// Handled on the UI thread because it sets bound properties and can start a grid
			// reload.
			eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>()
				.Subscribe(OnUpdateDokumenteSidebarEvent, ThreadOption.UIThread);

			// Re-evaluated whenever SelectedItem changes, so opening is only possible with a
			// selection.
			OpenCommand = commandCreatorAsync.CreateAsyncCommand(OpenAsync, CanOpen, AsyncTaskStarted, AsyncTaskEnded)
				.ObservesProperty(() => SelectedItem);

			AddLinkCommand = commandCreator.CreateCommand(AddLink, CanAddLink);

			DokumenteTitle = _stringLocalizer[nameof(LocCore.DokumenteTitle)];
		}

		public DelegateCommand OpenCommand { get; }

		private int? Id
		{
			get => _id;
			set
			{
				// Add and add-link depend on the id, so their availability is checked again after
				// each change.
				SetProperty(ref _id, value);
				AddCommand.RaiseCanExecuteChanged();
				AddLinkCommand.RaiseCanExecuteChanged();
			}
		}

		private EDokumentVerwendungszweck? VerwendungszweckFilter { get; set; }
		private string WritePolicy
		{
			get => _writePolicy;
			set => SetProperty(ref _writePolicy, value);
		}
		
		public string DokumenteTitle
		{
			get => _dokumenteTitle;
			set => SetProperty(ref _dokumenteTitle, value);
		}

		private void OnUpdateDokumenteSidebarEvent(UpdateDokumenteSidebarEventArgs args)
		{
			VerwendungszweckFilter = args.VerwendungszweckFilter;
			// Assumes the event carries a filter; the write policy checked by add, link and delete
			// comes from it.
			WritePolicy = VerwendungszweckFilter!.Value.MapToWritePolicy();
			_allowEditing = args.AllowEditing;
			Id = args.Id;

			// Only the active instance reloads; an inactive one just keeps the new id, filter and
			// flags.
			if (IsActive && args.ReloadDokumente)
			{
				UpdateGridCommand.Execute();
			}
		}

		protected override void Add()
		{
			// IdForEdit passes the id of the owning record received from the sidebar event,
			// together with the current usage filter.
			_navigationService.NavigateToMainRegion(typeof(AddDokument), new NavigationParameters
			{
				{ "IdForEdit", Id },
				{ "Verwendungszweck", VerwendungszweckFilter },
				{ "ToNestedDetail", true }
			});
		}

		protected override void Edit(DokumentListDto dto)
		{ }

		private bool CanOpen()
		{
			return SelectedItem != null;
		}

		private async Task OpenAsync()
		{
			if (SelectedItem == null)
			{
				throw new ArgumentNullException(nameof(SelectedItem));
			}
			
			// The request path is built from the selected document's own usage and id, not from
			// the current filter.
			var dokument = await _sambesiBackendClient.GetSingleAsync<DokumentAccessDto>($"dokumente/dokument/{SelectedItem.Verwendungszweck}/{SelectedItem.Id}", CancellationToken);

			await _dokumenteService.OpenDokumentAsync(dokument);
		}

		protected override bool CanDelete()
		{
			// Deletion is limited to documents whose usage matches the current filter; for
			// example, a selected document of another usage returns false even with write
			// permission.
			if (SelectedItem is { Verwendungszweck: var verwendungszweck } &&
				verwendungszweck == VerwendungszweckFilter &&
				_benutzerInfoService.IsPolicyAllowed(WritePolicy))
			{
				return _allowEditing;
			}

			return false;
		}

		protected override async Task DeleteAsync(DokumentListDto dto)
		{
			if (!VerwendungszweckFilter.HasValue)
			{
				throw new ArgumentNullException(nameof(VerwendungszweckFilter));
			}

			var endpoint = _dokumenteService.GetEndpointForDelete(dto, VerwendungszweckFilter.Value);

			await _sambesiBackendClient.DeleteAsync(endpoint, CancellationToken);

			//Check is needed because the item is still there
			if (Items.Count == 1)
			{
				_eventAggregator.GetEvent<LastDokumentDeletedEvent>().Publish();
			}
		}

		protected override bool CanAdd()
		{
			if (Id is not null && Id != 0 && _benutzerInfoService.IsPolicyAllowed(WritePolicy))
			{
				return _allowEditing;
			}

			return false;
		}

		protected override async Task<ObservableCollection<DokumentListDto>> LoadAsync()
		{
			// Without a record id or a filter, no request is made and the title falls back to the
			// plain text without a count.
			if (Id is null or 0 || VerwendungszweckFilter is null)
			{
				DokumenteTitle = _stringLocalizer[nameof(LocCore.DokumenteTitle)];
				return new ObservableCollection<DokumentListDto>();
			}

			var endpoint = _dokumenteService.GetEndpointForDokumentVerwendungszweck(VerwendungszweckFilter.Value, Id.Value);
			var listResult = await _sambesiBackendClient.GetAsync<DokumentListDto>(endpoint, CancellationToken);

			// The title includes how many documents were returned; for example, 3 results pass 3
			// into the localized format.
			DokumenteTitle = _stringLocalizer[nameof(LocCore.DokumenteTitleWithAnzahl),
				listResult.Count];

			return listResult;
		}
		
		protected bool CanAddLink()
		{
			// Same rule as CanAdd: nonzero id, write policy granted, and editing allowed by the
			// last sidebar event.
			if (Id is not null && Id != 0 && _benutzerInfoService.IsPolicyAllowed(WritePolicy))
			{
				return _allowEditing;
			}

			return false;
		}
		
		protected void AddLink()
		{
			_navigationService.NavigateToMainRegion(typeof(AddLink), new NavigationParameters
			{
				{ "IdForEdit", Id },
				{ "Verwendungszweck", VerwendungszweckFilter },
				{ "ToNestedDetail", true }
			});
		}

		public event EventHandler? IsActiveChanged;
	}
}
