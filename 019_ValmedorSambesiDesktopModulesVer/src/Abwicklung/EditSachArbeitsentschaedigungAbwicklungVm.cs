/*
 * View model for editing the settlement of a material or work compensation. LoadAsync fetches the
 * record by id, sets its status to in progress, hands it to the content view model and subscribes
 * to its property changes. From then on, edits to the status field switch the save button's text
 * and glyph between a save state and a finish state. SaveOnBackgroundThreadAsync PUTs the DTO to
 * the same base route.
 */
namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;
#nullable enable
using System.ComponentModel;
using System.Threading.Tasks;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

public class EditSachArbeitsentschaedigungAbwicklungVm : EditDetailViewModel<SachArbeitsentschaedigungAbwicklungDto>
{
    /// <summary>
    /// Base route: LoadAsync appends "/{id}" for the GET, while the PUT in
    /// SaveOnBackgroundThreadAsync uses it unchanged.
    /// </summary>
    private const string BackendUrl = "vertragsmanagement/abwicklung/sacharbeitsentschaedigung";
    private readonly ISambesiBackendClient _backendClient;
    private readonly IValmedorStringLocalizer<LocVertragsmanagement> _stringLocalizer;
    private readonly SachArbeitsentschaedigungAbwicklungDetailContentVm _contentViewModel;
    private string _saveCommandText;
    private string _saveButtonGlyph;

    private const string CheckMark = "\xF058";
    private const string FloppyDisk = "\xF0C7";

    public string SaveCommandText
    {
        get => _saveCommandText;
        set => SetProperty(ref _saveCommandText, value);
    }

    public string SaveButtonGlyph
    {
        get => _saveButtonGlyph;
        set => SetProperty(ref _saveButtonGlyph, value);
    }

    private string _detailHeaderTitle = string.Empty;

    public EditSachArbeitsentschaedigungAbwicklungVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        SachArbeitsentschaedigungAbwicklungDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        INavigationService navigationService,
        ISambesiBackendClient backendClient,
        IValmedorStringLocalizer<LocVertragsmanagement> stringLocalizer) :
        base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigationService)
    {
        _backendClient = backendClient;
        _stringLocalizer = stringLocalizer;
        _contentViewModel = contentViewModel;

        // Starts in the plain save state, the same state the else branch of DtoPropertyChanged
        // restores.
        _saveCommandText = _stringLocalizer[nameof(LocVertragsmanagement.CommandBarSpeichern)];
        _saveButtonGlyph = FloppyDisk;
    }

    public string DetailHeaderTitle
    {
        get => _detailHeaderTitle;
        set => SetProperty(ref _detailHeaderTitle, value);
    }

    protected override async Task LoadAsync(int id)
    {
        SachArbeitsentschaedigungAbwicklungDto dto =
            await _backendClient.GetSingleAsync<SachArbeitsentschaedigungAbwicklungDto>($"{BackendUrl}/{id}", CancellationToken);
        // The status is overwritten locally, so the form always opens as InBearbeitung whatever
        // status was stored; the backend only sees the change if the record is saved.
        dto.AbwicklungStatusTypId = EAbwicklungStatusTyp.InBearbeitung;

        _contentViewModel.Model = dto;
        // Routes field edits made in the content view model to DtoPropertyChanged, which keeps the
        // command bar in step with the status.
        _contentViewModel.DtoPropertyChanged += DtoPropertyChanged;

        // The type id is an int compared against the enum cast to int; any other type leaves the
        // title unchanged, which is empty on a first load.
        if (dto.EntschaedigungTypId == (int)EEntschaedigungTyp.Sachentschaedigung)
        {
            DetailHeaderTitle = _stringLocalizer[nameof(LocVertragsmanagement.TitelSachentschaedigungAbwickeln)];
        }
        else if (dto.EntschaedigungTypId == (int)EEntschaedigungTyp.Arbeitsentschaedigung)
        {
            DetailHeaderTitle = _stringLocalizer[nameof(LocVertragsmanagement.TitelArbeitsentschaedigungAbwickeln)];
        }
    }

    private void DtoPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only a change reported for the status field matters here; edits to other fields leave
        // the button as it is.
        if (e.HasModelOrPropertyChanged(nameof(SachArbeitsentschaedigungAbwicklungDto.AbwicklungStatusTypId)))
        {
            // For example, setting the status to Abgeschlossen shows the CommandBarErledigen text
            // with CheckMark, and setting it to any other value goes back to CommandBarSpeichern
            // with FloppyDisk.
            if (_contentViewModel.Model.AbwicklungStatusTypId == EAbwicklungStatusTyp.Abgeschlossen)
            {
                SaveCommandText = _stringLocalizer[nameof(LocVertragsmanagement.CommandBarErledigen)];
                SaveButtonGlyph = CheckMark;
            }
            else
            {
                SaveCommandText = _stringLocalizer[nameof(LocVertragsmanagement.CommandBarSpeichern)];
                SaveButtonGlyph = FloppyDisk;
            }
        }
    }

    public override async Task<SachArbeitsentschaedigungAbwicklungDto?> SaveOnBackgroundThreadAsync(SachArbeitsentschaedigungAbwicklungDto dto)
    {
        await _backendClient.PutAsync(BackendUrl, dto, CancellationToken);
        // Returns null instead of an updated DTO; the PUT's response is never read.
        return null;
    }
}
