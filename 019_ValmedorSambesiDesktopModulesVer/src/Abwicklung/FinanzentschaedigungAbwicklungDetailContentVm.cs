/*
 * Drives the detail view of a financial compensation settlement by turning model changes into
 * warning flags, expander visibility and recalculated amounts. ModelOnPropertyChanged handles
 * every model change, while the injected indexing view model reports its indexed amount back
 * through a handler attached in the constructor and removed in Destroy. When a whole new model
 * arrives, the indexing view model is initialized with it and with OriginalAbwicklungStatusTypId.
 * The effective amount is only written while that original status is Inaktiv.
 */
using System.ComponentModel;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.strings;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public class FinanzentschaedigungAbwicklungDetailContentVm : DetailContentViewModel<FinanzentschaedigungAbwicklungDto>
{
    private readonly IValmedorStringLocalizer<LocVertragsmanagement> _stringLocalizer;
    private bool _showVertragsablaufWarning;
    private bool _showEntschaedigungInaktivWarning;
    private bool _showIndexExpander;
    private bool _showVerrechnungAufgrundNutzung;
    private string _vertragsablaufWarningText = string.Empty;
    /// <summary>
    /// Starts true so the planning section is visible until the repetition type is first evaluated.
    /// </summary>
    private bool _showPlanungExpander = true;

    public FinanzentschaedigungAbwicklungDetailContentVm(AbwicklungIndexierungContentVm abwicklungIndexierungContentVm,
        IValmedorStringLocalizer<LocVertragsmanagement> stringLocalizer)
    {
        AbwicklungIndexierungContentVm = abwicklungIndexierungContentVm;
        _stringLocalizer = stringLocalizer;
        AbwicklungIndexierungContentVm.PropertyChanged += AbwicklungIndexierungContentVmOnPropertyChanged;
    }

    public AbwicklungIndexierungContentVm AbwicklungIndexierungContentVm { get; }
    /// <summary>
    /// Set from outside; it gates every effective-amount update and is handed to the indexing view
    /// model on each model replacement.
    /// </summary>
    public EAbwicklungStatusTyp OriginalAbwicklungStatusTypId { get; set; }

    public bool ShowVertragsablaufWarning
    {
        get => _showVertragsablaufWarning; 
        set => SetProperty(ref _showVertragsablaufWarning, value);
    }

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

    public bool ShowPlanungExpander
    {
        get => _showPlanungExpander; 
        set => SetProperty(ref _showPlanungExpander, value);
    }

    public bool ShowIndexExpander
    {
        get => _showIndexExpander; 
        set => SetProperty(ref _showIndexExpander, value);
    }

    public bool ShowVerrechnungAufgrundNutzung
    {
        get => _showVerrechnungAufgrundNutzung; 
        set => SetProperty(ref _showVerrechnungAufgrundNutzung, value);
    }

    public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
    {
        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.NaechsteFaelligkeit))
            || propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.VertragsAblauf)))
        {
            var nextDate = Model.NaechsteFaelligkeit;
            var vertragsAblauf = Model.VertragsAblauf;

            // Warns only when both dates exist and the due date is strictly later, so equal dates
            // or a missing date clear the warning.
            ShowVertragsablaufWarning = nextDate is not null && vertragsAblauf is not null && nextDate > vertragsAblauf;
            // The text is filled whenever a contract end exists, even while the warning is hidden,
            // and cleared otherwise.
            VertragsablaufWarningText = vertragsAblauf is null ? string.Empty : _stringLocalizer["WarningVertragsablauf", Model.VertragsAblauf!.Value];
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.IsEntschaedigungAktiv)))
        {
            ShowEntschaedigungInaktivWarning = !Model.IsEntschaedigungAktiv;
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.EntschaedigungWiederholungTypId)))
        {
            // A one-off payment has no schedule, so planning is hidden only for Einmalig.
            ShowPlanungExpander = Model.EntschaedigungWiederholungTypId != EEntschaedigungWiederholungTyp.Einmalig;
        }

        // Reacts only to an edit of the agreed amount, not to a model replacement, and is the only
        // path that asks the indexing view model to recalculate.
        if (propertyChangedEventArgs.HasPropertyChanged(nameof(Model.VereinbarterBetrag)))
        {
            UpdateEffektiverBetrag(true);
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.Flaechennutzung)))
        {
            // Setting the agreed amount here reaches the branch above when the model reports that
            // change.
            UpdateVereinbarterBetrag();
        }
        
        if (propertyChangedEventArgs.HasModelChanged())
        {
            // On replacement the indexing view model is re-initialized before the effective amount
            // is read from it, without forcing an index recalculation.
            ShowIndexExpander = Model.Indexierung != null;
            AbwicklungIndexierungContentVm.Initialize(Model, OriginalAbwicklungStatusTypId);
            
            ShowVerrechnungAufgrundNutzung = Model.Flaechennutzung is not null;
            UpdateEffektiverBetrag(false);
        }
    }

    private void AbwicklungIndexierungContentVmOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.HasPropertyChanged(nameof(AbwicklungIndexierungContentVm.IndexierterBetrag)))
        {
            // Passing false reads the new indexed amount without asking the indexing view model to
            // recalculate again.
            UpdateEffektiverBetrag(false);
        }
    }

    private void UpdateVereinbarterBetrag()
    {
        // Needs both area and price per area; otherwise the agreed amount keeps its current value.
        // For example, an area of 120 at 5 per unit gives 600.
        if (Model.Flaechennutzung?.PreisProFlaeche is not null &&
            Model.Flaechennutzung.GenutzteFlaeche is not null)
        {
            Model.VereinbarterBetrag = Model.Flaechennutzung.GenutzteFlaeche.Value * Model.Flaechennutzung.PreisProFlaeche.Value;
        }
    }

    private void UpdateEffektiverBetrag(bool doIndexRecalculation = false)
    {
        // Any original status other than Inaktiv leaves EffektiverBetrag untouched.
        if (OriginalAbwicklungStatusTypId != EAbwicklungStatusTyp.Inaktiv)
            return;

        if (Model.Indexierung != null && doIndexRecalculation)
            AbwicklungIndexierungContentVm.UpdateIndexierterBetrag();
        
        // With indexing, the indexed amount is used, falling back to its type's default when null;
        // without indexing, the agreed amount is copied.
        Model.EffektiverBetrag = Model.Indexierung != null
            ? AbwicklungIndexierungContentVm.IndexierterBetrag.GetValueOrDefault()
            : Model.VereinbarterBetrag;
    }

    public override void Destroy()
    {
        base.Destroy();
        
        // Detaches the handler added in the constructor so the indexing view model stops calling
        // into this instance.
        AbwicklungIndexierungContentVm.PropertyChanged -= AbwicklungIndexierungContentVmOnPropertyChanged;
    }
}
