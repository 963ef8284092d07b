using System.ComponentModel;
using Microsoft.UI.Xaml.Automation.Peers;

namespace Esri.ArcGISRuntime.UI.Controls
{
    /// <include file='UI/Controls/GeoViewAutomationPeer.xml' path='Class[@name="GeoViewAutomationPeer"]/Corporation/*' />
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class GeoViewAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// The GeoView owning this peer.
        /// </summary>
        private readonly GeoView _geoView;

        /// <summary>
        /// Creates the peer for the given GeoView.
        /// </summary>
        /// <param name="owner">GeoView instance.</param>
        internal GeoViewAutomationPeer(GeoView owner) : base(owner)
        {
            _geoView = owner;
        }

        /// <summary>
        /// Marks the owning GeoView as interacting so accessibility-driven changes are treated like
        /// a user gesture.
        /// </summary>
        internal void BeginInteracting()
        {
            // Both flags go in as true here and as false in Complete, so each call sets both
            // states together.
            _geoView.SetIsInteracting(true, true);
        }

        /// <summary>
        /// Ends the interaction state on the owning GeoView.
        /// </summary>
        public void Complete()
        {
            // Pair each BeginInteracting with Complete, or the GeoView stays in the interacting
            // state.
            _geoView.SetIsInteracting(false, false);
        }
    }
}
