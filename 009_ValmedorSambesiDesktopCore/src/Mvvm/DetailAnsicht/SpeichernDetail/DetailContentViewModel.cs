using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

using Valmedor.SambesiBackend.Dto;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

public class DetailContentViewModel<TDto> : SambesiViewModel where TDto : BindableBaseDto, new()
{
    private readonly ObservableCollection<string> _validationErrors;

    /// <summary>
    /// Starts with an empty record so the setter below always has a previous model to unsubscribe
    /// from.
    /// </summary>
    private TDto _model = new();

    public DetailContentViewModel()
    {
        _validationErrors = new ObservableCollection<string>();
    }

    public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate
    {
    };

    public event EventHandler<PropertyChangedEventArgs> DtoPropertyChanged = delegate
    {
    };

    public ObservableCollection<string> ValidationErrors => _validationErrors;

    public TDto Model
    {
        get => _model;
        // A null value throws when its events are subscribed.
        set
        {
            // Handlers move from the old model to the new one, so events from a replaced record no
            // longer reach this view model.
            Model.ErrorsChanged -= ModelErrorsChanged;
            value.ErrorsChanged += ModelErrorsChanged;

            Model.PropertyChanged -= ModelOnPropertyChanged;
            value.PropertyChanged += ModelOnPropertyChanged;

            SetProperty(ref _model, value);

            // Validating fills the error list for the new record at once, before the user edits
            // anything.
            Model.ValidateAll();

            // Change tracking is reset after validation, so a freshly set record does not count as
            // modified.
            Model.ResetChanges();

            // A null property name signals that all properties may have changed, so listeners
            // refresh everything.
            ModelOnPropertyChanged(this, new PropertyChangedEventArgs(null));
        }
    }

    /// <summary>
    ///     haupt eventhandler für die Dto Property Veränderungen,
    ///     Einsatz als protected event um mit dem Ereignis zu arbeiten
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        DtoPropertyChanged.Invoke(this, e);
        ModelOnPropertyChanged(e);
    }

    /// <summary>
    ///     für Dto Property-Veränderungen, im Content-ViewModel einbinden
    /// </summary>
    /// <param name="propertyChangedEventArgs"></param>
    public virtual void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
    {
    }

    /// <summary>
    ///     Validierungen bei Datenänderungen ausführen und in die Auflistung validationErrors schreiben
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ModelErrorsChanged(object sender, DataErrorsChangedEventArgs e)
    {
        // A null property name is turned into an empty string, which then matches only entries
        // stored without a property name.
        ErrorsChanged?.Invoke(this, e);

        var propertyName = e.PropertyName ?? string.Empty;

        // The current errors are read before the old ones are removed, so the list is rebuilt from
        // the model's state.
        var newErrors = _model.GetErrors(propertyName).OfType<string>().ToList();

        RemoveErrorsForProperty(propertyName);

        AddValidationErrors(propertyName, newErrors);
    }

    private void RemoveErrorsForProperty(string propertyName)
    {
        // Entries are matched by the full "Property: " prefix, so only errors of this property are
        // removed; the list is copied first so it can be changed while looping.
        foreach (var itemToRemove in
                 ValidationErrors
                    .Where(x => x.StartsWith(propertyName + ": ")).ToList())
        {
            ValidationErrors.Remove(itemToRemove);
        }
    }

    private void AddValidationErrors(string propertyName, List<string> newErrors)
    {
        // Each message is stored as "Property: message"; for example "Name: must not be empty". An
        // identical entry already present is skipped.
        ValidationErrors.AddRange(newErrors
            .Select(errStr => $"{propertyName}: {errStr}")
            .Where(newErrorMsg => !ValidationErrors.Contains(newErrorMsg)));
    }

    public virtual bool HasErrors => Model.HasErrors;

    protected void AddValidationError(string validationError)
    {
        if (!ValidationErrors.Contains(validationError))
        {
            ValidationErrors.Add(validationError);
        }
    }

    protected void RemoveValidationError(string validationError) => ValidationErrors.Remove(validationError);

    private bool _isReadonly;

    /// <summary>
    /// True once the content is shown read-only (ReadonlyDetailViewModel).
    /// </summary>
    public bool IsReadonly
    {
        get => _isReadonly;
        private set => SetProperty(ref _isReadonly, value);
    }

    public virtual void GoToReadonlyMode()
    {
        IsReadonly = true;
    }

    /// <summary>
    /// Detaches from the model and clears the errors when the detail closes for good.
    /// </summary>
    public virtual void DestroyContent()
    {
        Model.ErrorsChanged -= ModelErrorsChanged;
        Model.PropertyChanged -= ModelOnPropertyChanged;
        ValidationErrors.Clear();
        Destroy();
    }

    public virtual Task InitializeAsync()
    {
        return Task.CompletedTask;
    }
}
