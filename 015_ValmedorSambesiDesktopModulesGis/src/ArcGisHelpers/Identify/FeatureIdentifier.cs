/*
 * Finds the feature under a clicked screen point, selects it and can sync the linked Anlageknoten.
 * IdentifyFeatureAsync opens a selection process over all given layers. It then checks selectable
 * feature-type layers one by one and stops at the first layer whose identify returns an element.
 * That element is selected. If the layer config names a key attribute, the backend is asked which
 * Anlageknoten the element links to, and a silent selection-change event is published with that
 * id. Per-layer problems go to the passed notifier, and the search moves on to the next layer.
 */
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI.Controls;
using Flurl;
using Microsoft.Extensions.Logging;
using Prism.Events;
using Prism.Mvvm;
using Valmedor.SambesiBackend.Domain.Entities.Gis;
using Valmedor.SambesiBackend.Domain.Enums.Gis;
using Valmedor.SambesiBackend.Dto.Gis;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Selection;
using Valmedor.SambesiDesktop.Modules.Gis.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Identify;

public class FeatureIdentifier : BindableBase, IFeatureIdentifier
{
    /// <summary>
    /// This value is passed as the identify tolerance around the clicked screen point.
    /// </summary>
    private const int IdentifyTolerance = 10;

    private readonly ILogger<FeatureIdentifier> _logger;
    private readonly IValmedorStringLocalizer<LocGis> _stringLocalizer;
    private readonly IFeatureSelection _featureSelection;
    private readonly ISambesiBackendClient _backendClient;
    private readonly IEventAggregator _eventAggregator;

    public FeatureIdentifier(ILogger<FeatureIdentifier> logger, IValmedorStringLocalizer<LocGis> stringLocalizer, IFeatureSelection featureSelection, ISambesiBackendClient backendClient, IEventAggregator eventAggregator)
    {
        _logger = logger;
        _stringLocalizer = stringLocalizer;
        _featureSelection = featureSelection;
        _backendClient = backendClient;
        _eventAggregator = eventAggregator;
    }

    public async Task<bool> IdentifyFeatureAsync(MapView mapView, Windows.Foundation.Point screenPoint, IReadOnlyDictionary<KartenlayerDto, Layer> kartenlayers, IGisErrorNotifier errorNotifier, CancellationToken cancellationToken)
    {
        // The caller's token is used only to start the process. Identification runs on the
        // process's own token, and the finally block disposes the process even if identify throws.
        var identifyProcess = await _featureSelection.StartNewSelectionProcessAsync(kartenlayers.Select(k => k.Value), cancellationToken);
        try
        {
            return await IdentifyFeatureInternal(mapView, screenPoint, kartenlayers, errorNotifier, identifyProcess.CancellationToken);

        }
        finally
        {
            identifyProcess?.Dispose();
        }
    }

    private async Task<bool> IdentifyFeatureInternal(MapView mapView, Windows.Foundation.Point screenPoint, IReadOnlyDictionary<KartenlayerDto, Layer> kartenlayers, IGisErrorNotifier errorNotifier, CancellationToken cancellationToken)
    {
        // Layers that are not selectable, or not of a feature, WFS or OGC API Features type, are
        // skipped without a message.
        var selectableLayers = kartenlayers.Where(l => l.Key is { IsSelektierbar: true, GisLayerTypId: EGisLayerTyp.FeatureLayer or EGisLayerTyp.WfsLayer or EGisLayerTyp.OgcApiFeaturesLayer });

        // Reversing and returning on the first hit means the later entry wins: if layers A, B and
        // C all hold a feature at the point, C's feature is selected.
        foreach (var (layerConfig, arcGisLayer) in selectableLayers.Reverse()) //We need to iterate backwards, since the kartenlayer list we get is already in the correct order.
        {
            // A cancellation noticed between layers ends the search with false instead of
            // throwing.
            if (cancellationToken.IsCancellationRequested)
            {
                return false;
            }

            var identifiedFeature = await TryIdentifySingleFeatureOnLayer(mapView, screenPoint, arcGisLayer, layerConfig, errorNotifier, cancellationToken);
            if (identifiedFeature != null)
            {
                await OnFeatureFound(layerConfig, arcGisLayer, identifiedFeature, cancellationToken);
                return true;
            }
        }

        return false;
    }

    private async Task OnFeatureFound(KartenlayerDto config, Layer layer, GeoElement geoElement, CancellationToken cancellationToken)
    {
        // Selection happens before the backend lookup, so the feature stays selected when there is
        // no key attribute, no link, or the lookup throws.
        _featureSelection.SelectFeature(config, layer, geoElement);

        var attributeKeyName = config.AttributeKeyName;
        if(attributeKeyName == null)
        {
            return;
        }

        if (!geoElement.Attributes.TryGetValue(attributeKeyName, out var fidObjInfo))
        {
            _logger.LogDebug("A feature was found on Layer {layerName} but it has no attribute with the key {attributeName}", layer.Id, config.AttributeKeyName);
            return;
        }

        // This sends GisLayerId=config.Id and GisObjektId=<attribute value>. Backend exceptions
        // are not caught here and reach the caller of IdentifyFeatureAsync.
        var gisObjektInfo = await _backendClient.GetSingleAsync<GisObjektInfoDto>("gis/AnlageknotenLink".SetQueryParam("GisLayerId", config.Id).SetQueryParam("GisObjektId", fidObjInfo), cancellationToken);

        // A feature without a linked Anlageknoten produces no event.
        if (!gisObjektInfo.LinkedAnlageknotenId.HasValue)
        {
            return;
        }

        _eventAggregator.GetEvent<ChangeAnlageKnotenSelectionSilentEvent>().Publish(gisObjektInfo.LinkedAnlageknotenId);
    }

    private async Task<GeoElement?> TryIdentifySingleFeatureOnLayer(MapView mapView, Windows.Foundation.Point screenPoint, Layer arcGisLayer, KartenlayerDto layerConfig, IGisErrorNotifier errorNotifier, CancellationToken cancellationToken)
    {
        // Layers that are not loaded or not visible at the current scale return null silently,
        // which lets the next layer be tried.
        if (arcGisLayer.LoadStatus != LoadStatus.Loaded)
        {
            return null;
        }
        if (!arcGisLayer.IsVisibleAtScale(mapView.MapScale))
        {
            return null;
        }
        // Unlike the silent skips above, a layer with identify disabled reports a message on every
        // click before it is skipped.
        if (!arcGisLayer.IsIdentifyEnabled)
        {
            errorNotifier.DisplayErrorMessage(_stringLocalizer["LayerNichtSelektierbar", layerConfig.Bezeichnung]);
            return null;
        }

        // Only one element is needed, so popups are not requested and the result is capped at one.
        var identifyResult = await mapView.IdentifyLayerAsync(arcGisLayer, screenPoint, IdentifyTolerance, returnPopupsOnly: false, maximumResults: 1, cancellationToken: cancellationToken);
        // Identify errors come back in the result instead of being thrown. They are shown and
        // logged, and null is returned so that the search continues.
        if (identifyResult.Error != null)
        {
            var errorMessage = _stringLocalizer["LayerIdentifyFehlgeschlagen", layerConfig.Bezeichnung, identifyResult.Error.Message];
            errorNotifier.DisplayErrorMessage(errorMessage);
            _logger.LogError(identifyResult.Error, "Failed to identify features on layer {layer}", arcGisLayer.Id);
            return null;
        }

        return identifyResult.GeoElements.FirstOrDefault();
    }
}
