/*
 * Derives a computed amount, warning flags, warning text and visibility switches for the view from
 * a settlement DTO held in Model. ModelOnPropertyChanged checks each relevant property name with
 * HasModelOrPropertyChanged and recomputes only the state that depends on it, assigning the
 * results to bindable properties through SetProperty. The warning text for contract expiry is
 * built from the injected localizer.
 */
using System.ComponentModel;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public class SachArbeitsentschaedigungAbwicklungDetailContentVm : DetailContentViewModel<SachArbeitsentschaedigungAbwicklungDto>
{
    /// <summary>
    /// Supplies the localized expiry warning, formatted with the contract expiry date.
    /// </summary>
    private readonly IValmedorStringLocalizer<LocVertragsmanagement> _stringLocalizer;
    private bool _showVertragsablaufWarning;
    private bool _showEntschaedigungInaktivWarning;
    private bool _showBezogeneMengeWarning;

    public SachArbeitsentschaedigungAbwicklungDetailContentVm(
        IValmedorStringLocalizer<LocVertragsmanagement> stringLocalizer)
    {
        _stringLocalizer = stringLocalizer;
    }

    public bool ShowVertragsablaufWarning
    {
        get => _showVertragsablaufWarning;
        set => SetProperty(ref _showVertragsablaufWarning, value);
    }

    private string _vertragsablaufWarningText = string.Empty;

    public string VertragsablaufWarningText
    {
        get => _vertragsablaufWarningText;
        set => SetProperty(ref _vertragsablaufWarningText, value);
    }

    public bool ShowEntschaedigungInaktivWarning
    {
        get => _showEntschaedigungInaktivWarning;
        set => SetProperty(ref _showEntschaedigungInaktivWarning, value);
    }

    public bool ShowBezogeneMengeWarning
    {
        get => _showBezogeneMengeWarning;
        set => SetProperty(ref _showBezogeneMengeWarning, value);
    }

    private bool _isNumberBoxWithTwoDecimalsVisible;
    /// <summary>
    /// Starts as visible and stays so until a status or repetition change is first evaluated.
    /// </summary>
    private bool _showPlanungExpander = true;

    public bool IsNumberBoxWithTwoDecimalsVisible
    {
        get => _isNumberBoxWithTwoDecimalsVisible;
        set => SetProperty(ref _isNumberBoxWithTwoDecimalsVisible, value);
    }

    public bool ShowPlanungExpander
    {
        get => _showPlanungExpander;
        set => SetProperty(ref _showPlanungExpander, value);
    }

    public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
    {
        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.BezogeneMenge)))
        {
            // The effective amount is quantity times unit price, for example 3 * 12.50 = 37.50,
            // and is recalculated only when the quantity changes.
            Model.EffektiverBetrag = Model.BezogeneMenge * Model.BetragProEinheit;
            // The warning appears only when the drawn quantity is strictly greater than the agreed
            // one, so 5 against 4 warns and 4 against 4 does not.
            ShowBezogeneMengeWarning = Model.BezogeneMenge > Model.VereinbarteMenge;
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.NaechsteFaelligkeit)) ||
            propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.VertragsAblauf)))
        {
            // With VertragsAblauf null, C# lifted comparison yields false, so no warning is shown.
            ShowVertragsablaufWarning = Model.NaechsteFaelligkeit > Model.VertragsAblauf;
            // The text is empty when there is no expiry date; otherwise it is the localized
            // message with the date as its argument.
            VertragsablaufWarningText = !Model.VertragsAblauf.HasValue
                ? string.Empty
                : _stringLocalizer["WarningVertragsablauf", Model.VertragsAblauf];
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.IsEntschaedigungAktiv)))
        {
            ShowEntschaedigungInaktivWarning = !Model.IsEntschaedigungAktiv;
        }
        
        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.EntschaedigungTypId)))
        {
            // Type ids other than these two match no case and leave the current visibility
            // unchanged.
            switch (Model.EntschaedigungTypId)
            {
                case (int)EEntschaedigungTyp.Sachentschaedigung:
                    IsNumberBoxWithTwoDecimalsVisible = false;
                    break;
                case (int)EEntschaedigungTyp.Arbeitsentschaedigung:
                    IsNumberBoxWithTwoDecimalsVisible = true;
                    break;
            }
        }

        if (propertyChangedEventArgs.HasModelOrPropertiesChanged(nameof(Model.AbwicklungStatusTypId), nameof(Model.EntschaedigungWiederholungTypId)))
        {
            // The expander shows only for non-one-off compensation while the settlement is in
            // progress; either condition failing hides it.
            ShowPlanungExpander = Model.EntschaedigungWiederholungTypId != EEntschaedigungWiederholungTyp.Einmalig && Model.AbwicklungStatusTypId == EAbwicklungStatusTyp.InBearbeitung;
        }
    }
}
