using System.Collections;
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto;

/// <summary>
/// Restricts an enum property, or an IEnumerable of enums, to defined values and optionally to an
/// explicit whitelist.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class ValidEnumAttribute : ValidationAttribute
{
    private readonly object[] _legalValues;

    /// <summary>
    /// Bad arguments throw when the attribute is built, which surfaces at reflection time rather
    /// than during validation.
    /// </summary>
    public ValidEnumAttribute(string errorMessageResourceNameFromLokalisierungDto, params object[] legalValues)
    {
        // Every allowed value must be a defined member of its own enum type; the element types are
        // not checked against each other.
        foreach (object legalValue in legalValues)
        {
            Type legalValueType = legalValue.GetType();
            if (!legalValueType.IsEnum)
            {
                throw new ArgumentException($"{legalValueType} ist kein Enum-Typ");
            }

            if (!legalValueType.IsEnumDefined(legalValue))
            {
                throw new ArgumentException($"'{legalValue}' ist kein definierter Wert in {legalValueType}");
            }
        }

        ErrorMessageResourceType = typeof(LokalisierungDto);
        ErrorMessageResourceName = errorMessageResourceNameFromLokalisierungDto;
        _legalValues = legalValues;
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        // Name des geprüften Feldes im Form Property
        string propertyName = validationContext.MemberName ?? throw new Exception("Property nicht gefunden");

        // Typ des geprüften Feldes insg. (bei List<> wäre der Typ von PropertyTypeEnum auch wieder List<>, nicht das ein Schluessel oder Enum enthalten ist.)
        Type propertyType = validationContext.ObjectType.GetProperty(propertyName)?.PropertyType ?? throw new Exception("PropertyType nicht gefunden");

        //der typ der bei einer liste in IEnumerable<PropertyTypeEnum> enthalten ist
        Type propertyTypeEnum = GetNonNullableType(propertyType);



        // wenn ist Enum
        if (propertyTypeEnum.IsEnum)
        {
            // wenn nicht ist nullable
            if (value == null)
            {
                // Null counts as valid; a non-nullable enum property cannot be null anyway.
                return ValidationResult.Success;
            }

            return CheckValue(validationContext, propertyTypeEnum, propertyName, value);
        }


        // wenn eine liste mit enum gelifert wird
        if (IsIEnumerableOfT(propertyTypeEnum))
        {
            // Extrahiere den generischen Typ T aus IEnumerable<T>
            // des ist der konkret enum typ der bei einer liste in IEnumerable<PropertyTypeEnum> enthalten ist
            Type? enumType = propertyTypeEnum.GetGenericArguments().FirstOrDefault();
            // Only the first generic argument of the collection type is checked, so it must itself
            // be an enum.
            if (enumType?.IsEnum != true)
            {
                throw new ArgumentException("PropertyType muss ein Enum oder IEnumerable<Enum> sein!");
            }

            if (value == null)
            {
                return ValidationResult.Success;
            }

            // Konvertiere das Objekt in ein IEnumerable
            var e = value as IEnumerable;

            // Stops at the first invalid element and reports only that one failure.
            foreach (object oneValue in e!)
            {

                ValidationResult? r = CheckValue(validationContext, enumType, propertyName, oneValue);
                if (r != ValidationResult.Success)
                {
                    return r;
                }
            }

            return ValidationResult.Success;
        }

        // wenn property weder enum noch ienumerable<enum> ist
        throw new ArgumentException("PropertyType muss ein Enum oder IEnumerable<Enum> sein!");

    }

    /// <summary>
    /// Definedness is checked first; the whitelist applies only when at least one legal value was
    /// given.
    /// </summary>
    private ValidationResult? CheckValue(ValidationContext validationContext, Type propertyTypeField, string propertyName, object value)
    {
        if (!propertyTypeField.IsEnumDefined(value))
        {
            return ValidationFailed(validationContext, propertyName);
        }

        // Contains uses boxed equality, so the whitelist values must be of the same enum type as
        // the value being checked.
        if (_legalValues.Any() && !_legalValues.Contains(value))
        {
            return ValidationFailed(validationContext, propertyName);
        }

        return ValidationResult.Success;
    }

    private ValidationResult ValidationFailed(ValidationContext validationContext, string propertyName)
        => new(FormatErrorMessage(validationContext.DisplayName), new[] { propertyName });

    private static Type GetNonNullableType(Type type)
        => Nullable.GetUnderlyingType(type) ?? type;

    /// <summary>
    /// Looks at the type itself and its implemented interfaces, so a type that is exactly
    /// IEnumerable&lt;T&gt; itself is matched too.
    /// </summary>
    private static bool IsIEnumerableOfT(Type type) =>
        type.GetInterfaces().Append(type).Any(x =>
            x.IsGenericType &&
            x.GetGenericTypeDefinition() == typeof(IEnumerable<>));
}
