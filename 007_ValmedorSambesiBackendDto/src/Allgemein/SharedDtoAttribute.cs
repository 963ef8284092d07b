/*
 * Class-only marker with optional DartFilename and Skip strings; Inherited = false keeps
 * subclasses unmarked.
 */
namespace Valmedor.SambesiBackend.Dto.Allgemein;

[AttributeUsage(AttributeTargets.Class, Inherited = false)]
public class SharedDtoAttribute : Attribute
{
    public string? DartFilename { get; init; }
    public string? Skip { get; init; }
}
