/*
 * Loads one EinstellungenErsatzteileDto settings record from the backend into a detail view and
 * writes it back on save. The view registers the default keyboard shortcuts against its view
 * model, then rebinds Escape to the view model's reset command. The view model fetches the record
 * with a GET when it is initialized and sends it with a PUT when saved. Both requests use the same
 * relative path and the view model's CancellationToken.
 */
using Microsoft.UI.Xaml.Input;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using System.Linq;
using Valmedor.SambesiBackend.Dto.Einstellungen.Ersatzteile;
using Valmedor.SambesiDesktop.Core.Mvvm.Attributes;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Threading.Tasks;


namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ersatzteile;

[ContainerContent]
public sealed partial class ContainerErsatzteileEinstellungen
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ContainerErsatzteileEinstellungen"/> class.
    /// </summary>
    public ContainerErsatzteileEinstellungen(
        IRegionManager regionManager,
        ContainerErsatzteileEinstellungenVm viewModel) : base(regionManager, viewModel)
    {
        InitializeComponent();

        KeyboardAccelerators.AddDefaultKeyboardShortcuts(ViewModel);

        // First throws if no unmodified Escape accelerator exists, so this relies on
        // AddDefaultKeyboardShortcuts having registered one. Removing it before adding the reset
        // binding leaves Escape with a single accelerator.
        var escFirst = KeyboardAccelerators.First(i => (i.Key == Windows.System.VirtualKey.Escape) && (i.Modifiers == Windows.System.VirtualKeyModifiers.None));
        KeyboardAccelerators.Remove(escFirst);
        KeyboardAccelerators.AddKeyboardShortcut(ViewModel.ResetCommand, Windows.System.VirtualKey.Escape, Windows.System.VirtualKeyModifiers.None);
    }
}

public class ContainerErsatzteileEinstellungenVm : EditableDetailViewModel<EinstellungenErsatzteileDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;

    /// <summary>
    /// Initializes a new instance of the <see cref="ContainerErsatzteileEinstellungenVm"/> class.
    /// </summary>
    public ContainerErsatzteileEinstellungenVm(
        Valmedor.Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync,
        Valmedor.Common.Prism.Core.Commands.CommandCreator commandCreator,
        DetailContentViewModel<EinstellungenErsatzteileDto> contentViewModel,
        IMessageBoxController messageBoxController,
        Core.Interfaces.INavigator navigator,
        ISambesiBackendClient sambesiBackendClient
    )
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigator)
    {
        _sambesiBackendClient = sambesiBackendClient;

        // Both commands refer to the same command object, so saving and save-and-close run
        // identical logic.
        SaveAndCloseCommand = SaveCommand;
    }

    public override async Task InitializeAsync(NavigationParameters navigationParameters)
    {
        // The navigation parameters are ignored, and the loaded DTO replaces
        // ContentViewModel.Model.
        ContentViewModel.Model = await _sambesiBackendClient.GetSingleAsync<EinstellungenErsatzteileDto>("einstellungen/einstellungenErsatzteile", CancellationToken);
    }

    public override async Task<EinstellungenErsatzteileDto?> SaveOnBackgroundThreadAsync(EinstellungenErsatzteileDto dto)
    {
        await _sambesiBackendClient.PutAsync("einstellungen/einstellungenErsatzteile", dto, CancellationToken);
        // The PUT's response is not read, and null is returned.
        return null;
    }
}
