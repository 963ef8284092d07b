/*
 * Holds WhatsUpItemVm entries under one EWhatsupDateGroups key, with a Header looked up in the
 * dashboard string localizer by the key's enum name.
 */
using System.Collections.Generic;
using Valmedor.SambesiBackend.Domain.Enums.Dashboard;
using Valmedor.SambesiDesktop.Modules.Dashboard.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand
{
    public class GroupByDateList(
        IEnumerable<WhatsUpItemVm> items,
        EWhatsupDateGroups key,
        IValmedorStringLocalizer<LocDashboard> stringLocalizer) : List<WhatsUpItemVm>(items)
    {
        private readonly IValmedorStringLocalizer<LocDashboard> _stringLocalizer = stringLocalizer;

        public EWhatsupDateGroups Key { get; set; } = key;

        /// <summary>
        /// Computed on every read, so changing Key changes the header.
        /// </summary>
        public string Header => _stringLocalizer[Key.ToString()];
    }
}
