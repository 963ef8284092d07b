using System;
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Shared.Validation;

/// <summary>
/// Das Ergebnis der Validierung einer Entität.
/// </summary>
/// <typeparam name="T">Der Typ der Entität.</typeparam>
public class EntityValidationResult<T> where T : class
{
    /// <summary>
    /// Die Entität, die validiert wurde. Dieses Feld darf nur gelesen werden, wenn <see cref="IsValid"/> true ist.<br />
    /// <see cref="IsValid"/> kann genutzt werden, um auf null-Werte zu prüfen.
    /// </summary>
    private readonly T _entity;
    
    /// <summary>
    /// Gibt an, ob die Entität gültig ist.
    /// </summary>
    [MemberNotNullWhen(true, nameof(Entity))]
    public bool IsValid => ValidationResult.IsValid;

    /// <summary>
    /// Gibt die Entität zurück, die validiert wurde.
    /// </summary>
    public T Entity => IsValid ? _entity : null;

    /// <summary>
    /// Die Details der Validierung.
    /// </summary>
    public ValidationResult ValidationResult { get; }
    
    /// <summary>
    /// Erstellt ein neues Validierungsergebnis.
    /// </summary>
    /// <param name="entity">Die Entität, die validiert wurde.<br />
    /// Wenn die Validierung erfolgreich war (<paramref name="validationResult"/> <see cref="ValidationResult.IsValid"/> ist true),
    /// muss die Entität übergeben werden (also nicht null sein).</param>
    /// <param name="validationResult">Das Ergebnis der Validierung.<br />
    /// <see cref="ValidationResult.Success"/> ist in den meisten Fällen nicht direkt anwendbar, da der Typparameter ungleich null sein muss.<br />
    /// In diesem Fall sollte der Konstruktor, der nur die Entität als Parameter übergibt, verwendet werden, da dieser automatisch auf <see cref="ValidationResult.Success"/> setzt.</param>
    public EntityValidationResult(T entity, ValidationResult validationResult)
    {
        // A null entity is only allowed with a failed result, so a successful result always
        // carries an entity and the MemberNotNullWhen promise on IsValid holds.
        if (validationResult.IsValid && entity == null)
        {
            // Passing null to the single-argument constructor lands here, because that constructor
            // sets the result to Success.
            throw new ArgumentException("Bei einem ValidationResult.Success darf die Entity nicht null sein. Falscher Konstruktor verwendet?");
        }
        // The entity is kept even when validation failed, but Entity hides it behind IsValid, so
        // callers never see an entity that failed validation.
        _entity = entity;
        
        // IsValid reads this result on every access, so the outcome stays as it was when the
        // instance was built.
        ValidationResult = validationResult;
    }

    /// <summary>
    /// Erstellt ein neues Validierungsergebnis, bei dem die Entität erfolgreich validiert wurde.
    /// <see cref="ValidationResult"/> wird automatisch auf <see cref="ValidationResult.Success"/> gesetzt.
    /// </summary>
    /// <param name="entity">Die Entität, die validiert wurde.<br /> <see cref="IsValid"/> muss auf true geprüft werden, bevor auf <see cref="Entity"/> zugegriffen wird.
    /// Die Entität muss angegeben werden und darf nicht null sein.</param>
    public EntityValidationResult(T entity) : this(entity, ValidationResult.Success)
    {
    }
    
    /// <summary>
    /// Erstellt ein neues Validierungsergebnis, bei dem die Entität nicht erfolgreich validiert wurde.
    /// In diesem Fall wird <see cref="Entity"/> immer auf null gesetzt.
    /// </summary>
    /// <param name="invalidValidationResult">Das Ergebnis der Validierung. Es muss ungültig sein und darf nicht null sein.</param>
    public EntityValidationResult(ValidationResult invalidValidationResult) : this(null, invalidValidationResult)
    {
    }

    /// <summary>
    /// Gibt den Typ der Entität und das Validierungsergebnis zurück.
    /// </summary>
    /// <returns>Das Ergebnis als String.</returns>
    public override string ToString()
    {
        // Only the type name is written, not the entity itself, so the entity's own ToString is
        // never called.
        return $"Entity is of type {typeof(T)}{Environment.NewLine}{ValidationResult}";
    }
}
