/*
 * Base for bindable DTOs that combines property-change notification, a dirty flag and per-property
 * validation errors. Setters call SetProperty, which stores the value, sets HasChanges and raises
 * PropertyChanged. SetPropertyAndValidate also runs that property's DataAnnotations attributes
 * through Validate. Errors sit in a dictionary keyed by property name, are replaced as a whole on
 * each validation, and are reported through ErrorsChanged and GetErrors. Derived classes can drop
 * errors for single properties via CanAddValidationErrorsForProperty, and a parent can copy a
 * child's errors under one of its own property names with SetChildErrors.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto;

public abstract class BindableBaseDto : BaseDto, INotifyPropertyChanged, INotifyDataErrorInfo
{
    private readonly Dictionary<string, List<string>> _validationErrors = [];

    [JsonIgnore]
    protected virtual IDictionary<string, List<string>> ValidationErrors => _validationErrors;

    /// <summary>
    /// A key exists only while its property has stored errors, so HasErrors is just a check for any
    /// key.
    /// </summary>
    [JsonIgnore]
    public virtual bool HasErrors => ValidationErrors.Any();

    /// <summary>
    /// Set by every effective SetProperty and by SetChildChanges, and cleared only by ResetChanges,
    /// so it stays true even after a value is set back to its original.
    /// </summary>
    [JsonIgnore]
    [NotMapped]
    public bool HasChanges { get; private set; }

    //https://github.com/dotnet/maui/issues/4998
    public event PropertyChangedEventHandler PropertyChanged = (_, _) => { };

    /// <summary>
    /// Both events start with a no-op handler, so they can be raised without any subscriber.
    /// </summary>
    public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = (_, _) => { };

    protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string? propertyName = null)
    {
        // When the values are equal, the method returns false and neither HasChanges nor
        // PropertyChanged is touched. It uses T's default equality, so a collection type that does
        // not override Equals counts as changed only when a different instance is assigned.
        if (EqualityComparer<T>.Default.Equals(storage, value))
        {
            return false;
        }

        storage = value;

        HasChanges = true;

        RaisePropertyChanged(propertyName);

        return true;
    }

    protected bool SetPropertyAndValidate<T>(ref T storage, T value, [CallerMemberName] string? propertyName = null)
    {
        bool propertyChanged = SetProperty(ref storage, value, propertyName);
        // Validation runs only on an actual change, so assigning the same invalid value again does
        // not refresh its errors.
        if (propertyChanged)
        {
            Validate(value, propertyName);
        }

        return propertyChanged;
    }

    protected void RaisePropertyChanged([CallerMemberName] string? propertyName = null)
    {
        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
    }

    protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
    {
        PropertyChanged?.Invoke(this, args);
    }

    protected void Validate(object? value, [CallerMemberName] string? propertyName = null)
    {
        if (propertyName == null)
        {
            throw new ArgumentException("PropertyName darf nicht null sein", nameof(propertyName));
        }

        // Old errors are removed first, so a now-valid value, or a property that
        // CanAddValidationErrorsForProperty refuses, ends up with no entry.
        if (ValidationErrors.ContainsKey(propertyName))
        {
            ValidationErrors.Remove(propertyName);
        }

        var vc = new ValidationContext(this) { MemberName = propertyName };
        List<ValidationResult> results = new();

        // The value passed in is checked against the attributes of the property named in the
        // context, not against the stored field.
        bool valid = Validator.TryValidateProperty(value, vc, results);
        if (!valid && CanAddValidationErrorsForProperty(propertyName))
        {
            ValidationErrors[propertyName] = results.Select(x => x.ErrorMessage).ToList()!;
        }

        // Raised on every call, even when the errors did not change, so bound views always query
        // GetErrors again.
        OnErrorsChanged(propertyName);
    }

    /// <summary>
    /// Empty by default; KontaktDto overrides it to revalidate a property explicitly.
    /// </summary>
    public virtual void ValidateAll()
    {
    }

    /// <summary>
    /// Raise Error Event.
    /// </summary>
    protected void OnErrorsChanged([CallerMemberName] string? propertyName = null)
    {
        ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Add validation errors.
    /// </summary>
    private void AddValidationErrors(string propertyName, List<string> errors)
    {
        // Both branches leave no entry when errors is empty or the property is refused, so passing
        // an empty list clears the property's errors.
        if (!ValidationErrors.ContainsKey(propertyName))
        {
            if (errors.Any() && CanAddValidationErrorsForProperty(propertyName))
            {
                ValidationErrors.Add(propertyName, errors);
            }
        }
        else
        {
            // errors with the name already exist, remove old ones
            ValidationErrors.Remove(propertyName);

            if (errors.Any() && CanAddValidationErrorsForProperty(propertyName))
            {
                ValidationErrors.Add(propertyName, errors);
            }
        }

        OnErrorsChanged(propertyName);
    }

    /// <summary>
    /// Returns errors.
    /// </summary>
    public IEnumerable GetErrors(string? propertyName)
    {
        // A null or empty name, or a property without errors, yields an empty list rather than
        // null.
        if (!string.IsNullOrEmpty(propertyName) && ValidationErrors.ContainsKey(propertyName))
        {
            return ValidationErrors[propertyName];
        }
        else
        {
            return new List<object>();
        }
    }

    public void ResetChanges()
    {
        HasChanges = false;
    }

    /// <summary>
    /// Lets a parent mark itself changed and notify under propertyName when a nested object
    /// changed, without going through SetProperty.
    /// </summary>
    public void SetChildChanges(string propertyName)
    {
        HasChanges = true;

        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Fügt die Fehler des Child-Objektes dem propertyName-Fehler hinzu.
    /// </summary>
    /// <param name="propertyName">Name des Fehlers auf diesem Objekt.</param>
    /// <param name="child">Child-Objekt, dessen Fehler hinzugefügt werden sollen.</param>
    public void SetChildErrors(string propertyName, BindableBaseDto child)
    {
        // Flattens the child's messages from all of its properties into one list. A child without
        // errors gives an empty list, which clears this property's entry.
        var errors = child.ValidationErrors.SelectMany(x => x.Value).ToList();

        AddValidationErrors(propertyName, errors);
    }

    /// <summary>
    /// Wird von Valmedor-Code bei der Validierung von Properties benutzt.
    /// Kann bei MultiEdit von abgeleiteten Klassen genutzt werden, um Properties, die nicht validiert werden sollen, nicht in ErrorMessages zu übernehmen.
    /// </summary>
    protected virtual bool CanAddValidationErrorsForProperty(string propertyName) => true;
}
