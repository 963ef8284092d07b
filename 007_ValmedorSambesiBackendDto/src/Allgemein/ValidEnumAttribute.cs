/*
 * Checks that a property holding an enum, or an IEnumerable of an enum, contains only defined
 * members, optionally limited to a fixed list of allowed values. The list is checked once in the
 * constructor, so a wrong attribute argument throws when the attribute is created, not during
 * validation. IsValid finds the property's declared type by reflection from the validation
 * context, unwraps Nullable, then runs CheckValue on the single value or on each element. A null
 * value always passes, and for a collection the first failing element decides the result.
 */
using System.Collections;
using System.Collections.Immutable;
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Allgemein;

[AttributeUsage(AttributeTargets.Property)]
public class ValidEnumAttribute : ValidationAttribute
{
  /// <summary>
  /// Empty means only "defined in the enum" is checked, with no further restriction.
  /// </summary>
  public IImmutableList<object> LegalValues { get; }

  /// <summary>
  /// Without a resource name the default validation message is used and any defined value is accepted.
  /// </summary>
  public ValidEnumAttribute()
  {
    LegalValues = ImmutableList<object>.Empty;
  }

  public ValidEnumAttribute(string                                                         errorMessageResourceNameFromLokalisierungDto,
                            params object[]                                                legalValues)
  {
    // Each allowed value must itself be a defined enum member, so a cast number such as
    // (EStatus)99 is rejected here.
    foreach (var legalValue in legalValues)
    {
      var enumType = legalValue.GetType();
      if (!enumType.IsEnum) throw new ArgumentException($"{enumType} ist kein Enum-Typ");
      if (!enumType.IsEnumDefined(legalValue)) throw new ArgumentException($"'{legalValue}' ist kein definierter Wert in {enumType}");
    }

    // The error text is taken from the LokalisierungDto resources by the given name.
    ErrorMessageResourceType = typeof(LokalisierungDto);
    ErrorMessageResourceName = errorMessageResourceNameFromLokalisierungDto;
    LegalValues = legalValues.ToImmutableList();
  }

  protected override ValidationResult? IsValid(object?                      value,
                                               ValidationContext            validationContext)
  {
    // The declared property type is needed because the value may be null or a collection, so its
    // runtime type cannot be relied on.
    var propertyName = validationContext.MemberName ?? throw new Exception("Property nicht gefunden");
    var propertyType = validationContext.ObjectType.GetProperty(propertyName)?.PropertyType ?? throw new Exception("PropertyType nicht gefunden");
    // For example, EStatus? becomes EStatus, while a non-nullable EStatus is returned unchanged.
    var propertyTypeField = GetNonNullableType(propertyType);

    if (propertyTypeField.IsEnum)
    {
      if (value == null) return ValidationResult.Success;
      return CheckValue(validationContext, propertyTypeField, propertyName, value);
    }
    else if (IsIEnumerableOfT(propertyTypeField))
    {
      // For List<EStatus> this yields EStatus, the type each element is checked against.
      var enumType = propertyTypeField.GetGenericArguments().FirstOrDefault();
      if (enumType is not { IsEnum: true }) throw new ArgumentException("PropertyType muss ein Enum oder IEnumerable<Enum> sein!");

      if (value == null) return ValidationResult.Success;

      foreach (var item in (IEnumerable)value)
      {
        var result = CheckValue(validationContext, enumType, propertyName, item);
        if (result != ValidationResult.Success) return result;
      }

      return ValidationResult.Success;
    }
    else
      throw new ArgumentException("PropertyType muss ein Enum oder IEnumerable<Enum> sein!");
  }

  private ValidationResult? CheckValue(ValidationContext   validationContext,
                                       Type                propertyTypeField,
                                       string              propertyName,
                                       object              value)
  {
    // With LegalValues {A, B} and the defined value C, the first check passes and the second
    // fails.
    if (!propertyTypeField.IsEnumDefined(value))  return ValidationFailed(validationContext, propertyName);
    if (LegalValues.Any() && !LegalValues.Contains(value)) return ValidationFailed(validationContext, propertyName);
    return ValidationResult.Success;
  }

  private ValidationResult? ValidationFailed(ValidationContext   validationContext,
                                             string              propertyName)
  {
    // Passing the property name as the member list ties the error to that property.
    return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { propertyName });
  }

  private static Type GetNonNullableType(Type type)
  {
    return Nullable.GetUnderlyingType(type) ?? type;
  }

  private static bool IsIEnumerableOfT(Type type)
  {
    // The type itself is appended because GetInterfaces on IEnumerable<T> does not list
    // IEnumerable<T>.
    return type.GetInterfaces().Append(type).Any(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>));
  }
}
