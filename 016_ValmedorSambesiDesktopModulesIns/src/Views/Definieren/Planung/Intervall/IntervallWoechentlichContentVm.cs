/*
 * View model for a weekly interval that binds selection controls directly to the shared
 * IntervallDto. Initialize fills the subtype list and, from the TermingenauVomGrundstein entry's
 * detail choices, the iteration list. The selected subtype and iteration are read from and written
 * straight into the DTO. When the DTO's subtype changes, iteration state is reset, iteration
 * visibility is recomputed and the view is notified.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Extensions;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;

public class IntervallWoechentlichContentVm : IntervallContentVm
{
    private IdBezeichnungDto _selectedIteration = new();

    public ObservableCollection<IntervallSubTypAuswahlDto> IntervallSubTypen { get; } = new();
    public ObservableCollection<IdBezeichnungDto> AlleIterationen { get; } = new();

    public IntervallSubTypAuswahlDto? SelectedIntervallSubtyp
    {
        get
        {
            // Matches the enum cast to int against each entry's Id; returns null when the DTO has
            // no subtype or none matches.
            return IntervallSubTypen.FirstOrDefault(x => x.Id == (int?)IntervallDto.IntervallSubtyp);
        }
        set
        {
            // Skips writing when the Id already matches, so no extra change event is raised on the
            // DTO.
            if (value?.Id == (int?)IntervallDto.IntervallSubtyp) return;
            IntervallDto.IntervallSubtyp = value?.IntervallSubTyp;
        }
    }

    public IdBezeichnungDto SelectedIteration
    {
        // Derived from the DTO flag rather than _selectedIteration: the last entry stands for the
        // second iteration, the first for the other.
        get => IntervallDto.IsInZweiterIteration
            ? AlleIterationen.LastOrDefault()!
            : AlleIterationen.FirstOrDefault()!;
        set
        {
            // Compares by reference, so only instances taken from AlleIterationen update the flag;
            // Last() throws if the list is empty.
            if (ReferenceEquals(value, AlleIterationen.Last()))
            {
                IntervallDto.IsInZweiterIteration = true;
                SetProperty(ref _selectedIteration, value);
            }
            else if (ReferenceEquals(value, AlleIterationen.First()))
            {
                IntervallDto.IsInZweiterIteration = false;
                SetProperty(ref _selectedIteration, value);
            }
        }
    }
    
    private bool _isAuswahlIterationSichtbar;
    public bool IsAuswahlIterationSichtbar
    {
        get => _isAuswahlIterationSichtbar;
        set => SetProperty(ref _isAuswahlIterationSichtbar, value);
    }

    public override void Initialize(IList<IntervallSubTypAuswahlDto> intervallSubTypen, DateTime today)
    {
        IntervallSubTypen.Initialize(intervallSubTypen);
        // First throws if the given subtypes lack a TermingenauVomGrundstein entry.
        AlleIterationen.Initialize(intervallSubTypen.First(x => x.IntervallSubTyp == EIntervallSubtyp.TermingenauVomGrundstein).IntervallSubTypDetailAuswahl);
    }

    protected override void IntervallDtoSet()
    {
        // Re-syncs the selection whenever a new DTO is assigned.
        SelectedIteration = IntervallDto.IsInZweiterIteration
            ? AlleIterationen.LastOrDefault()!
            : AlleIterationen.FirstOrDefault()!;
    }

    protected override void ModelOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.HasModelOrPropertyChanged(nameof(IntervallDto.IntervallSubtyp)))
        {
            ResetIntervallSubTypDetails(SelectedIntervallSubtyp?.IntervallSubTyp);

            UpdateVisibilities();
            RaisePropertyChanged(nameof(SelectedIntervallSubtyp));
        }
    }

    private void ResetIntervallSubTypDetails(EIntervallSubtyp? newIntervallSubtyp)
    {
        // Iteration state is kept for TermingenauVomGrundstein or when the DTO holds ModbusMonat.
        if (newIntervallSubtyp != EIntervallSubtyp.TermingenauVomGrundstein
            && IntervallDto.IntervallSubtyp != EIntervallSubtyp.ModbusMonat)
        {
            IntervallDto.IsInZweiterIteration = false;
            SelectedIteration = new IdBezeichnungDto();
        }
    }

    private void UpdateVisibilities()
    {
        // Null or any other subtype hides the iteration choice.
        IsAuswahlIterationSichtbar = SelectedIntervallSubtyp is
        {
            IntervallSubTyp: EIntervallSubtyp.TermingenauVomGrundstein,
        };
    }
}
