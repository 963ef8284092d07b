/*
 * Persists the MSAL user token cache of a public client to a file in a SambesiDesktop folder under
 * MSAL's user root directory. The extension method blocks until the cache helper is created,
 * registers the client's cache with it and returns the same client for chaining.
 */
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Extensions.Msal;
using System.IO;

namespace Valmedor.SambesiDesktop.Helper
{
    internal static class TokenCacheHelper
    {
        public const string CacheFileName = "SambesiDesktop_msal.cache";

        private static StorageCreationProperties StorageCreationProperties()
        {
            var cacheDir = Path.Combine(MsalCacheHelper.UserRootDirectory, "SambesiDesktop");

            var storageProperties = new StorageCreationPropertiesBuilder(
                CacheFileName, cacheDir)
               .Build();
            return storageProperties;
        }

        public static IPublicClientApplication WithTokenCacheSerialization(this IPublicClientApplication clientApplication)
        {
            // register serialization
            var storageHelper = MsalCacheHelper.CreateAsync(StorageCreationProperties()).Result;
            storageHelper.RegisterCache(clientApplication.UserTokenCache);

            return clientApplication;

        }
    }
}
