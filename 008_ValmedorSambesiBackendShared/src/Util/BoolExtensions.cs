/*
 * Treats a nullable bool as true only when it holds true.
 */
namespace Valmedor.SambesiBackend.Shared.Util;

public static class BoolExtensions
{
    public static bool IsTrue(this bool? value)
    {
        return (value ?? false);
    }
}
