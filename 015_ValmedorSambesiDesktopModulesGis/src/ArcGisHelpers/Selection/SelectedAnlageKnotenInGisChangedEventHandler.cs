/*
 * Responds to a change of the selected system node by asking the backend for that node's GIS link.
 * It then either zooms the map to an extent from the backend or finds the linked feature on the
 * matching map layer and selects it. Control runs from OnSelectedAnlageknotenChangedAsync through
 * SelectLinkedFeature, EnsureFeatureTableLoaded and QuerySingleFeature to FeatureFound. All
 * zooming is done by publishing ZoomToGeometryEvent and only happens while IsAutoZoomEnabled is
 * set. Failures are logged and, where the user can act on them, shown through the passed error
 * notifier.
 */
using System.Linq;

using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;

using Microsoft.Extensions.Logging;

using Prism.Events;
using Prism.Mvvm;

using Valmedor.SambesiBackend.Dto.Gis;
using Valmedor.SambesiDesktop.Modules.Gis.Events;
using Valmedor.SambesiDesktop.Modules.Gis.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Selection;

public class SelectedAnlageKnotenInGisChangedEventHandler : BindableBase, ISelectedAnlageKnotenInGisChangedEventHandler
{
	private readonly IEventAggregator _eventAggregator;
	private readonly IAnlageBaumInfoService _anlageBaumInfoService;
	private readonly ISambesiBackendClient _sambesiBackendClient;
	private readonly IValmedorStringLocalizer<LocGis> _stringLocalizer;
	private readonly ILogger<SelectedAnlageKnotenInGisChangedEventHandler> _logger;

	private readonly IFeatureSelection _featureSelection;

	/// <summary>
	/// Auto-zoom starts enabled.
	/// </summary>
	private bool _isAutoZoomEnabled = true;

	public SelectedAnlageKnotenInGisChangedEventHandler(
		IEventAggregator eventAggregator,
		IAnlageBaumInfoService anlageBaumInfoService,
		ISambesiBackendClient sambesiBackendClient,
		ILogger<SelectedAnlageKnotenInGisChangedEventHandler> logger,
		IValmedorStringLocalizer<LocGis> stringLocalizer,
		IFeatureSelection featureSelection)
	{
		_eventAggregator = eventAggregator;
		_anlageBaumInfoService = anlageBaumInfoService;
		_sambesiBackendClient = sambesiBackendClient;
		_logger = logger;
		_stringLocalizer = stringLocalizer;
		_featureSelection = featureSelection;
	}

	/// <summary>
	/// The setter goes through SetProperty so bound views see changes. The flag gates every zoom in
	/// this class (area extent, node extent and found feature geometry), but a found feature is
	/// still selected when it is off.
	/// </summary>
	public bool IsAutoZoomEnabled
	{
		get => _isAutoZoomEnabled;
		set => SetProperty(ref _isAutoZoomEnabled, value);
	}

