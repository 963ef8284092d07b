/*
 * Edits the monthly-interval part of IntervallDto, offering subtypes, iterations and months taken
 * from the list passed to Initialize. An iteration choice is stored as the IsInZweiterIteration
 * flag, and a month choice as MonateBitmask through BitmaskHelper. Initialize must run before a
 * DTO is set, because IntervallDtoSet rebuilds both selections from AlleMonate and
 * AlleIterationen. When the DTO's subtype changes, details that no longer apply are cleared and
 * the visibility of the two pickers is recomputed.
 */
using System.Collections.ObjectModel;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Extensions;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;

public class IntervallMonatlichContentVm : IntervallContentVm
{
    private bool _isAuswahlIterationSichtbar;
    private bool _isAuswahlMonateSichtbar;
    
    /// <summary>
    /// Only feeds change notification; the getter reads the DTO flag instead.
    /// </summary>
    private IdBezeichnungDto _selectedIteration = new();
    private ObservableCollection<IdBezeichnungDto> _selectedMonate;

    public ObservableCollection<IntervallSubTypAuswahlDto> IntervallSubTypen { get; }
        = new ();
    public ObservableCollection<IdBezeichnungDto> AlleIterationen { get; }
        = new ();
    public ObservableCollection<IdBezeichnungDto> AlleMonate { get; }
        = new ();
    
    
    public IntervallMonatlichContentVm()
    {
        _selectedMonate = new ObservableCollection<IdBezeichnungDto>();
        _selectedMonate.CollectionChanged += SelectedMonateOnCollectionChanged;
    }

    public IntervallSubTypAuswahlDto? SelectedIntervallSubtyp
    {
        // Matches by Id against the enum's numeric value, so each list entry's Id must equal its
        // subtype's number.
        get => IntervallSubTypen.FirstOrDefault(x => x.Id == (int?)IntervallDto.IntervallSubtyp);
        set
        {
            if (value?.Id == (int?)IntervallDto.IntervallSubtyp)
                return;
            IntervallDto.IntervallSubtyp = value?.IntervallSubTyp;
        }
    }
    
    
    public IdBezeichnungDto? SelectedIteration
    {
        get 
            => IntervallDto.IsInZweiterIteration 
                ? AlleIterationen.LastOrDefault() 
                : AlleIterationen.FirstOrDefault();
        set
        {
            switch (value)
            {
                // Only the last or first entry, compared by reference, changes the flag; any other
                // instance leaves state untouched. Last() and First() need Initialize to have
                // filled the list.
                case var item when ReferenceEquals(item, AlleIterationen.Last()):
                    IntervallDto.IsInZweiterIteration = true;
                    this.SetProperty(ref _selectedIteration, value);
                    break;
                case var item when ReferenceEquals(item, AlleIterationen.First()):
                    IntervallDto.IsInZweiterIteration = false;
                    this.SetProperty(ref _selectedIteration, value);
                    break;
            }
        }
    }

    public ObservableCollection<IdBezeichnungDto> SelectedMonate
    {
        get => _selectedMonate;
        set
        {
            // Moving the handler keeps MonateBitmask tied to the current collection only; swapping
            // collections fires no CollectionChanged, so the bitmask is not recomputed here.
            _selectedMonate.CollectionChanged -= SelectedMonateOnCollectionChanged;
            this.SetProperty(ref _selectedMonate, value);
            _selectedMonate.CollectionChanged += SelectedMonateOnCollectionChanged;
        }
    }

    public bool IsAuswahlIterationSichtbar
    {
        get => _isAuswahlIterationSichtbar;
        set => this.SetProperty(ref _isAuswahlIterationSichtbar, value);
    }

    public bool IsAuswahlMonateSichtbar
    {
        get => _isAuswahlMonateSichtbar;
        set => this.SetProperty(ref _isAuswahlMonateSichtbar, value);
    }
    
    
    public override void Initialize(IList<IntervallSubTypAuswahlDto> intervallSubTypen, DateTime today)
    {
        IntervallSubTypen.Initialize(intervallSubTypen);
        
        // First() requires the subtype list to contain both IterationImJahr and JedenMonatAm;
        // their detail entries become the iteration and month options.
        AlleIterationen.Initialize(intervallSubTypen.First(x => x.IntervallSubTyp == EIntervallSubtyp.IterationImJahr).IntervallSubTypDetailAuswahl);
        AlleMonate.Initialize(intervallSubTypen.First(x => x.IntervallSubTyp == EIntervallSubtyp.JedenMonatAm).IntervallSubTypDetailAuswahl);
    }

    private void SelectedMonateOnCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Recomputes the whole mask from the current selection on every add or remove.
        IntervallDto.MonateBitmask = BitmaskHelper.ToBitmask(AlleMonate, SelectedMonate);
    }

    protected override void IntervallDtoSet()
    {
        // A new collection is built so the handler is moved to it by the SelectedMonate setter.
        SelectedMonate = new ObservableCollection<IdBezeichnungDto>(
            BitmaskHelper.GetSelectedFromBitmask(AlleMonate, IntervallDto.MonateBitmask));
        SelectedIteration = IntervallDto.IsInZweiterIteration
            ? AlleIterationen.LastOrDefault()
            : AlleIterationen.FirstOrDefault();
    }

    protected override void ModelOnPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Reacts only to subtype changes, as judged by HasModelOrPropertyChanged.
        if (!e.HasModelOrPropertyChanged(nameof(IntervallDto.IntervallSubtyp))) 
            return;
        // Runs before the visibility update, so hidden pickers never keep stale values in the DTO.
        this.ResetIntervallSubTypDetails(SelectedIntervallSubtyp?.IntervallSubTyp);
        UpdateVisibilities();
        RaisePropertyChanged(nameof(SelectedIntervallSubtyp));
    }

    private void ResetIntervallSubTypDetails(EIntervallSubtyp? newIntervallSubtyp)
    {
        if (newIntervallSubtyp != EIntervallSubtyp.IterationImJahr)
        {
            // The iteration flag is kept while the DTO's subtype is IterationImMonat.
            if (IntervallDto.IntervallSubtyp != EIntervallSubtyp.IterationImMonat)
            {
                IntervallDto.IsInZweiterIteration = false;
                SelectedIteration = new IdBezeichnungDto();
            }
        }

        if (newIntervallSubtyp != EIntervallSubtyp.JedenMonatAm)
        {
            // Cleared explicitly because replacing SelectedMonate does not fire the bitmask
            // handler.
            IntervallDto.MonateBitmask = null;
            SelectedMonate = new ObservableCollection<IdBezeichnungDto>();
        }
    }

    private void UpdateVisibilities()
    {
        // A null subtype hides both pickers.
        IsAuswahlIterationSichtbar = SelectedIntervallSubtyp is
            { IntervallSubTyp: EIntervallSubtyp.IterationImJahr };
        IsAuswahlMonateSichtbar = SelectedIntervallSubtyp is
            { IntervallSubTyp: EIntervallSubtyp.JedenMonatAm };
    }
}
