// Stand-in for Microsoft.AppCenter (analytics and crash reports): the calls the program makes do nothing.
namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        /// <summary>Starts nothing; no data leaves the machine.</summary>
        public static void Start(string appSecret, params Type[] services)
        {
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        /// <summary>Reports nothing.</summary>
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
        }
    }
}
