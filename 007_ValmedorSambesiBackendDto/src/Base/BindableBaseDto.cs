/*
 * Gives DTOs change notification, change tracking and per-property validation errors for data
 * binding. Setters call SetProperty, which writes the field only when the value differs, sets
 * HasChanges and raises PropertyChanged. SetPropertyAndValidate also runs Validate after a real
 * change. Validate checks the property's DataAnnotations against the new value and replaces that
 * property's entry in the error dictionary, which feeds HasErrors and GetErrors. A parent can take
 * over a child's state through SetChildChanges and SetChildErrors.
 */
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Base;

/// <summary>
/// Konvention
/// Damit Properties, die im Code implementiert sind und deshalb von SharedDto.cs nicht erkannt werden,
/// im Dart Code erscheinen, muss im Kommentar folgendes stehen:
/// /// DartField(DartFieldType.String, DartFieldFormat.Raw)
/// bzw. für Liste
/// /// DartField(DartFieldType.Dynamic, DartFieldFormat.List)
/// </summary>
public abstract class BindableBaseDto : BaseDto, INotifyPropertyChanged, INotifyDataErrorInfo
{
    
    /// <summary>
    /// Keys exist only while a property has messages, so HasErrors is true exactly when some
    /// property has recorded errors.
    /// </summary>
    private readonly Dictionary<string, List<string>> _validationErrors = new();

    #region helper_methods

    [JsonIgnore]
    protected IDictionary<string, List<string>> ValidationErrors => _validationErrors;
    
    [JsonIgnore] public bool HasErrors => ValidationErrors.Any();

    [JsonIgnore][NotMapped] public bool HasChanges { get; private set; }

    protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string? propertyName = null)
    {
        // Default equality decides. For an equal value nothing is written, HasChanges stays as it
        // was, no event fires, and the method returns false.
        if (EqualityComparer<T>.Default.Equals(storage, value))
        {
            return false;
        }

        storage = value;
        // Stays true until ResetChanges; assigning the original value back does not clear it.
        HasChanges = true;
        RaisePropertyChanged(propertyName);
        return true;
    }

    protected bool SetPropertyAndValidate<T>(ref T storage, T value, [CallerMemberName] string? propertyName = null)
    {
        var changed = SetProperty(ref storage, value, propertyName);

        if (changed)
        {
            // Validation runs only on a real change, so assigning an equal value keeps the
            // previous error state.
            Validate(value, propertyName);
        }

        return changed;
    }

    protected void RaisePropertyChanged([CallerMemberName] string? propertyName = null) =>
        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));

    protected void OnPropertyChanged(PropertyChangedEventArgs args)
    {
        PropertyChanged?.Invoke(this, args);
    }

    /// <summary>
    /// Stellt sicher, dass alle Properties validiert werden
    /// </summary>
    public virtual void ValidateAll()
    {
    }
    
    protected void Validate(object? value, [CallerMemberName] string? propertyName = null)
    {
        if (propertyName == null)
            throw new ArgumentException("PropertyName darf nicht null sein", nameof(propertyName));

        // Old messages are dropped first, so a value that is now valid clears the property's
        // errors.
        if (ValidationErrors.ContainsKey(propertyName))
            ValidationErrors.Remove(propertyName);

        // Validator reads the attributes of the property named MemberName on this instance, so
        // propertyName must match a real property or TryValidateProperty throws.
        ValidationContext validationContext = new(this) { MemberName = propertyName };
        List<ValidationResult> results = new();

        var valid = Validator.TryValidateProperty(value, validationContext, results);

        // Messages are kept only if the subclass allows it; MultiEditBaseDto refuses them for
        // properties listed as non-validated.
        if (!valid && CanAddValidationErrorsForProperty(propertyName))
            ValidationErrors[propertyName] = results.Select(x => x.ErrorMessage!).ToList();

        // Fires even when nothing changed, so listeners simply query GetErrors again.
        OnErrorsChanged(propertyName);
    }

    protected void OnErrorsChanged([CallerMemberName] string? propertyName = null) =>
        ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));

    #endregion

    #region notification
    /// <summary>
    /// Both events start with an empty handler, so raising them with no subscribers does nothing.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged = (_, _) => { };

    public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = (_, _) => { };

    #endregion

    /// <summary>
    /// Replaces the property's entry with the given list; an empty list or a refused property just
    /// removes it. Used only by SetChildErrors.
    /// </summary>
    private void AddValidationErrors(string propertyName, List<string> errors)
    {
        if (!ValidationErrors.ContainsKey(propertyName))
        {
            if (errors.Any() && CanAddValidationErrorsForProperty(propertyName))
                ValidationErrors.Add(propertyName, errors);
        }
        else
        {
            ValidationErrors.Remove(propertyName);
            if (errors.Any() && CanAddValidationErrorsForProperty(propertyName))
                ValidationErrors.Add(propertyName, errors);
        }

        OnErrorsChanged(propertyName);
    }

    public IEnumerable GetErrors(string? propertyName)
    {
        // Returns the stored list itself for a known property, and a new empty list for a null,
        // empty or error-free name.
        if (!string.IsNullOrEmpty(propertyName) && ValidationErrors.ContainsKey(propertyName))
        {
            return ValidationErrors[propertyName];
        }

        return new List<object>();
    }

    /// <summary>
    /// Setzt den Zustand von HasChanges wieder auf false.
    /// </summary>
    public void ResetChanges()
    {
        HasChanges = false;
    }

    /// <summary>
    /// Markiert das Dto als geändert und löst PropertyChanged für die angegebene Property aus.
    /// </summary>
    public void SetChildChanges(string propertyName)
    {
        HasChanges = true;
        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Flattens all of the child's messages, across its properties, into one entry under
    /// propertyName. For example, two errors on A and one on B give three messages.
    /// </summary>
    public void SetChildErrors(string propertyName, BindableBaseDto child)
    {
        AddValidationErrors(propertyName,
            child.ValidationErrors.SelectMany(x => x.Value).ToList());
    }

    /// <summary>
    /// The default allows every property; MultiEditBaseDto narrows it.
    /// </summary>
    protected virtual bool CanAddValidationErrorsForProperty(string propertyName)
    {
        return true;
    }
}
