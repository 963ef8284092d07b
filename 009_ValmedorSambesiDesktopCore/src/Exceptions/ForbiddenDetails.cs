/*
 * Joins the Forbidden strings with newlines; an empty list yields an empty string.
 */
namespace Valmedor.SambesiDesktop.Core.Exceptions;
public class ForbiddenDetails
{
    public List<string> Forbidden { get; set; } = [];
    public string MessageFormatted => string.Join(Environment.NewLine, Forbidden.ToList());
}
