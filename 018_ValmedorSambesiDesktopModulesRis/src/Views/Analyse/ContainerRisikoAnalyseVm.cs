/*
 * Hosts a risk list set to the Analyse submodule and shows or hides a risk matrix by switching its
 * height. SubscribeForReload, from the base class, registers SelectedAnlageKnotenChangedEvent, and
 * Reload runs the list's UpdateGridCommand.
 */
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse;

public class ContainerRisikoAnalyseVm : ContentViewModel
{
    /// <summary>
    /// Height used while the matrix is shown; a height of 0 means it is hidden.
    /// </summary>
    private const int MatrixStandardHeight = 375;
    
    public DelegateCommand ToggleRisikoMatrixVisibilityCommand { get; }

    public ContainerRisikoAnalyseVm(
        CommandCreator commandCreator,
        IEventAggregator eventAggregator,
        RisikolisteVm risikolisteVm) : base(commandCreator)
    {
        RisikolisteVm = risikolisteVm;

        RisikolisteVm.Submodul = ERisikoManagementSubmodul.Analyse;

        ToggleRisikoMatrixVisibilityCommand = commandCreator.CreateCommand(ToggleRisikoMatrixVisibility);

        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    
    private double _matrixControlHeight = MatrixStandardHeight;
    
    public RisikolisteVm RisikolisteVm { get; }

    public double MatrixControlHeight
    {
        get => _matrixControlHeight;
        set => SetProperty(ref _matrixControlHeight, value);
    }

    public override void Reload()
    {
        RisikolisteVm.UpdateGridCommand.Execute();
    }

    private void ToggleRisikoMatrixVisibility()
    {
        // Any nonzero height counts as shown, including one bound from the view. So from 200 the
        // toggle goes to 0, and the next toggle goes to 375, not back to 200.
        if (MatrixControlHeight != 0)
            MatrixControlHeight = 0;
        else
            MatrixControlHeight = MatrixStandardHeight;
    }
}
