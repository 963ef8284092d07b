// Stand-in for Esri.ArcGISRuntime.Security (ArcGIS Runtime sign-in to secured services): a plain stand-in that keeps
// the challenge handler it is given and reaches no token service.
using System.Net.Http;

namespace Esri.ArcGISRuntime.Security
{
    public enum PreAuthenticateBehavior { Never, TryPreAuthenticate, Always }

    public abstract class Credential
    {
        protected Credential(Uri serviceUri) => ServiceUri = serviceUri;
        public Uri ServiceUri { get; }
    }

    public class ArcGISNetworkCredential : Credential
    {
        public ArcGISNetworkCredential(Uri serviceUri, string userName, string password) : base(serviceUri)
        {
            UserName = userName;
            Password = password;
        }
        public string UserName { get; }
        internal string Password { get; }
        public PreAuthenticateBehavior PreAuthenticateBehavior { get; set; }
    }

    /// <summary>Client credentials for a token endpoint; no token is requested from it.</summary>
    public class OAuthApplicationCredential : Credential
    {
        private OAuthApplicationCredential(Uri serviceUri, string clientId) : base(serviceUri) => ClientId = clientId;
        public string ClientId { get; }
        public static Task<OAuthApplicationCredential> CreateAsync(Uri serviceUri, string clientId, string clientSecret)
            => Task.FromResult(new OAuthApplicationCredential(serviceUri, clientId));
    }

    public sealed class CredentialRequestInfo
    {
        public CredentialRequestInfo(Uri serviceUri, HttpResponseMessage response) { ServiceUri = serviceUri; Response = response; }
        public Uri ServiceUri { get; }
        public HttpResponseMessage Response { get; }
    }

    public interface IChallengeHandler
    {
        Task<Credential> CreateCredentialAsync(CredentialRequestInfo requestInfo);
    }

    public sealed class AuthenticationManager
    {
        private AuthenticationManager() { }
        public static AuthenticationManager Current { get; } = new();
        public IChallengeHandler ChallengeHandler { get; set; }
        /// <summary>No credential is ever stored here (no service is reached), so there is none to revoke.</summary>
        public Task RemoveAndRevokeAllCredentialsAsync() => Task.CompletedTask;
    }
}
