/*
 * Joins the NotFound strings with newlines; an empty list yields an empty string.
 */
namespace Valmedor.SambesiDesktop.Core.Exceptions;
public class NotFoundDetails
{
    public List<string> NotFound { get; set; } = [];
    public string MessageFormatted => string.Join(Environment.NewLine, NotFound.ToList());
}
