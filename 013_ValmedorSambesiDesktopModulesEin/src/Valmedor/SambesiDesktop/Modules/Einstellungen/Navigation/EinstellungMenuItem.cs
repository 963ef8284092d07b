/*
 * Immutable navigation entry for the settings module that holds a label key, a container Type, an
 * icon and a module policy, which defaults to an empty string.
 */
using Microsoft.UI.Xaml.Controls;

using System;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Navigation
{
    internal class EinstellungMenuItem
    {
        public EinstellungMenuItem(string bezeichnungKey, Type container, IconElement icon, string modulePolicy="")
        {
            BezeichnungKey = bezeichnungKey;
            Container = container;
            Icon = icon;
            ModulePolicy = modulePolicy;

        }

        public string BezeichnungKey { get; }
        public Type Container { get; }
        public IconElement Icon { get; }
        public string ModulePolicy { get; }
    }
}
