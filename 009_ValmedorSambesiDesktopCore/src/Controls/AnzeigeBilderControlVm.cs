/*
 * Holds a list of display images known only by id and loads each one's document from the backend
 * when it is selected, so a view can show it as a bitmap. Initialize fills the list and selects
 * the first entry. Setting SelectedAnzeigeBild then runs the load command, which fetches a
 * DokumentAccessDto and stores it on that image's model. Storing it builds the model's
 * BitmapImage. The open command hands the stored access object of the selected image to the
 * documents service.
 */
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml.Media.Imaging;
using Prism.Commands;
using Prism.Mvvm;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Core.Controls
{
    public class AnzeigeBilderControlVm : SambesiViewModel
    {
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private readonly IDokumenteService _dokumenteService;
        private AnzeigeBildModel? _selectedAnzeigeBild;

        /// <summary>
        /// Entries start with only an id; Source and DokumentAccessDto stay null until that entry
        /// has been selected and loaded.
        /// </summary>
        public ObservableCollection<AnzeigeBildModel> AnzeigeBilder { get; } = [];

        public AnzeigeBilderControlVm(ISambesiBackendClient sambesiBackendClient,
                                      CommandCreatorAsync commandCreatorAsync,
                                      IDokumenteService dokumenteService)
        {
            _sambesiBackendClient = sambesiBackendClient;
            _dokumenteService = dokumenteService;
            // The load command gets a can-execute check; the open command below has none, so
            // OpenAnzeigeBildAsync guards itself.
            LoadAnzeigeBildContentCommand = commandCreatorAsync.CreateAsyncCommand(LoadAnzeigeBildContentAsync,
                                                                                   CanLoadAnzeigeBildContent,
                                                                                   AsyncTaskStarted,
                                                                                   AsyncTaskEnded);
            OpenAnzeigeBildCommand = commandCreatorAsync.CreateAsyncCommand(OpenAnzeigeBildAsync,
                                                                            AsyncTaskStarted,
                                                                            AsyncTaskEnded);
        }

        public DelegateCommand LoadAnzeigeBildContentCommand { get; }
        public DelegateCommand OpenAnzeigeBildCommand { get; }

        public AnzeigeBildModel? SelectedAnzeigeBild
        {
            get => _selectedAnzeigeBild;
            set
            {
                SetProperty(ref _selectedAnzeigeBild, value);
                // The load is skipped when nothing is selected, when the image already has a
                // Source, or while the view model is busy. Selecting an image again after it has
                // loaded therefore sends no second request.
                if (LoadAnzeigeBildContentCommand.CanExecute())
                {
                    LoadAnzeigeBildContentCommand.Execute();
                }
            }
        }

        public void Initialize(IList<IdDto> anzeigeBilderListe)
        {
            AnzeigeBilder.Initialize(anzeigeBilderListe.Select(s => new AnzeigeBildModel(s.Id)));
            // With an empty list FirstOrDefault gives null, so CanLoadAnzeigeBildContent is false
            // and no request is sent.
            SelectedAnzeigeBild = AnzeigeBilder.FirstOrDefault();
        }

        private bool CanLoadAnzeigeBildContent()
        {
            return SelectedAnzeigeBild is not null &&
                   SelectedAnzeigeBild.Source is null &&
                   !IsBusy;
        }

        private async Task LoadAnzeigeBildContentAsync()
        {
            // The request reads SelectedAnzeigeBild when the command runs. Its result is then
            // written to that same image, even if the selection changes during the await.
            AnzeigeBildModel anzeigeBild = SelectedAnzeigeBild!;
            DokumentAccessDto dokumentAccessDto = await _sambesiBackendClient.GetSingleAsync<DokumentAccessDto>(
                    $"dokumente/dokument/{EDokumentVerwendungszweck.AnzeigeBild}/{anzeigeBild.Id}",
                    CancellationToken);
            anzeigeBild.DokumentAccessDto = dokumentAccessDto;
        }

        private async Task OpenAnzeigeBildAsync()
        {
            // Nothing opens until the selected image has been loaded. This also covers the case
            // where no image is selected.
            if (SelectedAnzeigeBild?.DokumentAccessDto is null)
            {
                return;
            }

            await _dokumenteService.OpenDokumentAsync(SelectedAnzeigeBild.DokumentAccessDto);
        }
    }

    public class AnzeigeBildModel : BindableBase
    {
        private BitmapImage? _source;
        private DokumentAccessDto? _dokumentAccessDto;

        public AnzeigeBildModel(int id)
        {
            Id = id;
        }

        public int Id { get; }

        public BitmapImage? Source
        {
            get => _source;
            // The private setter means Source changes only through the DokumentAccessDto setter
            // below, so the bitmap always matches the stored access object.
            private set => SetProperty(ref _source, value);
        }

        public DokumentAccessDto? DokumentAccessDto
        {
            get => _dokumentAccessDto;
            set
            {
                SetProperty(ref _dokumentAccessDto, value);
                // Assigning null to DokumentAccessDto also clears Source, which would make the
                // image loadable again.
                Source = value?.FileContent.CreateBitmapImage();
            }
        }
    }
}
