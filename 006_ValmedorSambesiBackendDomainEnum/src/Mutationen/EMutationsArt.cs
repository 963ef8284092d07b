/*
 * Kinds of data change, Add, Update and Delete, numbered 1 to 3.
 */
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.Mutationen
{
    public enum EMutationsArt
    {
        Add = 1,
        Update = 2,
        Delete = 3
    }
}
