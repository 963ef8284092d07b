namespace Valmedor.SambesiDesktop.Core.Mvvm.Attributes;

/// <summary>
/// Marks a view that is the content of a container (shown in the container's content region).
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class ContainerContentAttribute : Attribute
{
}
