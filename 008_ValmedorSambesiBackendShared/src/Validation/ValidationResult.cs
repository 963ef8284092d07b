using System;
using System.Collections.Generic;
using System.Linq;

namespace Valmedor.SambesiBackend.Shared.Validation;

/// <summary>
/// Das Ergebnis einer Validierung: gültig, wenn keine Fehlermeldung vorliegt.
/// </summary>
public class ValidationResult
{
    /// <summary>
    /// Das Ergebnis einer erfolgreichen Validierung.
    /// </summary>
    public static ValidationResult Success { get; } = new ValidationResult();

    /// <summary>
    /// Die Fehlermeldungen der Validierung.
    /// </summary>
    public IReadOnlyList<string> Errors { get; }

    /// <summary>
    /// Gibt an, ob die Validierung erfolgreich war.
    /// </summary>
    public bool IsValid => Errors.Count == 0;

    public ValidationResult(params string[] errors)
    {
        Errors = errors?.Where(e => !string.IsNullOrEmpty(e)).ToList() ?? new List<string>();
    }

    public override string ToString()
    {
        return IsValid ? "Valid" : $"Invalid:{Environment.NewLine}{string.Join(Environment.NewLine, Errors)}";
    }
}
