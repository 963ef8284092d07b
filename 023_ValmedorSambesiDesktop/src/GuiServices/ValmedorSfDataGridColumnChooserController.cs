/*
 * Shows a dialog that lists grid columns and writes the user's choice of visible columns back into
 * the passed records. The list is shown sorted by translated name, with every non-hidden column
 * preselected. Confirming with the primary button sets IsHidden on each record, any other result
 * leaves the records untouched, and the same list instance is returned either way.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using Prism.Ioc;
using Valmedor.SambesiDesktop.Core.Controls;
using Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;
using Valmedor.SambesiDesktop.Interfaces;
using Valmedor.SambesiDesktop.Views;

namespace Valmedor.SambesiDesktop.GuiServices;

public class ValmedorSfDataGridColumnChooserController : IValmedorSfDataGridColumnChooserController
{
    private readonly IThemeHelper _themeHelper;

    public ValmedorSfDataGridColumnChooserController(
        IThemeHelper themeHelper
        )
    {
        _themeHelper = themeHelper;
    }

    public async Task<List<IValmedorSfDataGridColumnChooserController.ColumnChooserRecord>> ShowColumnChooserDialogAsync(List<IValmedorSfDataGridColumnChooserController.ColumnChooserRecord> columns)
    {
        ValmedorSfDataGridColumnChooserDialog dialog = new()
        {
            RequestedTheme = _themeHelper.ActualTheme
        };
        dialog.ColumnsListView.ItemsSource = columns.OrderBy(c => c.TranslatedBezeichnung);

        // Select non-hidden columns
        dialog.ColumnsListView.SelectedItems.Clear();
        foreach (var column in columns)
            if (!column.IsHidden)
                dialog.ColumnsListView.SelectedItems.Add(column);

        // Open Dialog
        dialog.XamlRoot = ContainerLocator.Container.Resolve<Shell>().XamlRoot;
        if (await dialog.ShowAsync() == ContentDialogResult.Primary)
        {
            var newSelections = dialog.ColumnsListView.SelectedItems;

            foreach (IValmedorSfDataGridColumnChooserController.ColumnChooserRecord column in columns)
                column.IsHidden = newSelections.FirstOrDefault(i => ((IValmedorSfDataGridColumnChooserController.ColumnChooserRecord)i).MappingName == column.MappingName) == null;
        }
        return columns;
    }
}
