/*
 * Validation attribute that accepts null or a DateTime whose Kind is Unspecified, and rejects Utc
 * and Local values with a localized message for each kind. A value that is not a DateTime, or an
 * unknown kind, throws instead of failing validation.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = false)]
public class KindUnspecifiedAttribute : ValidationAttribute
{
    public override bool IsValid(object? value)
    {
        if (value is null)
        {
            return true;
        }

        if (value is not DateTime valueAsDateTime)
        {
            throw new ArgumentException($"value '{value}' ist kein DateTime");
        }

        switch (valueAsDateTime.Kind)
        {
            case DateTimeKind.Unspecified:
                return true;

            case DateTimeKind.Utc:
                // The resource name is written onto the attribute instance during the check, so
                // the message reflects the kind seen in the most recent failed check.
                ErrorMessageResourceName = nameof(LokalisierungDto.DateTimeKindUtcNotAllowed);
                break;

            case DateTimeKind.Local:
                ErrorMessageResourceName = nameof(LokalisierungDto.DateTimeKindLocalNotAllowed);
                break;

            default:
                throw new ArgumentException($"Unbekannte DateTimeKind: {valueAsDateTime.Kind}", nameof(DateTime.Kind));
        }

        ErrorMessageResourceType = typeof(LokalisierungDto);
        return false;
    }
}
