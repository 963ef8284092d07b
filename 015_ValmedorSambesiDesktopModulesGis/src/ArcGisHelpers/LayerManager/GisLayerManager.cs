/*
 * Builds a map's base layer and operational layers from layer configuration fetched from the
 * backend, and later reloads the features of WFS and OGC API feature layers for the area currently
 * in view. LoadBaseAndKartenlayerAsync must run first: while it builds the operational layers it
 * fills the list of manually cached feature tables and then sets the flag that lets the envelope
 * refresh run. The refresh uses CurrentKartenlayers to find each table's key attribute, so that a
 * selection lost during the reload can be restored. Failures are shown through the error notifier
 * and logged, not rethrown.
 */
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using Microsoft.Extensions.Logging;
using Valmedor.SambesiBackend.Dto.Gis;
using Valmedor.SambesiDesktop.Modules.Gis.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Map = Esri.ArcGISRuntime.Mapping.Map;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.LayerManager;

/// <inheritdoc/>
public class GisLayerManager : IGisLayerManager
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IValmedorStringLocalizer<LocGis> _stringLocalizer;
    private readonly ILogger<GisLayerManager> _logger;

    /// <summary>
    /// False while the layers are being rebuilt, so that a refresh arriving in that window returns
    /// without touching a half-filled table list.
    /// </summary>
    private bool _featureTablesInitialized;
    /// <summary>
    /// Holds only WFS and OGC feature tables, added by CreateFeatureLayerFromFeatureTable; tables
    /// of plain feature layers and WMS layers are never listed here.
    /// </summary>
    private List<FeatureTable> _featureTables = [];

    /// <inheritdoc/>
    public IReadOnlyDictionary<KartenlayerDto, Layer> CurrentKartenlayers { get; private set; } =
        ReadOnlyDictionary<KartenlayerDto, Layer>.Empty;

    /// <summary>
    /// Initializes a new instance of the <see cref="GisLayerManager"/> class.
    /// </summary>
    /// <param name="sambesiBackendClient"><inheritdoc cref="ISambesiBackendClient"/></param>
    /// <param name="stringLocalizer"><inheritdoc cref="IValmedorStringLocalizer{LocGis}"/></param>
    /// <param name="logger"><inheritdoc cref="ILogger{GisLayerManager}"/></param>
    public GisLayerManager(
        ISambesiBackendClient sambesiBackendClient,
        IValmedorStringLocalizer<LocGis> stringLocalizer,
        ILogger<GisLayerManager> logger)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _stringLocalizer = stringLocalizer;
        _logger = logger;
    }

    /// <inheritdoc/>
    public async Task LoadBaseAndKartenlayerAsync(
        Map map,
        IGisErrorNotifier errorNotifier,
        CancellationToken cancellationToken)
    {
        // The request for the operational layers is started without awaiting it, so it runs while
        // the base layer is fetched and loaded.
        var getKartenlayerTask = _sambesiBackendClient.GetAsync<KartenlayerDto>("gis/kartenlayer", cancellationToken);

        var basislayerConfig = await _sambesiBackendClient.GetSingleAsync<BasislayerDto>("gis/basislayer", cancellationToken);
        await InitializeBasislayer(map, basislayerConfig, errorNotifier);

        // The operational layers are built only after the base layer step has finished, whether or
        // not it succeeded, because InitializeBasislayer catches its own errors.
        var kartenlayerConfigs = await getKartenlayerTask;
        CurrentKartenlayers = InitializeKartenlayer(map, kartenlayerConfigs, errorNotifier);
    }

    /// <inheritdoc/>
    public async Task LoadFeatureLayerFeaturesInEnvelopeAsync(
        Esri.ArcGISRuntime.Geometry.Envelope gisMapViewVisibleArea,
        double gisMapScale,
        IGisErrorNotifier errorNotifier)
    {
        // Returns until InitializeKartenlayer has finished at least once.
        if (!_featureTablesInitialized)
        {
            return;
        }

        // One query serves every table; each table gets at most 1000 features that intersect the
        // visible envelope.
        var wfsVisibleExtentQuery = new QueryParameters
        {
            Geometry = gisMapViewVisibleArea,
            SpatialRelationship = SpatialRelationship.Intersects,
            MaxFeatures = 1000,
        };

        try
        {
            // An exception from any table ends the loop in the catch below, so the tables after it
            // are not refreshed on this call.
            foreach (var featureTable in _featureTables)
            {
                if (featureTable.Layer is not FeatureLayer featureLayer)
                {
                    _logger.LogWarning("FeatureTable {layerBezeichnung} has no associated Layer", featureTable.DisplayName);
                    continue;
                }

                // Skipping hidden layers, layers outside their scale range and layers that failed
                // to load avoids requests whose results would not be drawn.
                if (!featureLayer.IsVisible
                    || !featureLayer.IsVisibleAtScale(gisMapScale)
                    || featureLayer.LoadStatus == LoadStatus.FailedToLoad)
                {
                    continue;
                }

                // The selection is read before repopulating, because the reload can replace the
                // feature objects and drop the selection.
                var itemsSelected = await featureLayer.GetSelectedFeaturesAsync();
                var selectedFeature = itemsSelected.FirstOrDefault();

                // Other table types fall through without a request but still get the renderer and
                // reselection steps below.
                switch (featureTable)
                {
                    case WfsFeatureTable wfsFeatureTable:
                        // Only features within 'Envelope' are loaded/replaced in the WfsFeatureTable.
                        await wfsFeatureTable.PopulateFromServiceAsync(
                            wfsVisibleExtentQuery,
                            clearCache: false,
                            outFields: null);
                        break;
                    case OgcFeatureCollectionTable ogcApiFeaturesFeatureTable:
                        // Only features within 'Envelope' are loaded/replaced in the OgcApiFeaturesFeatureTable.
                        await ogcApiFeaturesFeatureTable.PopulateFromServiceAsync(
                            wfsVisibleExtentQuery,
                            clearCache: false,
                            outFields: null);
                        break;
                }

                // Set renderer again, otherwise it will not be applied
                featureLayer.Renderer = RenderCreator.GetRendererForFeatureTable(featureTable) ?? featureLayer.Renderer;

                // Matches by key attribute value rather than by object, since the reloaded feature
                // is a new instance.
                await ReselectFeature(selectedFeature, featureTable);
            }
        }
        catch (Exception ex)
        {
            errorNotifier.DisplayErrorMessage(ex.Message);
            _logger.LogError(ex, "Failed to load Features of WFS Layer");
        }
    }

    /// <summary>
    /// Selects a feature in the <see cref="FeatureTable"/> based on the primary key of the <paramref name="selectedFeature"/> after the featurelayer.
    /// This is needed if the Feature was reloaded and is no longer selected.
    /// </summary>
    /// <param name="selectedFeature">feature that should be reselected, can be <c>null</c> then nothing is done.</param>
    /// <param name="featureTable">featuretable of the layer of the feature. </param>
    private async Task ReselectFeature(Feature? selectedFeature, FeatureTable featureTable)
    {
        if (selectedFeature is null)
        {
            return;
        }

        // If no layer owns this table, the default pair gives a null config, the field lookup
        // below finds nothing, and the method returns.
        var (config, _) = CurrentKartenlayers.FirstOrDefault(kvp => (kvp.Value as FeatureLayer)?.FeatureTable == featureTable);
        // The key field is named by the layer config; without a matching field there is nothing to
        // compare on.
        if (featureTable.Fields.FirstOrDefault(f => f.Name == config?.AttributeKeyName) is not { } field)
        {
            return;
        }

        // MaxFeatures 1 keeps the result to at most one feature, so Single below cannot meet two.
        var filterForSelectedFeature = await featureTable.QueryFeaturesAsync(
            new()
            {
                MaxFeatures = 1,
                WhereClause = GisExtensions.CreateWhereClause(field, selectedFeature.GetAttributeValue(field)),
            });

        // An empty result means the feature is no longer in the loaded extent, and the selection
        // stays cleared.
        if (filterForSelectedFeature.Any())
        {
            ((FeatureLayer)featureTable.Layer!).SelectFeature(filterForSelectedFeature.Single());
        }
    }

    private async Task InitializeBasislayer(Map map,
        BasislayerDto basislayerDto,
        IGisErrorNotifier errorNotifier)
    {
        try
        {
            // Only tiled map service and WMTS layers are accepted as base layers; any other type
            // throws and is reported by the catch below.
            Layer layer = basislayerDto.GisLayerTypId switch
            {
                Valmedor.SambesiBackend.Domain.Enums.Gis.EGisLayerTyp.ArcGisTiledMapServiceLayer => LayerCreator.CreateArcGisTiledLayer(
                    basislayerDto),
                Valmedor.SambesiBackend.Domain.Enums.Gis.EGisLayerTyp.WmtsLayer => LayerCreator.CreateWmtsLayer(basislayerDto),
                _ => throw new NotSupportedException($"Layer of type {basislayerDto.GisLayerTypId} is not supported as a base Layer"),
            };

            map.Basemap = new Basemap(layer);
            // The basemap was just built from one layer, so Single holds; loading here makes a bad
            // path or service fail inside this try.
            await map.Basemap.BaseLayers.Single().LoadAsync();
        }
        catch (Exception ex)
        {
            // The user sees a localized message naming the layer, while the log gets the exception
            // with id, name and type.
            var message = _stringLocalizer["BasislayerNichtInitialisiert", basislayerDto.Bezeichnung];
            errorNotifier.DisplayErrorMessage(message);
            _logger.LogError(
                exception: ex,
                message: "Failed to initialize base Layer ({layerId}: {layerBezeichnung}, Typ: {layerTyp})",
                basislayerDto.Id, basislayerDto.Bezeichnung, basislayerDto.GisLayerTypId);
        }
    }

    private IReadOnlyDictionary<KartenlayerDto, Layer> InitializeKartenlayer(
        Map map,
        IEnumerable<KartenlayerDto> kartenlayer,
        IGisErrorNotifier errorNotifier)
    {
        // Starting from an empty list matters because CreateFeatureLayerFromFeatureTable appends
        // to it as each layer is built.
        _featureTables = [];
        _featureTablesInitialized = false;

        // Earlier operational layers are removed, so repeated loads replace the layers instead of
        // stacking them.
        map.OperationalLayers.Clear();
        var currentKartenlayers = new Dictionary<KartenlayerDto, Layer>();
        foreach (var kartenlayerDto in kartenlayer)
        {
            var layer = CreateKartenlayer(kartenlayerDto, errorNotifier);
            // A layer that failed to build is left out of both the map and the dictionary; its
            // error was already reported.
            if (layer is null)
            {
                continue;
            }

            map.OperationalLayers.Add(layer);
            // Dictionary.Add throws if an equal DTO appears twice in the configuration.
            currentKartenlayers.Add(kartenlayerDto, layer);
        }

        // Set even when no layer was built, in which case a refresh simply loops over an empty
        // list.
        _featureTablesInitialized = true;
        return new ReadOnlyDictionary<KartenlayerDto, Layer>(currentKartenlayers);
    }

    private Layer? CreateKartenlayer(KartenlayerDto kartenlayerDto, IGisErrorNotifier errorNotifier)
    {
        try
        {
            // WFS and OGC types go through local methods so their tables are recorded for refresh;
            // plain feature layers and WMS layers are built directly and are not recorded.
            Layer layer = kartenlayerDto.GisLayerTypId switch
            {
                Valmedor.SambesiBackend.Domain.Enums.Gis.EGisLayerTyp.FeatureLayer => LayerCreator.CreateFeatureLayer(
                    kartenlayerDto),
                Valmedor.SambesiBackend.Domain.Enums.Gis.EGisLayerTyp.WfsLayer => CreateWfsLayer(kartenlayerDto),
                Valmedor.SambesiBackend.Domain.Enums.Gis.EGisLayerTyp.OgcApiFeaturesLayer => CreateOgcApiFeaturesLayer(
                    kartenlayerDto),
                Valmedor.SambesiBackend.Domain.Enums.Gis.EGisLayerTyp.WmsLayer => LayerCreator.CreateWmsLayer(kartenlayerDto),
                _ => throw new NotSupportedException($"Layer of type {kartenlayerDto.GisLayerTypId} is not supported"),
            };

            return layer;
        }
        catch (Exception ex)
        {
            var message = _stringLocalizer["KartenlayerNichtInitialisiert", kartenlayerDto.Bezeichnung];
            errorNotifier.DisplayErrorMessage(message);
            _logger.LogError(
                exception: ex,
                message: "Failed to initialize display Layer ({layerId}: {layerBezeichnung}, Typ: {layerTyp})",
                kartenlayerDto.Id, kartenlayerDto.Bezeichnung, kartenlayerDto.GisLayerTypId);
        }

        return null;
    }

    private FeatureLayer CreateWfsLayer(KartenlayerDto kartenlayerDto)
    {
        // In ManualCache mode the table holds only what PopulateFromServiceAsync loads, which is
        // why the envelope refresh has to fill it.
        var featureTable = new WfsFeatureTable(new Uri(kartenlayerDto.Path), kartenlayerDto.Layers)
        {
            FeatureRequestMode = FeatureRequestMode.ManualCache,
        };

        return CreateFeatureLayerFromFeatureTable(featureTable, kartenlayerDto);
    }

    private FeatureLayer CreateOgcApiFeaturesLayer(KartenlayerDto kartenlayerDto)
    {
        var featureTable = new OgcFeatureCollectionTable(new Uri(kartenlayerDto.Path), kartenlayerDto.Layers)
        {
            FeatureRequestMode = FeatureRequestMode.ManualCache,
        };

        return CreateFeatureLayerFromFeatureTable(featureTable, kartenlayerDto);
    }

    private FeatureLayer CreateFeatureLayerFromFeatureTable(FeatureTable featureTable, KartenlayerDto kartenlayerDto)
    {
        // The table is recorded before the layer is made, so it stays in the list even if layer
        // creation throws afterwards.
        _featureTables.Add(featureTable);
        return LayerCreator.CreateFeatureLayerFromFeatureTable(featureTable, kartenlayerDto);
    }
}
