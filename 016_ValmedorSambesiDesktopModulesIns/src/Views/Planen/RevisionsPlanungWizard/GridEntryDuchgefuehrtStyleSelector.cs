/*
 * A DataGrid row style selector that greys out rows whose RevisionsAufgabeDto JobId appears in
 * DurchgefuehrteAufgabenIds. All other rows get null, meaning no special style. The inactive style
 * is built once in the constructor from the application's InactiveTextColorBrush resource.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiBackend.Dto.Instandhaltung;
using Syncfusion.UI.Xaml.DataGrid;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard
{
    public class GridEntryDuchgefuehrtStyleSelector : StyleSelector
    {
        private readonly Style _inaktivStyle;
        public HashSet<int> DurchgefuehrteAufgabenIds { get; set; } = new HashSet<int>();

        public GridEntryDuchgefuehrtStyleSelector()
        {
            _inaktivStyle =  new Style(typeof(DataGridRowControl));
            _inaktivStyle.Setters.Add(new Setter(Control.ForegroundProperty, Application.Current.Resources["InactiveTextColorBrush"] as Brush));
        }
        
        protected override Style SelectStyleCore(object item, DependencyObject container)
        {
            // Only data rows carrying a RevisionsAufgabeDto are considered. Any other item falls
            // through to null.
            if (item is DataRowBase dataRow &&  dataRow.RowData is RevisionsAufgabeDto revisionsAufgabeDto)
            {
                return DurchgefuehrteAufgabenIds.Contains(revisionsAufgabeDto.JobId) ? _inaktivStyle : null;
            }

            return null;
        }
    }
}
