/*
 * Specializes MultiEditDetailViewModel for AufgabeDto, handing commands, content view model,
 * message box, navigation and backend client to the base class. On top of that it supplies its own
 * backend route, a licence flag read from the user configuration and a localized title that is set
 * once during construction.
 */
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren
{
    public sealed class AufgabeDetailMultiEditVm : MultiEditDetailViewModel<AufgabeDto>
    {
        /// <summary>
        /// Kept so IsSambesiApiLizenziert can read the configuration on demand.
        /// </summary>
        private readonly IBenutzerInfoService _benutzerInfoService;
        private readonly IValmedorStringLocalizer<LocInstandhaltung> _localizer;

        public AufgabeDetailMultiEditVm(
            CommandCreatorAsync commandCreatorAsync,
            CommandCreator commandCreator,
            AufgabeDetailContentVm contentViewModel,
            IMessageBoxController messageBoxController,
            INavigationService navigationService,
            ISambesiBackendClient sambesiBackendClient,
            IBenutzerInfoService benutzerInfoService,
            IValmedorStringLocalizer<LocInstandhaltung> localizer)
            : base(commandCreatorAsync,
                commandCreator,
                contentViewModel,
                messageBoxController,
                navigationService,
                sambesiBackendClient)
        {
            // Both fields are assigned before GetTitle runs, because GetTitle reads _localizer and
            // would find it null if called earlier.
            _benutzerInfoService = benutzerInfoService;
            _localizer = localizer;
            Title = GetTitle();
        }

        /// <summary>
        /// Relative route supplied to the base class through this override.
        /// </summary>
        public override string BackendUrl => "instandhaltung/aufgabedefinition/multiedit";

        /// <summary>
        /// Read from the configuration on every get, not cached.
        /// </summary>
        public bool IsSambesiApiLizenziert => _benutzerInfoService.Konfiguration.IsSambesiApiLizenziert;

        /// <summary>
        /// nameof turns the resource property into its key string, so renaming the resource keeps
        /// the lookup key in step.
        /// </summary>
        protected override string GetTitle() => _localizer[nameof(LocInstandhaltung.HeaderAufgabenBearbeiten)];
    }
}
