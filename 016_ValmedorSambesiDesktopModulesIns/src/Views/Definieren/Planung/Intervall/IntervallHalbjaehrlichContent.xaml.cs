/*
 * Supplies a view's code-behind and its view model, which derives from IntervallContentVm and
 * overrides three of its hooks with empty bodies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;

public sealed partial class IntervallHalbjaehrlichContent
{
    public IntervallHalbjaehrlichContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The cast runs on every read, so it returns null while DataContext is unset and throws
    /// InvalidCastException if another type is set.
    /// </summary>
    public IntervallHalbjaehrlichContentVm ViewModel => (IntervallHalbjaehrlichContentVm)DataContext;
}

public sealed class IntervallHalbjaehrlichContentVm : IntervallContentVm
{
    /// <summary>
    /// Both arguments are ignored.
    /// </summary>
    public override void Initialize(IList<IntervallSubTypAuswahlDto> intervallSubTypen, DateTime today)
    {
    }

    protected override void IntervallDtoSet()
    {
    }

    protected override void ModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }
}
