/*
 * Turns a Microsoft Graph access token into the Mandant entries the signed-in user may choose
 * from. GetMandantenAsync wraps the token in a Graph client and fetches every group the user
 * belongs to, directly or through nested groups, across all result pages. It then keeps each group
 * whose schema extension carries a non-empty backend URL, pairing that URL with the group's
 * description.
 */
using System.Text.Json;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Graph;
using Microsoft.Graph.Models;
using Microsoft.IdentityModel.Tokens;
using Microsoft.Kiota.Abstractions.Authentication;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.GuiServices;

public class AzureAdClientService : IAzureAdClientService
{
    private readonly ILogger<AzureAdClientService> _logger;
    private readonly string _groupSchemaExtensionKey;

    public AzureAdClientService(ILogger<AzureAdClientService> logger, IConfiguration configuration)
    {
        _logger = logger;
        _groupSchemaExtensionKey = configuration.GetAzureLoginOptions().GroupSchemaExtensionKey;
    }

    public async Task<IEnumerable<Mandant>> GetMandantenAsync(string graphApiAccessToken)
    {
        var graphServiceClient = GetGraphServiceClient(graphApiAccessToken);
        var groups = await GetAllAzureAdGroupsOfUser(graphServiceClient);
        return MapGroupsToMandanten(groups);
    }

    private static GraphServiceClient GetGraphServiceClient(string accessToken)
    {
        return new GraphServiceClient(new BaseBearerTokenAuthenticationProvider(new AzureAccessTokenProvider(accessToken)));
    }

    private async Task<IEnumerable<Group>> GetAllAzureAdGroupsOfUser(GraphServiceClient graphServiceClient)
    {
        var response = await graphServiceClient.Me.TransitiveMemberOf.GraphGroup.GetAsync(requestConfiguration =>
        {
            requestConfiguration.Headers.Add("ConsistencyLevel", "eventual");
            // The extension key has to be selected, because Graph returns schema extension
            // properties only when they are selected. With Select set, unlisted group properties
            // come back null.
            requestConfiguration.QueryParameters.Select = new[] {"id", "displayName", "description", _groupSchemaExtensionKey};
        });
        // A null response yields an empty list, so the caller gets no Mandanten instead of an
        // exception.
        if (response == null)
        {
            return new List<Group>();
        }

        return await GetGroupsFromResponse(response, graphServiceClient);
    }

    private async Task<IEnumerable<Group>> GetGroupsFromResponse(GroupCollectionResponse response, GraphServiceClient graphServiceClient)
    {
        var groups     = new List<Group>();
        // The callback always returns true, so the iterator keeps following next-page links with
        // the same client until the last page.
        var iterator   = PageIterator<Group, GroupCollectionResponse>.CreatePageIterator(graphServiceClient, response, group => { groups.Add(group); return true; });
        await iterator.IterateAsync();
        return groups;
    }

    private IEnumerable<Mandant> MapGroupsToMandanten(IEnumerable<Group> groups)
    {
        var mandanten = new List<Mandant>();
        foreach (var group in groups)
        {
            // A missing key makes SingleOrDefault return a default pair whose Value is null, and a
            // null AdditionalData also gives null. An UntypedNode is serialized back to JSON text;
            // any other value falls back to ToString.
            var groupSchemaExtensionJson = group.AdditionalData?.SingleOrDefault(x => x.Key == _groupSchemaExtensionKey).Value switch { Microsoft.Kiota.Abstractions.Serialization.UntypedNode untypedNode => Microsoft.Kiota.Abstractions.Serialization.KiotaJsonSerializer.SerializeAsString(untypedNode), var value => value?.ToString() };
            // Groups without the extension are skipped without a warning, unlike groups whose URL
            // is empty.
            if (groupSchemaExtensionJson == null)
            {
                continue;
            }

            // Graph hands the extension over as an UntypedObject, written back to JSON text above; matching is case-insensitive, so
            // "BackendUrl" and "backendUrl" both bind.
            var backendUrl = JsonSerializer.Deserialize<BackendUrlSchemaExtension>(groupSchemaExtensionJson, new JsonSerializerOptions {PropertyNameCaseInsensitive = true})?.BackendUrl;
            // Both an absent property and a JSON null literal leave the URL null or empty here.
            if (string.IsNullOrEmpty(backendUrl))
            {
                _logger.LogWarning($"Gruppe '{group.Id}' hat keine BackendUrl gesetzt.");
                continue;
            }

            // group.Description is passed on unchanged, even when it is null.
            mandanten.Add(new Mandant(group.Description, backendUrl));
        }

        return mandanten;
    }
}
