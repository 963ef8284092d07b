/*
 * Code-behind for an editing control whose view model edits document metadata. On InitializeAsync
 * the view model fetches keyword suggestions from the backend. Its own keyword collection is
 * copied into the model on every change. When the model is replaced, a fresh collection is built
 * from the new model's keywords and the change handler moves to it.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

public sealed partial class EditDokumentContent
{
    public EditDokumentContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// A direct cast, so a DataContext of any other type throws InvalidCastException.
    /// </summary>
    public EditDokumentContentVm ViewModel => (EditDokumentContentVm)DataContext;

}

public class EditDokumentContentVm : DetailContentViewModel<DokumentMetadataDto>
{
    private readonly IValmedorStringLocalizer<LocCore> _stringLocalizer;
    private readonly ISambesiBackendClient _backendClient;
    public ObservableCollection<string> SuggestedSchlagwoerter { get; } = new();

    public ObservableCollection<string> Schlagwoerter { get; set; } = new();

    public EditDokumentContentVm(
        IValmedorStringLocalizer<LocCore> stringLocalizer,
        ISambesiBackendClient backendClient)
    {
        _backendClient = backendClient;
        _stringLocalizer = stringLocalizer;
    }

    /// <summary>
    /// The resource key is "Text" followed by the enum member's name.
    /// </summary>
    public string DisplayVerwendungszweck => _stringLocalizer["Text" + Model.Verwendungszweck.ToString()];

    public bool IsSchlagwoerterVisible => Model.Verwendungszweck.IsClassic();

    public override async Task InitializeAsync()
    {
        var schlagworteDtos = await _backendClient.GetListAsync<ValueDto<string>>("dokumente/dokumentmetadata/schlagwoerter", CancellationToken);
        // AddRange appends without clearing first, so a second call adds the suggestions again.
        SuggestedSchlagwoerter.AddRange(schlagworteDtos.Select(vDto => vDto.Value));
    }

    #region Schlagworte

    private void OnSchlagwoerterChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Clearing and then re-adding copies the whole list, so the model ends up with the same
        // keywords in the same order.
        Model.Schlagwoerter.Clear();
        Model.Schlagwoerter.AddRange(Schlagwoerter);
        Model.SetChildChanges(nameof(DokumentMetadataDto.Schlagwoerter));
    }

    #endregion

    #region Model OnPropertyChanged

    public override void ModelOnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
    {
        if (propertyChangedEventArgs.HasModelChanged())
        {
            // Detaching first stops the old collection from writing into the new model.
            Schlagwoerter.CollectionChanged -= OnSchlagwoerterChanged;
            Schlagwoerter = new ObservableCollection<string>(Model.Schlagwoerter);
            Schlagwoerter.CollectionChanged += OnSchlagwoerterChanged;
        }
    }

    #endregion
}
