/*
 * Generic view shells for detail screens. One has only a command bar; the other also hosts a
 * navigation view. Each hands its detail view model to the base view and then registers keyboard
 * accelerators for that view model's commands.
 */
using Prism.Regions;

using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

public class DetailContentView<TCommandBarView, TDto, TViewModel> : ContentWithCommandBarView<TCommandBarView, TViewModel>
    where TCommandBarView : ICommandBarView, new()
    where TDto : BindableBaseDto, new()
    where TViewModel : DetailViewModel<TDto>
{
    public DetailContentView(IRegionManager regionManager, TViewModel viewModel) : base(regionManager, viewModel)
    {
        // This runs after the base constructor, so the base view and its KeyboardAccelerators
        // already exist when the bindings are added.
        InputBindingsHelper.AddCommandKeyInputBindings(KeyboardAccelerators, viewModel);
    }
}

public class DetailContentView<T, TDto, TNavigationView, TViewModel> : ContentWithCommandBarAndNavigationView<T, TNavigationView, TViewModel>
    where T : ICommandBarView, new()
    where TDto : BindableBaseDto, new()
    where TNavigationView : INavigationView, new()
    where TViewModel : DetailViewModel<TDto>
{
    public DetailContentView(IRegionManager regionManager, INavigationService navigationService, TViewModel viewModel) : base(regionManager, navigationService, viewModel, false)
    {
        // Uses the same accelerator registration as the command-bar-only variant, so both shells
        // react to the same keys.
        InputBindingsHelper.AddCommandKeyInputBindings(KeyboardAccelerators, viewModel);
    }
}
