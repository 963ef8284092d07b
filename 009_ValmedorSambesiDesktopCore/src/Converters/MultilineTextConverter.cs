using Microsoft.UI.Xaml.Data;
using System;
using System.Text.RegularExpressions;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// Convert turns CR LF pairs into a lone CR, and ConvertBack turns a lone CR back into CR LF. Bare
/// LF characters pass through unchanged both ways.
/// </summary>
public class MultilineTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is not string input)
        {
            return value;
        }

        // Remove all LF characters that follow a CR character
        var cleanedInput = Regex.Replace(input, @"(?<=\r)\n", string.Empty);
        return cleanedInput;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        if (value is not string input)
        {
            return value;
        }

        // Add LF after all CR characters without following LF character
        var cleanedInput = Regex.Replace(input, @"\r(?!\n)", "\r\n");
        return cleanedInput;
    }
}
