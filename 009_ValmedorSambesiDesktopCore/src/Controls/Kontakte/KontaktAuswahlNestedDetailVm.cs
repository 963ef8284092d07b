/*
 * Loads the contacts that can be picked in the nested selection detail and sets up the view for
 * single or multiple selection. The load path runs from LoadAsync into Initialize: navigation
 * parameters give the selection mode, the titles and the contact ids to leave out, and the backend
 * list is then filtered against those ids. When the view is left, OnNavigatedFrom marks the
 * outgoing parameters so the receiving side can tell the navigation came from this nested detail.
 */
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Syncfusion.UI.Xaml.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Core.Controls.Kontakte
{
    /// <summary>
    /// ViewModel für <see cref="KontaktAuswahlNestedDetail"/>  
    /// </summary>
    public class KontaktAuswahlNestedDetailVm : SelectionViewModel<KontaktAuswahlDto>
    {
        public string Titel { get; set; } = string.Empty;
        public string Untertitel { get; set; } = string.Empty;
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private readonly IValmedorStringLocalizer<LocCore> _stringLocalizer;

        public KontaktAuswahlNestedDetailVm(CommandCreator commandCreator,
            CommandCreatorAsync commandCreatorAsync,
            INavigator navigator,
            IMessageBoxController messageBoxController,
            ISambesiBackendClient sambesiBackendClient,
            IValmedorStringLocalizer<LocCore> stringLocalizer) : base(commandCreator, commandCreatorAsync, navigator, messageBoxController)
        {
            _sambesiBackendClient = sambesiBackendClient;
            _stringLocalizer = stringLocalizer;
        }

        /// <summary>
        /// Derived from the selection mode: true gives "MultiSelect", false gives "SingleSelect".
        /// </summary>
        public string GridNameSuffix => IsMultiSelect ? "MultiSelect" : "SingleSelect";

        protected override async Task<ObservableCollection<KontaktAuswahlDto>> LoadAsync(NavigationParameters? navigationParameters)
        {
            // Without parameters there is nothing to configure or filter, so an empty collection
            // is returned and no backend request is made.
            if (navigationParameters == null)
            {
                return new ObservableCollection<KontaktAuswahlDto>();
            }

            // Runs before the new load, so a new navigation starts from a fresh request rather
            // than continuing an earlier one.
            CancelAsyncTasks();

            return await Initialize(navigationParameters);
        }

        private async Task<ObservableCollection<KontaktAuswahlDto>> Initialize(NavigationParameters navigationParameters)
        {
            IsMultiSelect = navigationParameters.GetValue<bool>("IsMultiSelect");
            Untertitel = navigationParameters.GetValue<string>("Untertitel") ?? string.Empty;
            // IsMultiSelect is assigned first because this fallback depends on it; without an
            // explicit "Titel" parameter, the localized plural title is used for multi-select and
            // the singular title otherwise.
            Titel = navigationParameters.GetValue<string>("Titel") ?? (IsMultiSelect ? _stringLocalizer["TitleKontakteHinzufuegen"] : _stringLocalizer["TitleKontaktHinzufuegen"]);

            List<int> excludedKontaktIds = new List<int>();
            if (navigationParameters.TryGetValue("ExcludedAuswahlIds", out IList<IdDto>? ids))
            {
                excludedKontaktIds = ids.Select(s => s.Id).ToList();
            }

            // For example, if ids 3 and 7 are excluded and the backend returns contacts 1, 3, 7
            // and 9, the resulting collection holds only 1 and 9.
            return (await _sambesiBackendClient.GetAsync<KontaktAuswahlDto>("verwaltung/kontaktauswahl/allekontakte", CancellationToken))
                .Where(k => !excludedKontaktIds.Contains(k.KontaktId))
                .ToObservableCollection();
        }

        public override void OnNavigatedFrom(NavigationContext navigationContext)
        {
            base.OnNavigatedFrom(navigationContext);
            // The flag is added after the base handling and goes into the parameters passed on
            // from this view, so the navigation target can see that it was reached from this
            // nested detail.
            navigationContext.Parameters.Add("FromNestedDetail", true);
        }
    }
}
