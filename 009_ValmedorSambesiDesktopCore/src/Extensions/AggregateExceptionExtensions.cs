/*
 * Returns the first inner exception of an AggregateException, or the aggregate itself when it
 * holds no inner exceptions.
 */
using System;
using System.Linq;

namespace Valmedor.SambesiDesktop.Core.Extensions;

public static class AggregateExceptionExtensions
{
    public static Exception UnWrap(this AggregateException aggregateException)
    {
        var innerException = aggregateException?.InnerExceptions.FirstOrDefault();
        if (innerException == null)
        {
            // This branch is also taken when aggregateException is null, so the method then
            // returns null.
            return aggregateException;
        }

        return innerException;
    }
}
