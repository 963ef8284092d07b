using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using Valmedor.SambesiBackend.Dto.Gis;
using System;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.LayerManager;

/// <summary>
/// Creates <see cref="Layer"/> based on the Dto config.
/// </summary>
public class LayerCreator
{
    /// <summary>
    /// Creates an <see cref="ArcGISTiledLayer"/> from the <see cref="BasislayerDto"/>
    /// </summary>
    /// <param name="basislayerDto">config for this layer.</param>
    /// <returns>a configured <see cref="ArcGISTiledLayer"/>.</returns>
    public static ArcGISTiledLayer CreateArcGisTiledLayer(BasislayerDto basislayerDto)
    {
        return new ArcGISTiledLayer(new Uri(basislayerDto.Path))
        {
            Id = basislayerDto.Bezeichnung,
            Name = basislayerDto.Gruppenname,
            IsVisible = basislayerDto.IsVisible,
            ShowInLegend = basislayerDto.ShowInLegend,
        };
    }

    /// <summary>
    /// Creates an <see cref="WmtsLayer"/> from the <see cref="BasislayerDto"/>
    /// </summary>
    /// <param name="basislayerDto">config for this layer.</param>
    /// <returns>a configured <see cref="WmtsLayer"/>.</returns>
    public static WmtsLayer CreateWmtsLayer(BasislayerDto basislayerDto)
    {
        return new WmtsLayer(new Uri(basislayerDto.Path), basislayerDto.Layers)
        {
            Id = basislayerDto.Bezeichnung,
            Name = basislayerDto.Gruppenname,
            IsVisible = basislayerDto.IsVisible,
            ShowInLegend = basislayerDto.ShowInLegend,
        };
    }

    /// <summary>
    /// Creates an <see cref="FeatureLayer"/> from the <see cref="KartenlayerDto"/>
    /// </summary>
    /// <param name="kartenlayerDto">config for this layer.</param>
    /// <returns>a configured <see cref="FeatureLayer"/>.</returns>
    public static FeatureLayer CreateFeatureLayer(KartenlayerDto kartenlayerDto)
    {
        return new FeatureLayer(new ServiceFeatureTable(new Uri(kartenlayerDto.Path)))
        {
            // The layer Id comes from Bezeichnung, so two configs with the same Bezeichnung
            // produce layers with the same Id.
            Id = kartenlayerDto.Bezeichnung,
            Name = kartenlayerDto.Gruppenname,
            IsVisible = kartenlayerDto.IsVisible,
            ShowInLegend = kartenlayerDto.ShowInLegend,
        };
    }

    /// <summary>
    /// Creates an <see cref="FeatureLayer"/> from the <see cref="FeatureTable"/> with the data from the <see cref="KartenlayerDto"/>
    /// </summary>
    /// <param name="featureTable"><see cref="FeatureTable"/> for the new created layer.</param>
    /// <param name="kartenlayerDto">config for this layer.</param>
    /// <returns>a configured <see cref="FeatureLayer"/>.</returns>
    public static FeatureLayer CreateFeatureLayerFromFeatureTable(FeatureTable featureTable, KartenlayerDto kartenlayerDto)
    {
        // Used for WFS and OGC API tables, whose features are fetched on demand; the scale limit
        // keeps them from loading at wide zoom levels.
        return new FeatureLayer(featureTable)
        {
            Id = kartenlayerDto.Bezeichnung,
            Name = kartenlayerDto.Gruppenname,
            IsVisible = kartenlayerDto.IsVisible,
            ShowInLegend = kartenlayerDto.ShowInLegend,
            MinScale = kartenlayerDto.MinScale ?? 3000,
            MaxScale = 0,
        };
    }

    /// <summary>
    /// Creates an <see cref="WmsLayer"/> from the <see cref="KartenlayerDto"/>
    /// </summary>
    /// <param name="kartenlayerDto">config for this layer.</param>
    /// <returns>a configured <see cref="WmsLayer"/>.</returns>
    public static WmsLayer CreateWmsLayer(KartenlayerDto kartenlayerDto)
    {
        // Only a single WMS layer name is requested, wrapped in a one-element collection.
        return new WmsLayer(new Uri(kartenlayerDto.Path), [kartenlayerDto.Layers])
        {
            Id = kartenlayerDto.Bezeichnung,
            Name = kartenlayerDto.Gruppenname,
            IsVisible = kartenlayerDto.IsVisible,
            ShowInLegend = kartenlayerDto.ShowInLegend,
        };
    }
}
