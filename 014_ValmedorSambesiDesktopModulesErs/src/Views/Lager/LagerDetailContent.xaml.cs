/*
 * Backs the detail screen for a Lager record: a user control, the view model for its content, and
 * the add/edit view model that wraps that content. The content view model links a contact by
 * navigating to a contact selection screen and writing the chosen contact back into its LagerDto.
 * The add/edit view model takes the content view model as a constructor dependency, and sets the
 * localized titles and the backend path for its base class.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Lager;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiDesktop.Core.Controls.Kontakte;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager
{

    public sealed partial class LagerDetailContent : UserControl
    {
        public LagerDetailContent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts DataContext on each access, so it throws if another type is bound and returns null
        /// while no DataContext is set.
        /// </summary>
        public LagerDetailContentVm ViewModel => (LagerDetailContentVm)DataContext;
    }

    public class LagerDetailContentVm : DetailContentViewModel<LagerDto>
    {
        private readonly INavigator _navigator;
        private readonly IBenutzerInfoService _benutzerInfoService;

        public LagerDetailContentVm(CommandCreator commandCreator, INavigator navigator, IBenutzerInfoService benutzerInfoService)
        {
            _navigator = navigator;
            _benutzerInfoService = benutzerInfoService;
            KontaktVerknuepfenCommand = commandCreator.CreateCommand(KontaktVerknuepfen, CanKontaktVerknuepfen);
        }

        public DelegateCommand KontaktVerknuepfenCommand { get; }
        private void KontaktVerknuepfen()
        {
            // The currently linked contact is excluded so it is not offered again; for example,
            // KontaktId 7 gives a list holding one IdDto with Id 7, and no KontaktId gives an
            // empty list.
            List<IdDto> excludedAuswahlIds = !Model.KontaktId.HasValue
                ? new List<IdDto>()
                : [new IdDto { Id = Model.KontaktId!.Value }];

            // Opens a single-select contact selection in "MainRegion" with the Lager's Bezeichnung
            // as subtitle; the selected KontaktAuswahlDto is passed to AddKontaktToModel when the
            // nested screen returns to LagerDetailVm.
            _navigator.Navigate(NavigationOptions.For<KontaktAuswahlNestedDetail>("MainRegion")
                .NestedDetailReturnsTo<LagerDetailVm, KontaktAuswahlDto>(AddKontaktToModel)
                .WithNavigationParameter("Untertitel", Model.Bezeichnung)
                .WithNavigationParameter("ExcludedAuswahlIds", excludedAuswahlIds)
                .WithNavigationParameter("IsMultiSelect", false));
        }

        private bool CanKontaktVerknuepfen()
        {
            // Linking is available only to users whose policy permits reading the contact
            // selection.
            return _benutzerInfoService.IsPolicyAllowed("CanReadKontaktAuswahl");
        }

        private void AddKontaktToModel(KontaktAuswahlDto kontaktAuswahlDto)
        {
            // The id and the display name are both copied, so the model shows the contact's name
            // without a further lookup.
            Model.KontaktId = kontaktAuswahlDto.KontaktId;
            Model.KontaktAnzeigenamen = kontaktAuswahlDto.Bezeichnung;
        }
    }



    public class LagerDetailVm : AddEditDetailViewModel<LagerDto>
    {
        private NavigationViewItem? _selectedNavigationViewItem;

        public LagerDetailVm(
          Valmedor.Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync,
          Valmedor.Common.Prism.Core.Commands.CommandCreator commandCreator,
          LagerDetailContentVm contentViewModel,
          Valmedor.SambesiDesktop.Services.Interfaces.IMessageBoxController messageBoxController,
          IValmedorStringLocalizer<Valmedor.SambesiDesktop.Core.strings.LocCore> coreLocalizer,
          Valmedor.SambesiDesktop.Core.Interfaces.INavigator navigator,
          Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient.ISambesiBackendClient sambesiBackendClient,
          IValmedorStringLocalizer<Valmedor.SambesiDesktop.Modules.Ersatzteile.strings.LocErsatzteile> localizer)
          : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigator, sambesiBackendClient)
        {
            // AddTitle is for creating a new Lager and EditTitle is for editing one; both come
            // from the module's string resources.
            AddTitle = localizer[nameof(strings.LocErsatzteile.TitleNeuesLager)];
            EditTitle = localizer[nameof(strings.LocErsatzteile.TitleLagerBearbeiten)];
        }

        /// <summary>
        /// Relative backend path for Lager records, supplied to the base class through this
        /// override.
        /// </summary>
        public override string BackendUrl { get; } = "ersatzteile/lager";

        public NavigationViewItem? SelectedNavigationViewItem
        {
            get => _selectedNavigationViewItem;
            set => SetProperty(ref _selectedNavigationViewItem, value);
        }
    }
}
