/*
 * Drives the risk-treatment container by reusing an injected RisikolisteVm switched to the
 * Bewaeltigung submodule. Reload refreshes the list's grid and is registered for asset-node
 * selection changes. The list's add-measure command is supplied here, so it can check the user's
 * policy and open a task detail for the selected risk.
 */
using System.Linq;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Risikomanagement;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung;

public class ContainerRisikoBewaeltigungVm : ContentViewModel
{
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IDetailAnsichtService _detailAnsichtService;

    public ContainerRisikoBewaeltigungVm(
        CommandCreator commandCreator,
        IEventAggregator eventAggregator,
        RisikolisteVm risikolisteVm,
        IBenutzerInfoService benutzerInfoService,
        IDetailAnsichtService detailAnsichtService)
    : base(commandCreator)
    {
        _benutzerInfoService = benutzerInfoService;
        _detailAnsichtService = detailAnsichtService;
        RisikolisteVm = risikolisteVm;
        // Marks the injected list as serving the treatment submodule rather than another
        // risk-management view.
        RisikolisteVm.Submodul = ERisikoManagementSubmodul.Bewaeltigung;

        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);

        // CanAddMassnahme is re-evaluated whenever the selected risk or the number of selected
        // items changes, so the command's enabled state follows the grid selection.
        RisikolisteVm.AddMassnahmeCommand = commandCreator.CreateCommand(AddMassnahme, CanAddMassnahme)
            .ObservesProperty(() => RisikolisteVm.SelectedRisiko)
            .ObservesProperty(() => RisikolisteVm.SelectedItems.Count);
    }

    public RisikolisteVm RisikolisteVm { get; }

    public override void Reload()
    {
        RisikolisteVm.UpdateGridCommand.Execute();
    }

    private void AddMassnahme()
    {
        // Opens an add view of the task detail in MainRegion, passing the selected risk's id as
        // the RisikoId navigation parameter.
        _detailAnsichtService.OpenAddDetail("MainRegion", GlobalDetailViews.AufgabeDetail, new NavigationParameters()
        {
            { "RisikoId", RisikolisteVm.SelectedRisiko!.RisikoId }
        });
    }

    private bool CanAddMassnahme()
    {
        // Enabled only with the write policy and exactly one selected risk; with none or several
        // selected the command stays disabled.
        return _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungDefinieren") &&
               RisikolisteVm.SelectedRisiken.Count() == 1;
    }
}
