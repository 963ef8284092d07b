/*
 * Builds Map, Scene and Viewpoint objects from plain strings, hidden from editor completion. Map
 * and Scene read the string as an absolute URI, while the viewpoint parses it as an envelope.
 */
using Microsoft.UI.Xaml;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using System;
using System.ComponentModel;

namespace Esri.ArcGISRuntime
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class CreateFromStringHelpers
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Map CreateMapFromStringUrl(string url)
        {
            // UriKind.Absolute makes a relative string such as "maps/1" throw UriFormatException
            // instead of producing a map.
            return new Esri.ArcGISRuntime.Mapping.Map(new Uri(url, UriKind.Absolute));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Scene CreateSceneFromStringUrl(string url)
        {
            return new Esri.ArcGISRuntime.Mapping.Scene(new Uri(url, UriKind.Absolute));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Viewpoint CreateViewpointFromString(string value)
        {
            if (EnvelopeConverter.ConvertFromStringInternal(value) is Envelope viewPointGeometry)
            {
                return new Viewpoint(viewPointGeometry);
            }
            else
            {
                // Any string that does not convert to an Envelope yields null rather than a
                // viewpoint.
                return null;
            }
        }
    }
}
