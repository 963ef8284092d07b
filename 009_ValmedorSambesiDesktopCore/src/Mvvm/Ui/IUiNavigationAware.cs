namespace Valmedor.SambesiDesktop.Core.Mvvm.Ui;

/// <summary>
/// Marks a view that takes part in the region navigation of its container.
/// </summary>
public interface IUiNavigationAware
{
}
