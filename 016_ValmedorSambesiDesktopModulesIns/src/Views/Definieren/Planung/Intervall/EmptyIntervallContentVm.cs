/*
 * Interval content view model with no behaviour of its own. Initialization, the hook for a newly
 * set interval and model change handling all do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;

public class EmptyIntervallContentVm : IntervallContentVm
{
    public override void Initialize(IList<IntervallSubTypAuswahlDto> intervallSubTypen, DateTime today)
    {
    }

    protected override void IntervallDtoSet()
    {
    }

    protected override void ModelOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
    }
}
