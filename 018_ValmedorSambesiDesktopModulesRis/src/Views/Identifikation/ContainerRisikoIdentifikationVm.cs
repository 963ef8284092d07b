/*
 * View model that shows the risk list in identification mode and offers a command that opens the
 * risk import wizard. The two events are registered through SubscribeForReload, and Reload
 * refreshes the list by running its grid update command. Import is enabled only when the user's
 * policy allows it and a root node with a positive id is selected. The policy is read once, in the
 * constructor, and a change of node makes the command check again.
 */
using System;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation;

public class ContainerRisikoIdentifikationVm : ContentViewModel
{
    private readonly IDetailAnsichtService _detailAnsichtService;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    /// <summary>
    /// Policy result cached at construction; later rights changes are not seen by CanImportRisiken.
    /// </summary>
    private readonly bool _isImportAllowed;

    public ContainerRisikoIdentifikationVm(CommandCreator commandCreator, IEventAggregator eventAggregator, RisikolisteVm risikolisteVm, IBenutzerInfoService benutzerInfoService, IDetailAnsichtService detailAnsichtService, IAnlageBaumInfoService anlageBaumInfoService) : base(commandCreator)
    {
        _detailAnsichtService = detailAnsichtService;
        _anlageBaumInfoService = anlageBaumInfoService;
        RisikolisteVm = risikolisteVm;
        // Sets the shared list view model to the identification submodule before any reload can
        // update its grid.
        RisikolisteVm!.Submodul = ERisikoManagementSubmodul.Identifikation;
        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
        SubscribeForReload<LastDokumentDeletedEvent>(eventAggregator);

        ImportRisikenCommand = commandCreator.CreateCommand(ImportRisiken, CanImportRisiken);

        _isImportAllowed = benutzerInfoService.IsPolicyAllowed("CanImportRisiken");
        
        // Without this, the import button would keep its old enabled state after the selected node
        // changes, because the command cannot see the selected root node id change on its own.
        eventAggregator.GetEvent<SelectedAnlageKnotenChangedEvent>().Subscribe(() => { ImportRisikenCommand.RaiseCanExecuteChanged(); });
    }

    public DelegateCommand ImportRisikenCommand { get; }
    public RisikolisteVm RisikolisteVm { get; }

    #region Overrides

    public override void Reload()
    {
        RisikolisteVm.UpdateGridCommand.Execute();
    }

    #endregion

    private bool CanImportRisiken()
    {
        // A null, 0 or negative id gives false; an id of 7 with the policy allowed gives true.
        return _isImportAllowed && _anlageBaumInfoService.SelectedRootAnlageKnotenId is > 0;
    }

    private void ImportRisiken()
    {
        // Opens the import wizard as an add detail in "MainRegion".
        _detailAnsichtService.OpenAddDetail<RisikoImportWizard>("MainRegion");
    }
}
