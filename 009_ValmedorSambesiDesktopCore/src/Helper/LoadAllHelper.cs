/*
 * Builds request URLs with a loadAll query parameter. LoadAll is forced on by alwaysLoadAll and is
 * cleared when the filter query changes.
 */
using Flurl;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class LoadAllHelper
{
    public bool LoadAll { get; private set; }

    private string? _lastQuery;

    public void ResetToLimitedLoading()
    {
        LoadAll = false;
    }

    public Url AppendLoadAllParameter(string filterQuery, bool alwaysLoadAll = false)
    {
        switch (alwaysLoadAll)
        {
            case true:
                LoadAll = true;
                break;
            // With alwaysLoadAll false and an unchanged query, LoadAll keeps its previous value.
            case false when filterQuery != _lastQuery:
                LoadAll = false;
                break;
        }

        _lastQuery = filterQuery;

        return filterQuery.SetQueryParam("loadAll", LoadAll);
    }
}
