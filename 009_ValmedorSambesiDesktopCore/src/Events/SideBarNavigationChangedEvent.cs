/*
 * Prism event whose payload maps sidebar navigation actions to view types, plus a reload flag. The
 * secondary constructor builds that map from a SidebarConfiguration's VisibleTabs and also keeps
 * the configuration and the view.
 */
using Prism.Events;

using Valmedor.SambesiDesktop.Core.Enums;

using System.Collections.Immutable;

namespace Valmedor.SambesiDesktop.Core.Events {

    public record SideBarNavigationChangedEventArgs(ImmutableDictionary<ESideBarNavigationAction, Type> Configuration, bool DoReloadOnSidebar = false)
    {
        /// <summary>
        /// The newer form: the sidebar configuration (its visible tabs and active tab) of the given view.
        /// </summary>
        public SideBarNavigationChangedEventArgs(Controls.Sidebar.SidebarConfiguration sidebarConfiguration, Type view, bool doReloadOnSidebar)
            : this(sidebarConfiguration.VisibleTabs.ToImmutableDictionary(), doReloadOnSidebar)
        {
            SidebarConfiguration = sidebarConfiguration;
            View = view;
        }

        /// <summary>
        /// Null when the primary constructor was used, as is View, so subscribers must check both
        /// before use.
        /// </summary>
        public Controls.Sidebar.SidebarConfiguration? SidebarConfiguration { get; }

        public Type? View { get; }
    }

    public class SideBarNavigationChangedEvent : PubSubEvent<SideBarNavigationChangedEventArgs> { }

}
