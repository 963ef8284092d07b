/*
 * Lists contact types in the settings area: the view hosts KontakttypenListeVm, which overrides
 * the load, add, edit and delete hooks of its generic list base for KontaktArtDto entries. Loading
 * and deleting go to the backend's einstellungen/kontaktart endpoint. Add and edit do not call the
 * backend; they open KontakttypDetail in the EinstellungenRegion instead.
 */
using Prism.Regions;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen;
[SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Generated Files")]
public sealed partial class KontakttypenListe : KontakttypenListeBase
{
    public KontakttypenListe(IRegionManager regionManager, KontakttypenListeVm viewModel) : base(regionManager, viewModel)
    {
        InitializeComponent();
    }
}

public class KontakttypenListeVm : AddEditDeleteListViewModelWithReload<KontaktArtDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IDetailAnsichtService _detailAnsichtService;

    public KontakttypenListeVm(ISambesiBackendClient sambesiBackendClient, CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, IMessageBoxController messageBoxController, IDetailAnsichtService detailAnsichtService, IValmedorStringLocalizer<Core.strings.LocCore> stringLocalizer, IValmedorStringLocalizer<strings.LocEinstellungen> locEinstellungen) : base(commandCreator, commandCreatorAsync,messageBoxController,stringLocalizer)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _detailAnsichtService = detailAnsichtService;
        // The add button's label comes from the Einstellungen resources, not from the core
        // localizer that is passed to the base.
        AddButtonText = locEinstellungen["ContextMenuNeuerKontakttyp"];
    }

    protected override async Task<ObservableCollection<KontaktArtDto>> LoadAsync()
    {
        const string endpoint = "einstellungen/kontaktart";

        // Uses the inherited CancellationToken for the request.
        return await _sambesiBackendClient.GetAsync<KontaktArtDto>(endpoint, CancellationToken);
    }

    protected override void Add()
    {
        _detailAnsichtService.OpenAddDetail<KontakttypDetail>("EinstellungenRegion");
    }

    protected override void Edit(KontaktArtDto kontaktArtDto)
    {
        // Unlike Add, this passes the entry's Id so the detail view can tell which contact type is
        // being edited.
        _detailAnsichtService.OpenEditDetail<KontakttypDetail>("EinstellungenRegion", kontaktArtDto.Id);
    }

    protected override async Task DeleteAsync(KontaktArtDto dto)
    {
        // The Id is appended to the list endpoint; for example, an entry with Id 5 is deleted via
        // einstellungen/kontaktart/5.
        var endpoint = $"einstellungen/kontaktart/{dto.Id}";

        await _sambesiBackendClient.DeleteAsync(endpoint, CancellationToken);
    }
}
