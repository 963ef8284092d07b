/*
 * Maps an icon name bound from XAML to a packaged image path and falls back to a blank icon when
 * the name is missing or has no embedded resource. The known icon names are read once from the
 * assembly's compiled resources and cached for later conversions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Microsoft.UI.Xaml.Data;


namespace Valmedor.SambesiDesktop.Converters;

public class ImageToImagePathConverter : IValueConverter
{
    private IList<string> _resourceNames;

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // For example "save" becomes "/Images/Icons/Light/save.png" when such a resource exists;
        // null, empty or unknown names get the blank icon.
        if (value is string imageName && !string.IsNullOrEmpty(imageName) && ResourceExists(imageName))
            return "/Images/Icons/Light/" + imageName + ".png";

        return ("/Images/Icons/Light/empty_16_16.png");
    }

    private bool ResourceExists(string resourceName)
    {
        // The first call fills the cache, and later calls only search it.
        if (_resourceNames is not null) return _resourceNames.Contains(resourceName);

        _resourceNames = new List<string>();

        // https://github.com/microsoft/WindowsAppSDK/issues/688#issuecomment-1357941986
        Assembly assembly = typeof(App).Assembly;
        string resourceFileName = assembly.GetManifestResourceNames().Single(r => r == "SambesiDesktop.g.resources");
        using Stream stream = assembly.GetManifestResourceStream(resourceFileName);
        ResourceReader reader = new(stream!);

        var resources = reader.GetEnumerator();

        while (resources.MoveNext())
        {
            // Only the file name without its extension is kept, so a name counts if it exists in
            // any folder under images/icons/.
            if (resources.Key is string key && key.StartsWith("images/icons/"))
                _resourceNames.Add(Path.GetFileNameWithoutExtension(key));
        }

        return _resourceNames.Contains(resourceName);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