	/// <summary>
	/// Returns true only when a linked feature was found and selected; the zoom-only paths return
	/// false too. The caller's token is used only to start the selection process, and later backend
	/// calls and queries use that process's token. The process is disposed when the method returns.
	/// </summary>
	public async Task<bool> OnSelectedAnlageknotenChangedAsync(IReadOnlyDictionary<KartenlayerDto, Layer> kartenlayers, IGisErrorNotifier errorNotifier, CancellationToken cancellationToken)
	{
		using var selectionProcess =
			await _featureSelection.StartNewSelectionProcessAsync(kartenlayers.Select(k => k.Value), cancellationToken);

		// The pattern "is not > 0" also matches null, so a null, 0 or negative node id takes the
		// area path and zooms to the extent of the selected area.
		if (_anlageBaumInfoService.SelectedAnlageOrUnterknotenId is not > 0)
		{
			if (IsAutoZoomEnabled)
			{
				var zoomstufe = await _sambesiBackendClient.GetSingleAsync<BereichZoomstufeDto>($"gis/zoomstufe/bereich/{_anlageBaumInfoService.SelectedBereichAuswahlId}", selectionProcess.CancellationToken);

				if (zoomstufe.Extent is not null)
				{
					ZoomToExtent(zoomstufe.Extent);
				}
			}

			return false;
		}

		var anlageknotenGisInfo =
			await _sambesiBackendClient.GetSingleAsync<AnlageknotenGisInfoDto>($"gis/AnlageknotenLink/{_anlageBaumInfoService.SelectedAnlageOrUnterknotenId}", selectionProcess.CancellationToken);

		// A feature can only be identified with both a layer id and an object id, so if either is
		// missing the node's own extent, if any, is used for zooming instead.
		if (anlageknotenGisInfo.GisLayerId is null || anlageknotenGisInfo.GisObjektId is null)
		{
			_logger.LogDebug("SystemNode with ID {AnlageknotenId} is not linked to a feature", anlageknotenGisInfo.LinkedAnlageknotenId);

			if (anlageknotenGisInfo.Extent is not null && IsAutoZoomEnabled)
			{
				ZoomToExtent(anlageknotenGisInfo.Extent);
			}

			return false;
		}

		return await SelectLinkedFeature(kartenlayers, errorNotifier, anlageknotenGisInfo.GisLayerId.Value, anlageknotenGisInfo.GisObjektId, selectionProcess.CancellationToken);
	}

	private async Task<bool> SelectLinkedFeature(IReadOnlyDictionary<KartenlayerDto, Layer> kartenlayers, IGisErrorNotifier errorNotifier, int gisLayerId, string gisObjektId, CancellationToken cancellationToken)
	{
		// When no layer has this id, FirstOrDefault yields a default pair whose key and value are
		// both null, which the next check catches.
		var (config, layer) = kartenlayers.FirstOrDefault(l => l.Key.Id == gisLayerId);

		if (config is null || layer is not FeatureLayer featureLayer)
		{
			errorNotifier.DisplayErrorMessage(_stringLocalizer["InvalidLinkedLayer", gisLayerId]);
			_logger.LogWarning("No Feature Layer with ID {LayerId} found", gisLayerId);
			return false;
		}

		// OGC API Features layers stop here with only a log warning and no user message.
		if (config.GisLayerTypId is SambesiBackend.Domain.Enums.Gis.EGisLayerTyp.OgcApiFeaturesLayer)
		{
			_logger.LogWarning("OGC API - Features (Layer {layerId}) is not yet supported for selecting features on the map", gisLayerId);
			return false;
		}

		// A hidden layer is skipped silently, without an error message.
		if (!layer.IsVisible)
		{
			return false;
		}
		
		if (!await EnsureFeatureTableLoaded(featureLayer, config))
		{
			return false;
		}

		// Field names are compared with string equality, which is exact and case-sensitive.
		var field = featureLayer.FeatureTable.Fields.FirstOrDefault(f => f.Name == config.AttributeKeyName);
		if (field is null)
		{
			errorNotifier.DisplayErrorMessage(_stringLocalizer["InvalidAttributeKeyFieldName", config.AttributeKeyName, config.Bezeichnung]);
			_logger.LogWarning("Layer {LayerBezeichnung} has no field named {FieldName}", config.Bezeichnung, config.AttributeKeyName);
			return false;
		}
		
		var feature = await QuerySingleFeature(featureLayer.FeatureTable, field, gisObjektId, errorNotifier, cancellationToken);

		if (feature is not null)
		{
			return FeatureFound(config, layer, feature);
		}

		// After cancellation the query returns null, but this is not a "not found" result, so no
		// error is shown.
		if (cancellationToken.IsCancellationRequested)
		{
			return false;
		}

		// kein Feature wurde gefunden
		errorNotifier.DisplayErrorMessage(_stringLocalizer["NoFeatureFound", config.Bezeichnung, config.AttributeKeyName, gisObjektId]);
		_logger.LogWarning("No Features found on Layer {LayerBezeichnung} with {AttributeKeyName} = {GisObjektId}", config.Bezeichnung, config.AttributeKeyName, gisObjektId);
		return false;
	}

