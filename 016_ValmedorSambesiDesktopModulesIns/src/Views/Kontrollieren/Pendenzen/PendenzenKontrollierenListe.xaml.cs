/*
 * Code-behind for the inspection list of open items (Pendenzen). It closes a generic base that
 * combines a command bar, plant-tree navigation, a sidebar and the injected view model. It also
 * supplies the base with a sidebar map in which only the Filter and Dokumente actions have a view
 * type.
 */
using Valmedor.Common.Prism.Core;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using System;
using System.Collections.Generic;
using Prism.Events;
using Prism.Regions;
using System.Collections.Immutable;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen;

public abstract class PendenzenKontrollierenListeBase : ContentWithCommandBarNavigationViewAndSidebar<PendenzenKontrollierenListeCommandBar, NavigationAnlageBaum, PendenzenKontrollierenListeVm>
{
    protected PendenzenKontrollierenListeBase(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator, PendenzenKontrollierenListeVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration, true)
    {
    }

    /// <summary>
    /// A static readonly field is initialized before any instance constructor runs. It is therefore
    /// ready when the constructor above passes it to the base, even though it is declared below it.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration = new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Filter, typeof(Views.Kontrollieren.Pendenzen.PendenzenKontrollierenListeFilter) },
            { ESideBarNavigationAction.Dokumente, typeof(Core.Controls.Dokumente.DokumentList) },
        }.ToImmutableDictionary();
}

public sealed partial class PendenzenKontrollierenListe : PendenzenKontrollierenListeBase
{
    public PendenzenKontrollierenListe(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator, PendenzenKontrollierenListeVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        // Loads the XAML part of this partial class after the base constructor has received the
        // view model.
        InitializeComponent();
    }
}
