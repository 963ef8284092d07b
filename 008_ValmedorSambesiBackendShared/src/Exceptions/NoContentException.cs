/*
 * An exception that passes only its optional message to the base Exception.
 */
using System;

namespace Valmedor.SambesiBackend.Shared.Exceptions;

public class NoContentException : Exception
{
    public NoContentException(string? message) : base(message)
    {
    }
}
