/*
 * Converts between a string of '0' and '1' characters and a selection from a list, where each
 * character position stands for an item Id.
 */
using System.Collections.Generic;
using System.Linq;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;

public class BitmaskHelper
{
    public static IEnumerable<IdBezeichnungDto> GetSelectedFromBitmask(IList<IdBezeichnungDto> alle, string? bitmask)
    {
        List<IdBezeichnungDto> l_list = new List<IdBezeichnungDto>();
        if (bitmask == null)
        {
            return l_list;
        }

        var l_currentId = 1;
        foreach (var c in bitmask)
        {
            if (c == '1')
            {
                // Position n, counted from 1, maps to Id n, so "101" selects Ids 1 and 3. First
                // throws if no item has that Id.
                l_list.Add(alle.First(x => x.Id == l_currentId));
            }

            ++l_currentId;
        }

        return  l_list;
    }

    public static string ToBitmask(IEnumerable<IdBezeichnungDto> alle, IEnumerable<IdBezeichnungDto> selected)
    {
        // Writes one character per item of alle, in alle's order. Round-trips therefore match only
        // when alle holds Ids 1, 2, 3… in that order.
        return alle.Aggregate(string.Empty, (current, idBezeichnungDto) => current + (selected.Any(x => x.Id == idBezeichnungDto.Id) ? "1" : "0"));
    }
}
