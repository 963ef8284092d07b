/*
 * Backs the editor for a daily interval: the user picks a subtype, and for the weekday or
 * month-day subtype also picks days, which are kept in sync with bitmask fields on IntervallDto.
 * Initialize fills the day lists from the subtype options and must run before IntervallDtoSet,
 * which decodes the DTO's bitmasks against those lists. Each change to a selected-days collection
 * re-encodes its bitmask into the DTO. A change of the DTO's subtype clears the selections that no
 * longer apply and updates which day picker is visible.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Extensions;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;

public class IntervallTaeglichContentVm : IntervallContentVm
{
    public ObservableCollection<IdBezeichnungDto> AlleWochentage { get; } = new();
    public ObservableCollection<IdBezeichnungDto> AlleMonatstage { get; } = new();
    public ObservableCollection<IntervallSubTypAuswahlDto> IntervallSubTypen { get; } = new();

    public IntervallTaeglichContentVm()
    {
        _selectedWochentage = new();
        _selectedWochentage.CollectionChanged += SelectedWochentageOnCollectionChanged;

        _selectedMonatstage = new();
        _selectedMonatstage.CollectionChanged += SelectedMonatstageOnCollectionChanged;
    }

    #region Selected

    private ObservableCollection<IdBezeichnungDto> _selectedWochentage;

    /// <summary>
    /// The setter moves the change handler from the old collection to the new one, so only the
    /// current collection writes the bitmask. Assigning a new collection raises no
    /// CollectionChanged, so the bitmask is not re-encoded by the swap itself.
    /// </summary>
    public ObservableCollection<IdBezeichnungDto> SelectedWochentage
    {
        get => _selectedWochentage;
        set
        {
            _selectedWochentage.CollectionChanged -= SelectedWochentageOnCollectionChanged;
            SetProperty(ref _selectedWochentage, value);
            _selectedWochentage.CollectionChanged += SelectedWochentageOnCollectionChanged;
        }
    }

    private ObservableCollection<IdBezeichnungDto> _selectedMonatstage;

    public ObservableCollection<IdBezeichnungDto> SelectedMonatstage
    {
        get => _selectedMonatstage;
        set
        {
            _selectedMonatstage.CollectionChanged -= SelectedMonatstageOnCollectionChanged;
            SetProperty(ref _selectedMonatstage, value);
            _selectedMonatstage.CollectionChanged += SelectedMonatstageOnCollectionChanged;
        }
    }

    /// <summary>
    /// Has no backing field: it is derived from IntervallDto each time it is read. The setter only
    /// writes the DTO; the resulting model change reaches ModelOnPropertyChanged, which raises this
    /// property's notification.
    /// </summary>
    public IntervallSubTypAuswahlDto? SelectedIntervallSubtyp
    {
        get => IntervallSubTypen.FirstOrDefault(x => x.Id == (int?)IntervallDto.IntervallSubtyp);
        set
        {
            // Skips the write when the chosen entry's Id already equals the DTO's subtype as an
            // int.
            if (value?.Id == (int?)IntervallDto.IntervallSubtyp)
                return;
            IntervallDto.IntervallSubtyp = value?.IntervallSubTyp;
        }
    }

    private bool _isAuswahlWochentageSichtbar;

    public bool IsAuswahlWochentageSichtbar
    {
        get => _isAuswahlWochentageSichtbar;
        set => SetProperty(ref _isAuswahlWochentageSichtbar, value);
    }

    private bool _isAuswahlMonatstageSichtbar;

    public bool IsAuswahlMonatstageSichtbar
    {
        get => _isAuswahlMonatstageSichtbar;
        set => SetProperty(ref _isAuswahlMonatstageSichtbar, value);
    }

    #endregion

    /// <summary>
    /// First throws InvalidOperationException if the options contain no TagDerWoche or no Monatstag
    /// entry; their detail lists become the selectable weekdays and month days.
    /// </summary>
    public override void Initialize(IList<IntervallSubTypAuswahlDto> intervallSubTypen, DateTime today)
    {
        IntervallSubTypen.Initialize(intervallSubTypen);
        AlleWochentage.Initialize(
            intervallSubTypen
                .First(x => x.IntervallSubTyp == EIntervallSubtyp.TagDerWoche)
                .IntervallSubTypDetailAuswahl!);
        AlleMonatstage.Initialize(
            intervallSubTypen
                .First(x => x.IntervallSubTyp == EIntervallSubtyp.Monatstag)
                .IntervallSubTypDetailAuswahl!);
    }

    protected override void IntervallDtoSet()
    {
        // The decoded items come from AlleWochentage and AlleMonatstage, so those lists must
        // already be filled by Initialize.
        SelectedWochentage = new ObservableCollection<IdBezeichnungDto>(BitmaskHelper.GetSelectedFromBitmask(AlleWochentage, IntervallDto.WochentageBitmask));
        SelectedMonatstage = new ObservableCollection<IdBezeichnungDto>(BitmaskHelper.GetSelectedFromBitmask(AlleMonatstage, IntervallDto.MonatstageBitmask));
    }

    protected override void ModelOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.HasModelOrPropertyChanged(nameof(IntervallDto.IntervallSubtyp)))
        {
            // Clears stale details before updating visibility and notifying, so the visible picker
            // never shows a selection left over from another subtype.
            ResetIntervallSubTypDetails(SelectedIntervallSubtyp?.IntervallSubTyp);
            UpdateVisibilities();
            RaisePropertyChanged(nameof(SelectedIntervallSubtyp));
        }
    }

    private void UpdateVisibilities()
    {
        IsAuswahlWochentageSichtbar = SelectedIntervallSubtyp?.IntervallSubTyp == EIntervallSubtyp.TagDerWoche;
        IsAuswahlMonatstageSichtbar = SelectedIntervallSubtyp?.IntervallSubTyp == EIntervallSubtyp.Monatstag;
    }

    /// <summary>
    /// Keeps only the details of the new subtype: switching to Monatstag clears the weekday bitmask
    /// and selection, and a null subtype clears both.
    /// </summary>
    private void ResetIntervallSubTypDetails(EIntervallSubtyp? newIntervallSubtyp)
    {
        if (newIntervallSubtyp != EIntervallSubtyp.TagDerWoche)
        {
            IntervallDto.WochentageBitmask = null;
            SelectedWochentage = new ObservableCollection<IdBezeichnungDto>();
        }

        if (newIntervallSubtyp != EIntervallSubtyp.Monatstag)
        {
            IntervallDto.MonatstageBitmask = null;
            SelectedMonatstage = new ObservableCollection<IdBezeichnungDto>();
        }
    }

    #region Collection Changed Methoden

    private void SelectedWochentageOnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Re-encodes the whole selection on every add, remove or reset, passing the full weekday
        // list along with the chosen items.
        IntervallDto.WochentageBitmask = BitmaskHelper.ToBitmask(AlleWochentage, SelectedWochentage);
    }

    private void SelectedMonatstageOnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        IntervallDto.MonatstageBitmask = BitmaskHelper.ToBitmask(AlleMonatstage, SelectedMonatstage);
    }

    #endregion
}
