/*
 * Sealed exception carrying a DirectX error message; both constructors are private, so outside
 * code can raise it only through HandleDxError.
 */
using System;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime
{
    [Serializable()]
    public sealed class ArcGISDirectXException : Exception
    {
        /// <summary>
        /// Never returns normally; the throw always ends the caller's path.
        /// </summary>
        internal static void HandleDxError(string errorMessage) => throw new ArcGISDirectXException(errorMessage);

        private ArcGISDirectXException(string message) : base(message)
        {
        }

        [Obsolete(DiagnosticId = "SYSLIB0051")]
        private ArcGISDirectXException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
