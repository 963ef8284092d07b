/*
 * Abstract list view base that passes the region manager and AufgabeProzessListeVm to
 * ContentWithCommandBarView with AufgabeProzessListeCommandBar.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;

public abstract class AufgabeProzessListeBase(IRegionManager regionManager, AufgabeProzessListeVm viewModel) : ContentWithCommandBarView<AufgabeProzessListeCommandBar, AufgabeProzessListeVm>(regionManager, viewModel);
