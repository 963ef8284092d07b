namespace Valmedor.SambesiDesktop.Core.Controls;

/// <summary>
/// A command bar element that acts on the grid it is placed in (set by ValmedorSfDataGrid).
/// </summary>
public interface IGridCommandBarElement
{
    ValmedorSfDataGrid ValmedorSfDataGrid { get; set; }
}
