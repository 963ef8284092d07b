/*
 * Derives a short name from a backend URL for logs: the last path segment (a path a/b gives b),
 * else the host. Null or any parsing exception gives an empty string.
 */
using Flurl;
using System;
using System.Linq;

namespace Valmedor.SambesiDesktop.Helper
{
    public class LogHelper
    {
        public static string GetLogKundenName(string backendUrl)
        {
            try
            {
                if (backendUrl is not null)
                {
                    var url = new Url(backendUrl);
                        return url.PathSegments.Any()
                        ? url.PathSegments.Last()
                        : url.Host;
                }
            }
            catch (Exception) { }
            return string.Empty;
        }
    }
}
