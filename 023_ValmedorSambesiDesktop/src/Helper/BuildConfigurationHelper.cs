/*
 * Reports whether this is a debug build; the answer is the constant false.
 */
namespace Valmedor.SambesiDesktop.Helper
{
    public static class BuildConfigurationHelper
    {
        private const bool Debug = false;

        public static bool IsBuildConfigurationDebug()
        {
            return Debug;
        }
    }
}
