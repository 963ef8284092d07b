/*
 * View model for adding or editing an area's settings against the backend path
 * einstellungen/bereich. The constructor sets localized titles for new and edit mode and
 * subscribes to the content view model's DtoPropertyChanged event. When the model or its Id
 * changes, the edit title is rebuilt to include the Id, and a Title change is raised so the
 * navigator shows the new text. It also exposes whether the Sambesi API is licensed, read from the
 * current user's configuration.
 */
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Dto.Einstellungen.Bereich;
using System.ComponentModel;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich.Allgemein
{
    public class BereichEinstellungenDetailVm : AddEditDetailViewModel<BereichEinstellungenDto>
    {
        private readonly IBenutzerInfoService _benutzerInfoService;
        private readonly IValmedorStringLocalizer<strings.LocEinstellungen> _stringLocalizer;

        public BereichEinstellungenDetailVm(
            CommandCreatorAsync commandCreatorAsync,
            CommandCreator commandCreator,
            BereichEinstellungenDetailContentVm contentViewModel,
            IMessageBoxController messageBoxController,
            IValmedorStringLocalizer<Valmedor.SambesiDesktop.Core.strings.LocCore> coreLocalizer,
            // ReSharper disable once SuggestBaseTypeForParameterInConstructor
            INavigator navigator,
            ISambesiBackendClient sambesiBackendClient,
            IBenutzerInfoService benutzerInfoService,
            IValmedorStringLocalizer<strings.LocEinstellungen> stringLocalizer) : base(commandCreatorAsync,
            commandCreator, contentViewModel, messageBoxController,
            coreLocalizer, navigator, sambesiBackendClient)
        {
            _benutzerInfoService = benutzerInfoService;
            _stringLocalizer = stringLocalizer;

            // The edit title starts without an Id, and UpdateTitleBarText appends the Id later,
            // once the content model reports a change.
            AddTitle = stringLocalizer["TitelNeuerBereich"];
            EditTitle = stringLocalizer["TitelBereichBearbeiten"];
            ContentViewModel.DtoPropertyChanged += ContentViewModelOnDtoPropertyChanged;
        }

        public override string BackendUrl => "einstellungen/bereich";

        public bool IsSambesiApiLizenziert => _benutzerInfoService.Konfiguration.IsSambesiApiLizenziert;

        private void UpdateTitleBarText()
        {
            var titel = _stringLocalizer["TitelBereichBearbeiten"];

            // For example, with Id 5 the title becomes the localized edit title followed by (#5).
            EditTitle = $"{titel} (#{ContentViewModel.Model.Id})";
            RaisePropertyChanged(nameof(Title)); // Title so mitteilen, dass es im Navigator aktualisiert wird.
        }

        private void ContentViewModelOnDtoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the whole model or of its Id rebuilds the title, and other property
            // changes leave it as it is.
            if (e.HasModelOrPropertyChanged(nameof(ContentViewModel.Model.Id)))
            {
                UpdateTitleBarText();
            }
        }
    }
}
