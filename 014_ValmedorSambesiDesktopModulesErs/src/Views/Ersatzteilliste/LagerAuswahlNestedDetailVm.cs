/*
 * Loads the Lager list from the backend for selection and leaves out entries already assigned to
 * the ErsatzteilDefinitionDto passed in the navigation parameters. The LoadAsync override stores
 * that definition for binding before it filters the fetched list. When the user leaves the view, a
 * FromNestedDetail flag is added to the navigation parameters.
 */
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Lager;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Syncfusion.UI.Xaml.Data;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

public class LagerAuswahlNestedDetailVm : SelectionViewModel<LagerListDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private ErsatzteilDefinitionDto? _ersatzteilDefinition;

    public LagerAuswahlNestedDetailVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        INavigator navigator,
        IMessageBoxController messageBoxController,
        ISambesiBackendClient sambesiBackendClient) :
            base(commandCreator, commandCreatorAsync, navigator, messageBoxController)
    {
        _sambesiBackendClient = sambesiBackendClient;
    }

    public ErsatzteilDefinitionDto? ErsatzteilDefinition
    {
        get => _ersatzteilDefinition;
        set => SetProperty(ref _ersatzteilDefinition, value);
    }

    /// <summary>
    /// Returns an empty string until a definition is set, and since it is computed, the
    /// ErsatzteilDefinition setter raises no change notification for it.
    /// </summary>
    public string ErsatzteilBezeichnung => ErsatzteilDefinition?.Bezeichnung ?? string.Empty;

    protected override async Task<ObservableCollection<LagerListDto>> LoadAsync(NavigationParameters navigationParameters)
    {
        // Without parameters no definition is known, so an empty list is returned and the backend
        // is not called.
        if (navigationParameters is null)
        {
            return new ObservableCollection<LagerListDto>();
        }

        // Runs before the new request, which then uses the base's CancellationToken.
        CancelAsyncTasks();

        // The key must match the one the navigating caller sets, and the null-forgiving operator
        // only silences the warning, so the ?. below still allows for a null definition.
        ErsatzteilDefinition = navigationParameters.GetValue<ErsatzteilDefinitionDto>("ErsatzteilDefinitionDto")!;

        ObservableCollection<LagerListDto> result;

        var lager = await _sambesiBackendClient.GetAsync<LagerListDto>("ersatzteile/lager", CancellationToken);
        var zugewiesendeLager = ErsatzteilDefinition?.Lager.Select(x => x.LagerId);
        // Keeps every Lager whose Id is not among the assigned LagerIds, and with a null
        // definition the comparison is never true, so all are kept; for example, fetched Ids 1, 2,
        // 3 with Id 2 assigned give 1 and 3.
        result = lager.Where(x => zugewiesendeLager?.Contains(x.Id) != true)
                      .ToObservableCollection();

        return result;
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        // Marks the outgoing navigation's parameters with FromNestedDetail set to true after the
        // base handling has run.
        navigationContext.Parameters.Add("FromNestedDetail", true);
    }
}
