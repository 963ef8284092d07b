/*
 * Code-behind for a view whose constructor passes its services and view model to the base view,
 * then loads its markup.
 */
using System.Collections.Immutable;

// ReSharper disable once RedundantUsingDirective
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Constants;
using Valmedor.SambesiDesktop.Core.Controls;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten;

public sealed partial class ChecklistePlanenListe
{
    /// <summary>
    /// The final true goes to the base constructor unchanged, alongside the injected services.
    /// </summary>
    public ChecklistePlanenListe(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator, ChecklistePlanenListeVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel, true)
    {
        // Loads the XAML for this partial class, so its named elements exist only after this call.
        InitializeComponent();
    }
}
