/*
 * Validation attribute that accepts null or a DateTime whose Kind is Utc, and fails for Local or
 * Unspecified values. Any value that is not a DateTime throws ArgumentException.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Allgemein;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public class KindUtcAttribute : ValidationAttribute
{
    public override bool IsValid(object? value)
    {
        if(value == null)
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

        if (d.Kind == DateTimeKind.Utc)
        {
            return true;
        }

        // Set on the instance before returning false so the framework formats the localized
        // message afterwards.
        ErrorMessageResourceName = nameof(LokalisierungDto.DateTimeKindOnlyUtcAllowed);
        ErrorMessageResourceType = typeof(LokalisierungDto);

        return false;
    }
}
