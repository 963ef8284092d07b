using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Valmedor.SambesiDesktop.Core.Helper;

/// <summary>
/// Hilfsklasse, um automatisch anhand der DTO Bezeichnung den passenden Datentemplate für die Unteranzeige auszuwählen.
/// Die Datatemplate Verknüpfung wird über eine Namenskonvention mit <see cref="ScUi.Resources.DataTemplates"/> erzeugt.
/// Alle Datatemplates sind im Namespace <see cref="FrameworkElement.Resources"/> benannt (der Key).
/// Jedes Datatemplate wird im Vorhinein über diesen Key mit der konkreten DTO Instanz verknüpft.
/// Daher müssen alle DTOs, die für diese Auswahl geeignet sind, mit einem DataTemplate benannt sein.
/// </summary>
public class AutoDataTemplateSelector : DataTemplateSelector
{
    protected override DataTemplate SelectTemplateCore(object item)
    {
        return GetTemplateForItem(item, null);
    }

    protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
    {
        return GetTemplateForItem(item, container);
    }

    /// <summary>
    /// The lookup order is the container's visual tree first and then the application resources, so
    /// a local template with the same type name wins over a global one.
    /// </summary>
    private static DataTemplate GetTemplateForItem(object item, DependencyObject container)
    {
        if (item == null)
        {
            return null;
        }

        // Get the type of the object in data context (this could be eg. SapAnlageTreeViewModel)
        string typeOfThisItem = item.GetType().Name;

        // Try getting a data template for the current item. Walks the visual tree for the correct template in XAML
        DataTemplate dataTemplate = FindResourceKeyUpTreeRecursive(typeOfThisItem, container);
        if (dataTemplate != default)
        {
            // A key found in the tree whose value is not a DataTemplate still returns null here,
            // and the global resources are not searched.
            return dataTemplate;
        }

        // If we did not find the resource (datatemplate) in the visual tree, we try to find one in the global resources.
        // The key in the resource part is named like the type
        var globalDataTemplate = Application.Current.Resources.TryGetValue(typeOfThisItem, out var globalTemplate);

        // Return the datatemplate
        return !globalDataTemplate ? null : globalTemplate as DataTemplate;
    }

    /// <summary>
    /// Walks the visual tree for a resource with the given key recursively
    /// </summary>
    /// <param name="resourceKey">Template Key, wie in der XAML Datei benannt</param>
    /// <param name="container">FrameworkElement, dessen Resourcen in der PropertyInspectorView enthalten sind</param>
    private static DataTemplate FindResourceKeyUpTreeRecursive(string resourceKey, DependencyObject container)
    {
        if (container is not FrameworkElement targetElement)
        {
            return null;
        }

        // if the resource exists, return it.
        if (targetElement.Resources.TryGetValue(resourceKey, out var foundObject))
        {
            return foundObject as DataTemplate;
        }

        // if the resource does not exist - recurse up
        return FindResourceKeyUpTreeRecursive(resourceKey, VisualTreeHelper.GetParent(targetElement));
    }
}
