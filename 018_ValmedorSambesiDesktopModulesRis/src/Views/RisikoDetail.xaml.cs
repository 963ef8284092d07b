/*
 * Wires a XAML view to its view model: the constructor passes the injected Prism services and the
 * view model to the base class, then builds the view's controls.
 */
namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;

using Microsoft.UI.Xaml.Controls;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

public sealed partial class RisikoDetail : RisikoDetailBase
{
	public RisikoDetail(
		IRegionManager regionManager,
		INavigationService navigationService,
		IEventAggregator eventAggregator,
		RisikoDetailVm risikoDetailVm)
		: base(regionManager, navigationService, eventAggregator, risikoDetailVm)
	{
		// Loads the controls declared in the XAML markup; by this point the base constructor has
		// already received the services and view model.
		InitializeComponent();
	}
}
