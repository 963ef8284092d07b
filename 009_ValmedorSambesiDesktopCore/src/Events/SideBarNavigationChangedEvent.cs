using Prism.Events;

using Valmedor.SambesiDesktop.Core.Enums;

using System.Collections.Immutable;

namespace Valmedor.SambesiDesktop.Core.Events {

    /// <summary>
    /// Maps each sidebar action to a type. DoReloadOnSidebar defaults to false.
    /// </summary>
    public record SideBarNavigationChangedEventArgs(ImmutableDictionary<ESideBarNavigationAction, Type> Configuration, bool DoReloadOnSidebar = false);

    public class SideBarNavigationChangedEvent : PubSubEvent<SideBarNavigationChangedEventArgs> { }

}
