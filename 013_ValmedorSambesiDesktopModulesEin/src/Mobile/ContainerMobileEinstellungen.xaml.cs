/*
 * Shows and edits the mobile settings as a WinUI region container view backed by an editable
 * detail view model. The view receives its view model through dependency injection and exposes it
 * as ViewModel. When navigation initializes the view model, it loads one MobileEinstellungenDto
 * from the backend into the shared content view model. Editing and saving then go through the
 * command infrastructure of the generic base class.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.Mobile;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.Mvvm.Ui;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Core.Interfaces;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Mobile
{
    public sealed partial class ContainerMobileEinstellungen : ContainerMobileEinstellungenBase
    {
        public ContainerMobileEinstellungen(
            IRegionManager regionManager,
            ContainerMobileEinstellungenVm viewModel) : base(regionManager, viewModel)
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Holds the injected view model as a read-only property, so the XAML partial class only needs
    /// to call InitializeComponent.
    /// </summary>
    public abstract class ContainerMobileEinstellungenBase : RegionAsContainerView, IUiNavigationAware
    {
        public ContainerMobileEinstellungenBase(
            IRegionManager regionManager,
            ContainerMobileEinstellungenVm viewModel
            ) : base(regionManager)
        {
            this.ViewModel = viewModel;
        }
        public ContainerMobileEinstellungenVm ViewModel { get; }
    }


    public sealed partial class ContainerMobileEinstellungenCommandBar : CommandBarView
    {
        public ContainerMobileEinstellungenCommandBar()
        {
            InitializeComponent();
        }
    }
    /// <summary>
    /// Edits a single MobileEinstellungenDto record rather than a list.
    /// </summary>
    public class ContainerMobileEinstellungenVm : EditableDetailViewModel<MobileEinstellungenDto>
    {
        private readonly ISambesiBackendClient _sambesiBackendClient;

        public ContainerMobileEinstellungenVm(
            Valmedor.Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync,
            Valmedor.Common.Prism.Core.Commands.CommandCreator commandCreator,
            DetailContentViewModel<MobileEinstellungenDto> contentViewModel,
            IMessageBoxController messageBoxController,
            INavigator navigator,
            ISambesiBackendClient sambesiBackendClient) :
            base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigator)
        {
            _sambesiBackendClient = sambesiBackendClient;

            // SaveAndCloseCommand is assigned the same command instance as SaveCommand, so both
            // actions run identical logic.
            SaveAndCloseCommand = SaveCommand;
        }

        public override async Task InitializeAsync(NavigationParameters navigationParameters)
        {
            // Replaces Model with the backend result for the path "einstellungen/mobile", using
            // the view model's cancellation token. The null-forgiving operator only suppresses the
            // nullable warning, so a null ContentViewModel throws at runtime.
            ContentViewModel!.Model = await _sambesiBackendClient.GetSingleAsync<MobileEinstellungenDto>("einstellungen/mobile", CancellationToken);
        }

        public override Task<MobileEinstellungenDto> SaveOnBackgroundThreadAsync(MobileEinstellungenDto dto)
        {
            return Task.FromResult<MobileEinstellungenDto>(default!);
        }  
    }
}
