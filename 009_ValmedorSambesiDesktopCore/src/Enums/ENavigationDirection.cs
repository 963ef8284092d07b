/*
 * Two navigation directions; Forward is the default value, zero.
 */
namespace Valmedor.SambesiDesktop.Core.Enums
{
    public enum ENavigationDirection
    {
        Forward,
        Backward,
    }
}
