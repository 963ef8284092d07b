/*
 * Picks a DataTemplate for an item by using the item's runtime type name as a key into a
 * ResourceDictionary. It returns null when the item is null or when no DataTemplate is stored
 * under that key.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;

namespace Valmedor.SambesiDesktop.Core.Helper;
[ContentProperty(Name = nameof(DataTemplates))]
public class TypeNameDataTemplateSelector : DataTemplateSelector
{
    public ResourceDictionary DataTemplates
    { get; set; } = new ResourceDictionary();

    protected override DataTemplate SelectTemplateCore(object item)
    {
        return GetTemplateForItem(item);
    }

    protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
    {
        return GetTemplateForItem(item);
    }

    private DataTemplate? GetTemplateForItem(object? item)
    {
        if (item == null) return null;

        // Suche nach einer DataTemplate anhand des Typnamens
        var typeName = item.GetType().Name;
        // The key is Type.Name without its namespace, so types with the same name share one
        // template; an entry under that key that is not a DataTemplate also yields null.
        if (DataTemplates.TryGetValue(typeName, out var dynamicResource))
        {
            if (dynamicResource is DataTemplate dataTemplate)
            {
                return dataTemplate;
            }
        }

        // Wenn keine Vorlage gefunden wird, wird null zurückgegeben
        return null;
    }
}
