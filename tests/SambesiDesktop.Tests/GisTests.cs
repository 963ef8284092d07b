/*
 * Checks the map helpers against the in-process backend reached through the shared fixture client:
 * the layer manager filling an ArcGIS Map, where clause building, the feature selection's
 * lifecycle, the handler that reacts to a tree node, and the credentials answer for secured
 * layers. Each test first PUTs or POSTs the backend state it needs. It then builds the helper with
 * fakes and asserts on the map, on the geometries published through ZoomToGeometryEvent, or on the
 * texts the notifier recorded. The fake localizer returns its key, so recorded messages are
 * resource keys. All classes in the "Backend" collection share one fixture, and xUnit runs them
 * one after another.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Security;
using Microsoft.Extensions.Logging.Abstractions;
using Prism.Events;
using SambesiDesktop.Tests.Infrastructure;
using Valmedor.SambesiBackend.Domain.Enums.Gis;
using Valmedor.SambesiBackend.Dto.Gis;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Authentication;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.LayerManager;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Selection;
using Valmedor.SambesiDesktop.Modules.Gis.Events;
using Valmedor.SambesiDesktop.Modules.Gis.strings;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// Gis (part 015): the layer manager, the where clauses that find a feature again, the feature selection and the
/// asset node handler, and the credentials handed to the map runtime, with the real client against the backend
/// stand-in. The map view itself (ContainerGis, ContainerGisVm's navigation item) needs WinRT and is not tested.
/// </summary>
[Collection("Backend")]
public class GisTests(BackendFixture fixture)
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so every test starts with an empty Messages
    /// list and asserts only its own reports.
    /// </summary>
    private readonly RecordingErrorNotifier _notifier = new();
    /// <summary>
    /// Every access makes a new localizer. It returns the key itself, so a message such as
    /// "KartenlayerNichtInitialisiert" can be compared literally.
    /// </summary>
    private static FakeStringLocalizer<LocGis> Loc => new();

    // --- Layer manager ---

    [Fact]
    public async Task LayerManager_PutsTheConfiguredLayersOnTheMapAndReportsUnsupportedOnes()
    {
        // The basis layer is set by PUT. Its WmtsLayer type is what the later assertion expects as
        // the map's single base layer.
        await fixture.Client.PutAsync("gis/basislayer",
            new BasislayerDto { GisLayerTypId = EGisLayerTyp.WmtsLayer, Path = "https://tiles.example/wmts", Layers = "grund", Bezeichnung = "Grundkarte" },
            CancellationToken.None);
        // The two Seilbahn entries go in first and second, and the test expects them on the map in
        // that order. The third, of type KmlLayer, is expected to be left off and reported.
        await fixture.SeedAsync("gis/kartenlayer", Kartenlayer(EGisLayerTyp.FeatureLayer, "Stuetzen", "Seilbahn"));
        await fixture.SeedAsync("gis/kartenlayer", Kartenlayer(EGisLayerTyp.WfsLayer, "Seilfeld", "Seilbahn"));
        await fixture.SeedAsync("gis/kartenlayer", Kartenlayer(EGisLayerTyp.KmlLayer, "Pisten", "Pisten"));
        var manager = new GisLayerManager(fixture.Client, Loc, NullLogger<GisLayerManager>.Instance);
        var map = new Map();

        // Loading takes the notifier as a parameter, so a layer that cannot be created is reported
        // there rather than thrown.
        await manager.LoadBaseAndKartenlayerAsync(map, _notifier, CancellationToken.None);

        Assert.IsType<WmtsLayer>(map.Basemap.BaseLayers.Single());
        // The operational layers' Id comes from Bezeichnung, and their Name (next assertion) from
        // Gruppenname.
        Assert.Equal(["Stuetzen", "Seilfeld"], map.OperationalLayers.Select(l => l.Id));
        Assert.All(map.OperationalLayers, l => Assert.Equal("Seilbahn", l.Name));
        // CurrentKartenlayers counts only the layers actually placed, 2 of the 3 seeded.
        Assert.Equal(2, manager.CurrentKartenlayers.Count);
        // The third layer is reported exactly once, with the untranslated key.
        Assert.Equal(["KartenlayerNichtInitialisiert"], _notifier.Messages);
    }

    /// <summary>
    /// Worked cases: without MinScale the limit is 1:3000, so scale 2500 is drawn and 5000 is not.
    /// With MinScale 10000, scale 5000 is drawn.
    /// </summary>
    [Theory]
    [InlineData(null, 2500, true)]
    [InlineData(null, 5000, false)]
    [InlineData(10000d, 5000, true)]
    public void WfsLayer_IsDrawnOnlyUpToItsMinScaleOr1To3000(double? minScale, double scale, bool visible)
    {
        var dto = new KartenlayerDto { GisLayerTypId = EGisLayerTyp.WfsLayer, Bezeichnung = "Seilfeld", MinScale = minScale };

        // The layer is made straight from an unloaded WfsFeatureTable and the DTO, so only the
        // scale range taken from the DTO is under test.
        var layer = LayerCreator.CreateFeatureLayerFromFeatureTable(new WfsFeatureTable(new Uri("https://wfs.example/wfs"), "seilfeld"), dto);

        Assert.Equal(visible, layer.IsVisibleAtScale(scale));
    }

    // --- Query building ---

    [Theory]
    [InlineData(FieldType.Int32, 42, "OBJECTID = 42")]
    [InlineData(FieldType.Text, "O'Brien", "OBJECTID = 'O''Brien'")]
    [InlineData(FieldType.Text, null, "OBJECTID IS NULL")]
    public void WhereClause_QuotesTextButNotNumbers(FieldType fieldType, object? value, string expected)
    {
        // Numbers stay bare (42). Text is put in single quotes with each embedded quote doubled,
        // so O'Brien becomes 'O''Brien'. A null value becomes IS NULL instead of a comparison with
        // =.
        Assert.Equal(expected, GisExtensions.CreateWhereClause(new Field("OBJECTID", fieldType), value));
    }

    // --- Selection ---

    [Fact]
    public async Task Selection_ANewSelectionCancelsTheRunningOneAndClearsTheSelectedFeature()
    {
        var selection = new FeatureSelection();
        var layer = new FeatureLayer(new ServiceFeatureTable(new Uri("https://features.example/FeatureServer/0")));
        // An in-memory feature with one attribute, Nummer = 12, and no geometry is enough for
        // SelectFeature.
        var feature = new Feature(layer.FeatureTable, new Dictionary<string, object> { ["Nummer"] = 12 }, null);

        // The returned handle carries the process's CancellationToken and ends the process when
        // disposed.
        var first = await selection.StartNewSelectionProcessAsync([layer], CancellationToken.None);
        // SelectedFeatureLayerName comes from the DTO's Bezeichnung ("Stuetzen"), not from the
        // layer.
        selection.SelectFeature(Kartenlayer(EGisLayerTyp.FeatureLayer, "Stuetzen", "Seilbahn"), layer, feature);
        Assert.True(selection.IsFeatureSelected);
        Assert.Equal("Stuetzen", selection.SelectedFeatureLayerName);
        Assert.Equal(12, selection.SelectedFeatureAttributes.Single(a => a.Name == "Nummer").Value);

        // Starting again cancels the first process's token and clears the selected feature, its
        // attribute list and the layer's own selection.
        var second = await selection.StartNewSelectionProcessAsync([layer], CancellationToken.None);
        Assert.True(first.CancellationToken.IsCancellationRequested);
        Assert.False(selection.IsFeatureSelected);
        Assert.Empty(selection.SelectedFeatureAttributes);
        Assert.Empty(await layer.GetSelectedFeaturesAsync());

        // The selection stays in progress while the newer handle is alive. Disposing the cancelled
        // first handle does not end it, and only disposing the second does.
        first.Dispose();
        Assert.True(selection.IsSelectionInProgress);
        second.Dispose();
        Assert.False(selection.IsSelectionInProgress);
    }

    [Fact]
    public async Task SelectionHandler_WithoutSelectedNodeZoomsToTheAreasStoredExtent()
    {
        // Only a Bereich is selected in the tree, so the handler falls back to the extent stored
        // for that Bereich.
        await fixture.Client.PutAsync("gis/zoomstufe/bereich/7101",
            new BereichZoomstufeDto { Extent = new ExtentDto { XMin = 2600000, YMin = 1100000, XMax = 2601000, YMax = 1101000, SpatialReference = 2056 } },
            CancellationToken.None);
        var (handler, zoomedTo) = NewSelectionHandler(new FakeAnlageBaumInfoService { SelectedBereichAuswahlId = 7101 });

        // The layer dictionary is empty, so no feature can be selected and the result is false.
        // The zoom still goes out.
        var selected = await handler.OnSelectedAnlageknotenChangedAsync(new Dictionary<KartenlayerDto, Layer>(), _notifier, CancellationToken.None);

        Assert.False(selected);
        var extent = Assert.IsType<Envelope>(Assert.Single(zoomedTo));
        // The Envelope carries the stored XMin, YMax and spatial reference id unchanged.
        Assert.Equal((2600000d, 1101000d, 2056), (extent.XMin, extent.YMax, extent.SpatialReference.Wkid));
    }

    [Fact]
    public async Task SelectionHandler_ReportsANodeLinkedToALayerThatIsNotOnTheMap()
    {
        // The link points to GisLayerId 999. No layer in the passed dictionary matches it, so the
        // handler reports InvalidLinkedLayer and zooms nowhere.
        await fixture.Client.PutAsync("gis/AnlageknotenLink/7102",
            new AnlageknotenGisInfoDto { LinkedAnlageknotenId = 7102, GisLayerId = 999, GisObjektId = "S12" }, CancellationToken.None);
        var (handler, zoomedTo) = NewSelectionHandler(new FakeAnlageBaumInfoService { SelectedAnlageOrUnterknotenId = 7102 });

        var selected = await handler.OnSelectedAnlageknotenChangedAsync(new Dictionary<KartenlayerDto, Layer>(), _notifier, CancellationToken.None);

        Assert.False(selected);
        Assert.Empty(zoomedTo);
        Assert.Equal(["InvalidLinkedLayer"], _notifier.Messages);
    }

    // --- Credentials for secured layers ---

    [Fact]
    public async Task ChallengeHandler_AnswersBasicWithANetworkCredentialAndRejectsAnInvalidTokenUrl()
    {
        // GisErrorNotifier is a property, not a constructor argument. It must be set before
        // CreateCredentialAsync for the token error to be recorded.
        var handler = new AuthChallengeHandler(fixture.Client, Loc, NullLogger<AuthChallengeHandler>.Instance) { GisErrorNotifier = _notifier };
        var request = new CredentialRequestInfo(new Uri("https://secure.example/wfs"), null);

        await fixture.Client.PutAsync("gis/credentials",
            new GisLayerCredentialsDto { AuthenticationType = EGisLayerAuthenticationType.Basic, Username = "gis", Password = "pw" }, CancellationToken.None);
        // Basic credentials become an ArcGISNetworkCredential that tries to pre-authenticate.
        var basic = Assert.IsType<ArcGISNetworkCredential>(await handler.CreateCredentialAsync(request));
        Assert.Equal(PreAuthenticateBehavior.TryPreAuthenticate, basic.PreAuthenticateBehavior);

        // TokenUrl "token" is not an absolute URL. The test expects an InvalidOperationException
        // together with the InvalidTokenUrl message.
        await fixture.Client.PutAsync("gis/credentials",
            new GisLayerCredentialsDto { AuthenticationType = EGisLayerAuthenticationType.Token, Username = "id", Password = "secret", TokenUrl = "token" }, CancellationToken.None);
        await Assert.ThrowsAsync<InvalidOperationException>(() => handler.CreateCredentialAsync(request));
        Assert.Equal(["InvalidTokenUrl"], _notifier.Messages);
    }

    /// <summary>
    /// Path and Layers are built from bezeichnung, so each seeded layer differs from the others in
    /// those fields as well.
    /// </summary>
    private static KartenlayerDto Kartenlayer(EGisLayerTyp typ, string bezeichnung, string gruppenname) =>
        new() { GisLayerTypId = typ, Bezeichnung = bezeichnung, Gruppenname = gruppenname, Path = $"https://gis.example/{bezeichnung}", Layers = bezeichnung };

    /// <summary>
    /// A private aggregator is used, and the list subscribes to ZoomToGeometryEvent. Prism delivers
    /// on the publisher's thread by default, so zooms are in the list as soon as the handler's
    /// await returns.
    /// </summary>
    private (SelectedAnlageKnotenInGisChangedEventHandler Handler, List<Geometry> ZoomedTo) NewSelectionHandler(FakeAnlageBaumInfoService anlageBaum)
    {
        var eventAggregator = new EventAggregator();
        var zoomedTo = new List<Geometry>();
        eventAggregator.GetEvent<ZoomToGeometryEvent>().Subscribe(zoomedTo.Add);
        var handler = new SelectedAnlageKnotenInGisChangedEventHandler(eventAggregator, anlageBaum, fixture.Client,
            NullLogger<SelectedAnlageKnotenInGisChangedEventHandler>.Instance, Loc, new FeatureSelection());
        return (handler, zoomedTo);
    }

    /// <summary>
    /// Collects every error text in the order it was shown.
    /// </summary>
    private sealed class RecordingErrorNotifier : IGisErrorNotifier
    {
        public List<string> Messages { get; } = [];
        public void DisplayErrorMessage(string errorMessage) => Messages.Add(errorMessage);
    }
}
