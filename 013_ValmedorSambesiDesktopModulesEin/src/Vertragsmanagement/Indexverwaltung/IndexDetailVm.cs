/*
 * Add/edit view model for an index, built on AddEditDetailViewModel with IndexDetailContentVm as
 * its content and "einstellungen/index" as its backend route. The constructor sets the localized
 * titles for both modes. It also gives the content the save hook that adding a value relies on.
 */
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung
{
    public class IndexDetailVm : AddEditDetailViewModel<IndexDto>
    {
        public IndexDetailVm(CommandCreatorAsync commandCreatorAsync,
            CommandCreator commandCreator,
            IndexDetailContentVm contentViewModel,
            IMessageBoxController messageBoxController,
            IValmedorStringLocalizer<LocCore> coreLocalizer,
            ISambesiBackendClient backendClient,
            INavigationService navigationService,
            IValmedorStringLocalizer<LocEinstellungen> localizer)
            : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigationService, backendClient)
        {
            EditTitle = localizer[nameof(LocEinstellungen.TitelIndexBearbeiten)];
            AddTitle = localizer[nameof(LocEinstellungen.TitelNeuerIndex)];

            // When the index has pending changes, it is saved before a value is added; unchanged
            // indexes are not saved again.
            contentViewModel.SaveChangesAsync = async () =>
            {
                if (HasChanges())
                {
                    await Save();
                }
            };
        }

        /// <summary>
        /// Loads the value list when entering Edit mode. An index being added has no Id yet, so it
        /// has no values to load.
        /// </summary>
        public override async Task OnModeChangedAsync(EDetailViewMode viewMode)
        {
            // If the content is not an IndexDetailContentVm, there is no grid to load, so the
            // method returns without doing anything.
            if (ContentViewModel is not IndexDetailContentVm vm) return;

            if (viewMode == EDetailViewMode.Edit)
            {
                await vm.UpdateGridAsync();
            }
        }

        public override string BackendUrl => "einstellungen/index";
    }
}
