using Valmedor.SambesiBackend.Dto.Interfaces;
using Syncfusion.UI.Xaml.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Valmedor.SambesiDesktop.Core.Helper;

/// <summary>
/// Sorts grouped rows in descending order of PlanungEnddatum, so the group with the latest end date
/// comes first.
/// </summary>
public class PlanungEnddatumComparer : IComparer<object>
{
    /// <summary>
    /// Only the first item of each group is compared, so it stands for the whole group's end date.
    /// </summary>
    public int Compare(object? x, object? y)
    {
        var groupX = x as Group; //wir wissen noch nicht ob x bzw. y das sind, was wir tatsächlich wollen -> daher casten
        object? objGroupX = groupX?.Source is not null ? groupX.Source.First() : null; //das erste Element auslesen

        var groupY = y as Group; //wir wissen noch nicht ob x bzw. y das sind, was wir tatsächlich wollen -> daher casten
        object? objGroupY = groupY?.Source is not null ? groupY.Source.First() : null; //das erste Element auslesen

        //nur vergleichen wenn sie nicht null sind, weil ansonsten das CompareInternal fehlschlagen würde, aber wir dürfen die Methode
        //nicht einfach mit null parametern aufrufen, weil die parameter nicht nullable sind
        if (objGroupX is not null && objGroupY is not null)
        {
            return CompareInternal(objGroupX, objGroupY);
        }

        // If either side is not a Group or has no Source, the pair counts as equal and keeps its
        // order.
        return 0;
    }

    /// <summary>
    /// Returns 0 unless both items implement IDtoWithPlanungEnddatum, so other row types never
    /// move.
    /// </summary>
    internal int CompareInternal(object x, object y)
    {
        if(x is IDtoWithPlanungEnddatum xDto)
        {
            if(y is IDtoWithPlanungEnddatum yDto)
            {
                // The signs are inverted on purpose: an earlier end date returns 1 and sorts after
                // a later one.
                if(xDto.PlanungEnddatum < yDto.PlanungEnddatum)
                {
                    return 1;
                }
                if (xDto.PlanungEnddatum > yDto.PlanungEnddatum)
                {
                    return -1;
                }
                return 0;
            }
        }
        return 0;
    }
}
