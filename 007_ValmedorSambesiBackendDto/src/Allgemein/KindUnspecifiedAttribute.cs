/*
 * Validation attribute that accepts null or a DateTime whose Kind is Unspecified, and fails for
 * Utc or Local values. Any value that is not a DateTime throws ArgumentException instead of
 * failing validation.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Allgemein;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public class KindUnspecifiedAttribute : ValidationAttribute
{
    public override bool IsValid(object? value)
    {
        if (value == null)
        {
            return true;
        }

        DateTime d;
        if (value is DateTime time)
        {
            d = time;
        }
        else
        {
            throw new ArgumentException($"value '{value}' ist kein DateTime");
        }

        switch (d.Kind)
        {
            case DateTimeKind.Unspecified:
                return true;
            case DateTimeKind.Utc:
                // The resource name is stored on this attribute instance before returning false,
                // so the localized message formatted afterwards names the Kind that failed.
                ErrorMessageResourceName = nameof(LokalisierungDto.DateTimeKindUtcNotAllowed);
                break;
            case DateTimeKind.Local:
                ErrorMessageResourceName = nameof(LokalisierungDto.DateTimeKindLocalNotAllowed);
                break;
            default:
                // Reached only for a Kind outside the three defined values.
                throw new ArgumentException("Unbekannte DateTimeKind: " + d.Kind, nameof(d.Kind));
        }

        ErrorMessageResourceType = typeof(LokalisierungDto);
        return false;
    }
}
