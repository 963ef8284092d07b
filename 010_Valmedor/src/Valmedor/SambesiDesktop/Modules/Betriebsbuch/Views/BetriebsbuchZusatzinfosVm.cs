/*
 * Keeps a side panel of two tabs, a trip log and a staff list, in step with the logbook
 * configuration and the selected logbook entry. UpdateKonfiguration builds the two navigation
 * items once, shows or hides them from the configuration flags, moves the selection to a visible
 * tab if needed and passes the attribute settings on to the two child list view models. Choosing a
 * tab or a new entry runs LoadDataOnTabChanged through the command creator's try-catch wrapper.
 * That method reloads only the list of a tab that has just become selected, using
 * _lastSelectedNavigationViewItem to remember the previous tab between calls.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Fahrt;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Valmedor.SambesiBackend.Domain.Enums;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

public class BetriebsbuchZusatzinfosVm : SambesiViewModel
{
    private readonly CommandCreator _commandCreator;
    private readonly IValmedorStringLocalizer<LocBetriebsbuch> _stringLocalizer;
    private readonly IIconProvider _iconProvider;


    private bool _isTabFahrtenlogSichtbar;
    private bool _isTabPersonalSichtbar;
    
    public ObservableCollection<NavigationViewItem> NavigationItems { get; } = [];

    private NavigationViewItem _selectedNavigationViewItem;
    /// <summary>
    /// Tab that was selected before the current one. LoadDataOnTabChanged skips the reload when
    /// this equals the current tab, and setting it to null forces the next load.
    /// </summary>
    private NavigationViewItem _lastSelectedNavigationViewItem;
    private BetriebsbuchEintragListDto _selectedBetriebsbucheintrag;

    public BetriebsbuchZusatzinfosVm(
        CommandCreator commandCreator,
        FahrtenListeVm fahrtenListeVm,
        PersonalListeVm personalListeVm,
        IValmedorStringLocalizer<LocBetriebsbuch> stringLocalizer,
        IIconProvider iconProvider)
    {
        _commandCreator = commandCreator;
        FahrtenListeVm = fahrtenListeVm;
        PersonalListeVm = personalListeVm;
        _stringLocalizer = stringLocalizer;
        _iconProvider = iconProvider;
    }

    public FahrtenListeVm FahrtenListeVm { get; }
    
    public PersonalListeVm PersonalListeVm { get; }

    public NavigationViewItem SelectedNavigationViewItem
    {
        get => _selectedNavigationViewItem;
        set
        {
            // The old tab must be saved before SetProperty replaces it. Otherwise
            // LoadDataOnTabChanged would compare the new tab with itself and never load anything.
            _lastSelectedNavigationViewItem = _selectedNavigationViewItem;
            SetProperty(ref _selectedNavigationViewItem, value);
            // This runs even when the same tab is set again. In that case the previous and current
            // tabs are equal, so nothing reloads.
            _commandCreator.DefaultTryCatchWrapper.Try(LoadDataOnTabChanged).Invoke();
        }
    }

    public bool IsTabFahrtenlogSichtbar
    {
        get => _isTabFahrtenlogSichtbar;
        private set => SetProperty(ref _isTabFahrtenlogSichtbar, value);
    }

    public bool IsTabPersonalSichtbar
    {
        get => _isTabPersonalSichtbar;
        private set => SetProperty(ref _isTabPersonalSichtbar, value);
    }
    
    /// <summary>
    /// True when the configuration enables at least one of the two tabs.
    /// </summary>
    public bool CanDisplayZusatzinfos => IsTabFahrtenlogSichtbar || IsTabPersonalSichtbar;

    public virtual void OnSelectedBetriebsbuchEintragChanged(BetriebsbuchEintragListDto selectedItem)
    {
        _selectedBetriebsbucheintrag = selectedItem;
        // Clearing the previous tab makes the tab that is still selected count as newly chosen.
        // Its list then reloads for the new entry.
        _lastSelectedNavigationViewItem = null;
        _commandCreator.DefaultTryCatchWrapper.Try(LoadDataOnTabChanged).Invoke();
    }

    #region Konfiguration Methoden
    public virtual void UpdateKonfiguration(KonfigurationBetriebsbuchForAnzeigeDto konfiguration)
    {
        // The items are created only on the first call. Later calls just toggle their visibility,
        // so the selection keeps pointing at the same item objects.
        if (NavigationItems.Count == 0)
        {
            NavigationItems.Add(
                new NavigationViewItem
                {
                    Content = _stringLocalizer["TabHeaderFahrtenlog"],
                    Tag = "FahrtenListe",
                    Visibility = Visibility.Collapsed,
                    Icon = _iconProvider.GetIconFromPath("\uF883", IconFont.FluentSystemIcons)
                });
            NavigationItems.Add(
                new NavigationViewItem
                {
                    Content = _stringLocalizer["TabHeaderPersonal"],
                    Tag = "PersonalListe",
                    Visibility = Visibility.Collapsed,
                    Icon = _iconProvider.GetIconFromPath("\uE533", IconFont.FluentSystemIcons)
                });
        }

        // A null configuration hides both tabs.
        IsTabFahrtenlogSichtbar = konfiguration?.IsFahrtenlogAktiv == true;
        NavigationItems.First(i => i.Tag.ToString() == "FahrtenListe").Visibility =
            IsTabFahrtenlogSichtbar ? Visibility.Visible : Visibility.Collapsed;

        IsTabPersonalSichtbar = konfiguration?.IsPersonalAktiv == true;
        NavigationItems.First(i => i.Tag.ToString() == "PersonalListe").Visibility =
            IsTabPersonalSichtbar ? Visibility.Visible : Visibility.Collapsed;
        
        // Example: the trip log is disabled, staff is enabled, and the trip log tab was selected.
        // The selection then moves to the staff tab, and through the setter the staff list loads.
        if (NavigationItems.All(i => i.Visibility != Visibility.Visible))
        {
            SelectedNavigationViewItem = null;
        }
        else if (SelectedNavigationViewItem == null ||
                 !NavigationItems.Where(i => i.Visibility == Visibility.Visible).Contains(SelectedNavigationViewItem))
        {
            SelectedNavigationViewItem = NavigationItems.FirstOrDefault(i => i.Visibility == Visibility.Visible);
        }
        
        // With a null configuration, each child receives a new empty settings object instead of
        // null.
        var fahrtenlogKonfiguration = konfiguration?.FahrtSichtbareAttribute ?? new();
        FahrtenListeVm.UpdateKonfiguration(fahrtenlogKonfiguration);

        var personalKonfiguration = konfiguration?.PersonalSichtbareAttribute ?? new();
        PersonalListeVm.UpdateKonfiguration(personalKonfiguration);
    }
    
    #endregion

    #region Helper Methoden
    private void LoadDataOnTabChanged()
    {
        // A list loads only when its tab is enabled, was not the previous selection and is
        // selected now. Switching from staff to trips loads the trips, and selecting the same tab
        // again loads nothing. If no entry is selected, a null id and date are passed.
        if (IsTabFahrtenlogSichtbar && _lastSelectedNavigationViewItem?.Tag.ToString() != "FahrtenListe" &&
            SelectedNavigationViewItem?.Tag.ToString() == "FahrtenListe")
        {
            FahrtenListeVm.UpdateGrid(_selectedBetriebsbucheintrag?.BetriebsbuchId, _selectedBetriebsbucheintrag?.Eintragsdatum);
        }
        

        if (IsTabPersonalSichtbar && _lastSelectedNavigationViewItem?.Tag.ToString() != "PersonalListe" &&
            SelectedNavigationViewItem?.Tag.ToString() == "PersonalListe")
        {
            PersonalListeVm.UpdateGrid(_selectedBetriebsbucheintrag?.BetriebsbuchId, _selectedBetriebsbucheintrag?.Eintragsdatum);
        }
    }
    #endregion
}
