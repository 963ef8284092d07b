/*
 * Base view model for interval content that keeps one change handler attached to the current task
 * DTO and to that task's interval DTO. Setting AufgabeDto moves the PropertyChanged subscription
 * from the old object to the new one, then adopts the task's interval. Adopting the interval
 * rewires its own subscription the same way and calls IntervallDtoSet so subclasses can react.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;

public abstract class IntervallContentVm : SambesiViewModel
{
    private AufgabeDto _aufgabeDto = new AufgabeDto();

    private IntervallDto _intervallDto = new IntervallDto();

    public abstract void Initialize(IList<IntervallSubTypAuswahlDto> intervallSubTypen, DateTime today);

    public AufgabeDto AufgabeDto
    {
        get => _aufgabeDto;
        set
        {
            _aufgabeDto.PropertyChanged -= ModelOnPropertyChanged;
            SetProperty(ref _aufgabeDto, value);
            _aufgabeDto.PropertyChanged += ModelOnPropertyChanged;
            IntervallDto = _aufgabeDto.IntervallDto;

            // A null property name signals that all properties changed, so subclasses can refresh
            // everything for the new task.
            ModelOnPropertyChanged(null, new PropertyChangedEventArgs(null));
        }
    }

    public IntervallDto IntervallDto
    {
        get => _intervallDto;
        private set
        {
            _intervallDto.PropertyChanged -= ModelOnPropertyChanged;
            SetProperty(ref _intervallDto, value);
            _intervallDto.PropertyChanged += ModelOnPropertyChanged;

            IntervallDtoSet();
        }
    }

    protected abstract void IntervallDtoSet();

    protected abstract void ModelOnPropertyChanged(object? sender, PropertyChangedEventArgs e);
}
