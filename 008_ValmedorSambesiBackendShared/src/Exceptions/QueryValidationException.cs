/*
 * An exception that carries a ValidationResult for the catcher to read; no message is passed, so
 * the base Exception supplies its default message.
 */
using System;
using Valmedor.SambesiBackend.Shared.Validation;

namespace Valmedor.SambesiBackend.Shared.Exceptions;

public class QueryValidationException : Exception
{
    public ValidationResult ValidationResult { get; }

    public QueryValidationException(ValidationResult validationResult)
    {
        ValidationResult = validationResult;
    }
}
