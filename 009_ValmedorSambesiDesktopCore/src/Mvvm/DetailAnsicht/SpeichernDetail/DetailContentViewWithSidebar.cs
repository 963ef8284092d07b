/*
 * Detail view shell that adds a sidebar to the command bar and navigation view. The optional map
 * from sidebar actions to types defaults to null and is passed through unchanged to the base view.
 */
using System;
using System.Collections.Immutable;

using Prism.Events;
using Prism.Regions;

using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

public class DetailContentViewWithSidebar<TCommandBarView, TDto, TNavigationView, TViewModel> : ContentWithCommandBarNavigationViewAndSidebar<TCommandBarView, TNavigationView, TViewModel>
    where TCommandBarView : ICommandBarView, new()
    where TDto : BindableBaseDto, new()
    where TNavigationView : INavigationView, new()
    where TViewModel : DetailViewModel<TDto>
{
    public DetailContentViewWithSidebar(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator, TViewModel viewModel, ImmutableDictionary<ESideBarNavigationAction, Type> sidebarNavigationConfiguration = null) : base(regionManager, navigationService, eventAggregator, viewModel, sidebarNavigationConfiguration, false)
    {
        // Accelerators are registered after base construction, the same way as in
        // DetailContentView.
        InputBindingsHelper.AddCommandKeyInputBindings(KeyboardAccelerators, viewModel);
    }
}
