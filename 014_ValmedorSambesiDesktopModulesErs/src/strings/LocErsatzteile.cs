using Microsoft.UI.Xaml.Markup;
using Valmedor.SambesiDesktop.Core.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.strings
{
    [MarkupExtensionReturnType(ReturnType = typeof(string))]
    public class LocErsatzteile : BaseLocMarkupExtension
    {
        public const string TitleLagerBearbeiten = nameof(TitleLagerBearbeiten);
        public const string TitleNeuesLager = nameof(TitleNeuesLager);

        /// <inheritdoc/>
        public override Windows.ApplicationModel.Resources.ResourceLoader ResourceLoader => Loader;

        /// <summary>
        /// Created once for the type and shared by all instances, so strings resolve without a UI thread context.
        /// </summary>
        private static Windows.ApplicationModel.Resources.ResourceLoader Loader { get; } = Windows.ApplicationModel.Resources.ResourceLoader.GetForViewIndependentUse("Valmedor.SambesiDesktop.Modules.Ersatzteile/Resources");
    }
}
