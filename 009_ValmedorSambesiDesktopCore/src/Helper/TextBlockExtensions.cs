/*
 * Renders a string containing Markdown-style [text](target) links into a TextBlock. The text is
 * split into plain Runs and clickable Hyperlinks, and each Hyperlink opens its target through the
 * system launcher.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using System;
using System.Text.RegularExpressions;

namespace Valmedor.SambesiDesktop.Core.Helper;

public static class TextBlockExtensions
{
    public static void SetTextWithLinks(this TextBlock textBlock, string textMitMarkdownLinks)
    {
        // Existing inlines are cleared first, so repeated calls replace the content rather than
        // append to it.
        textBlock.Inlines.Clear();

        // The display text cannot contain ']' and the target ends at the first ')'; any text
        // outside a match stays literal.
        var linkRegex = new Regex(@"\[(?<displayText>[^\]]+)\]\((?<uri>[^)]+)\)");
        MatchCollection matches = linkRegex.Matches(textMitMarkdownLinks);

        int lastPosition = 0;

        foreach (Match match in matches)
        {
            // Text hinzufügen, der vor dem Link steht
            if (match.Index > lastPosition)
            {
                string plainText = textMitMarkdownLinks.Substring(lastPosition, match.Index - lastPosition);
                textBlock.Inlines.Add(new Run { Text = plainText });
            }

            // Link-Text und URI extrahieren
            string displayText = match.Groups["displayText"].Value;
            string uri = match.Groups["uri"].Value;

            // Link als Hyperlink hinzufügen
            var hyperlink = new Hyperlink();

            hyperlink.Inlines.Add(new Run() { Text = displayText });
            hyperlink.Click += async (sender, args) =>
            {
                await Windows.System.Launcher.LaunchUriAsync(new Uri(uri));
            };
            textBlock.Inlines.Add(hyperlink);

            // For "ab [x](y) c" the match starts at 3 with length 6, giving the Run "ab " and the
            // Hyperlink "x"; lastPosition then becomes 9, which leaves " c" for the trailing Run.
            lastPosition = match.Index + match.Length;
        }

        // Restlichen Text hinzufügen, falls vorhanden
        if (lastPosition < textMitMarkdownLinks.Length)
        {
            textBlock.Inlines.Add(new Run { Text = textMitMarkdownLinks[lastPosition..] });
        }
    }
}
