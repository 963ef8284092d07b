/*
 * View model for editing several Messwert records at once. It reuses the MesswertDetailContentVm
 * content type that the single-record detail view also uses. It passes its own dependencies,
 * except the localizer, to MultiEditDetailViewModel. It supplies that base with a backend route
 * and a localized window title. The title is computed once, in the constructor.
 */
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

public sealed class MesswertDetailMultiEditVm : MultiEditDetailViewModel<MesswertDto>
{
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;

    public MesswertDetailMultiEditVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
                                     MesswertDetailContentVm contentViewModel, IMessageBoxController messageBoxController,
                                     INavigationService navigationService, ISambesiBackendClient sambesiBackendClient,
                                     IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer)
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigationService, sambesiBackendClient)
    {
        // This must be assigned before GetTitle runs on the next line, because GetTitle reads the
        // localizer and would fail on a null field.
        _stringLocalizer = stringLocalizer;

        Title = GetTitle();
    }

    /// <summary>
    /// Relative backend path for the multi-edit endpoint, exposed to the base class through this
    /// override.
    /// </summary>
    public override string BackendUrl => "instandhaltung/messwert/multiedit";

    protected override string GetTitle() => _stringLocalizer[nameof(LocInstandhaltung.HeaderMesswerteBearbeiten)];
}