	private bool FeatureFound(KartenlayerDto config, Layer layer, Feature feature)
	{
		_featureSelection.SelectFeature(config, layer, feature);

		if (IsAutoZoomEnabled && feature.Geometry is not null)
		{
			_eventAggregator.GetEvent<ZoomToGeometryEvent>().Publish(feature.Geometry);
		}

		return true;
	}

	/// <summary>
	/// Returns null when nothing matches, when the query was cancelled or when it failed. Only
	/// failures other than TaskCanceledException are shown to the user.
	/// </summary>
	private async Task<Feature?> QuerySingleFeature(FeatureTable featureTable, Field field, string gisObjektId, IGisErrorNotifier errorNotifier, CancellationToken cancellationToken)
	{
		Feature? feature = null;

		var queryParams = BuildQueryParameters(field, gisObjektId);

		try
		{
			// Any table type other than the two handled ones throws NotSupportedException. The
			// general catch below reports it as a query error.
			var queryResult = featureTable switch
			{
				ServiceFeatureTable serviceFeatureTable => await serviceFeatureTable.QueryFeaturesAsync(queryParams, QueryFeatureFields.LoadAll, cancellationToken),
				WfsFeatureTable wfsTable => await WfsQueryHelper.QueryFeatureFromWfsServiceAsync(wfsTable, field, gisObjektId, cancellationToken),
				_ => throw new NotSupportedException("Only ServiceFeatureTable and WfsFeatureTables are supported")
			};

			feature = queryResult.FirstOrDefault();
		}

		// da wir mit einem CancellationToken arbeiten kann theoretisch auch dieser Fehler auftreten
		catch (TaskCanceledException)
		{
			_logger.LogDebug("Query for Feature was cancelled");
		}
		catch (Exception e)
		{
			_logger.LogError(e, "Error while querying feature on Layer {layer}", featureTable.DisplayName);
			errorNotifier.DisplayErrorMessage(_stringLocalizer["ErrorWhileQueryingFeature", e.Message]);
		}

		return feature;
	}

	private async Task<bool> EnsureFeatureTableLoaded(FeatureLayer featureLayer, KartenlayerDto config)
	{
		if (featureLayer.FeatureTable is null)
		{
			_logger.LogError("Layer {LayerBezeichnung} is a Feature-Layer but does not have a Feature-Table", config.Bezeichnung);
			return false;
		}

		// LoadAsync is only started for NotLoaded or Loading tables, so a table that has already
		// failed is not loaded again here.
		if (featureLayer.FeatureTable.LoadStatus is LoadStatus.Loading or LoadStatus.NotLoaded)
		{
			_logger.LogInformation("Layer {LayerBezeichnung} will be loaded to query linked Nodes", config.Bezeichnung);
			await featureLayer.FeatureTable.LoadAsync();
		}

		if (featureLayer.LoadStatus == LoadStatus.FailedToLoad)
		{
			return false;
		}

		return true;
	}

	private void ZoomToExtent(ExtentDto extent)
	{
		// The envelope is built from the DTO's min/max corners and its spatial reference value.
		var boundingBox = new Envelope(extent.XMin, extent.YMin, extent.XMax, extent.YMax, SpatialReference.Create(extent.SpatialReference));
		_eventAggregator.GetEvent<ZoomToGeometryEvent>().Publish(boundingBox);
	}

	private static QueryParameters BuildQueryParameters(Field field, string gisObjektId)
	{
		// Only one feature is requested because only the first result is used. Geometry is
		// returned because FeatureFound zooms to it.
		return new QueryParameters
		{
			ReturnGeometry = true,
			MaxFeatures = 1,
			WhereClause = GisExtensions.CreateWhereClause(field, gisObjektId)
		};
	}
}
