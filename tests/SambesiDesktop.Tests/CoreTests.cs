/*
 * Calls IncrementalLoadingHelper and several value converters directly, with no view involved, and
 * compares their results. Converters get an empty language string, and null as the parameter
 * wherever the test does not name a part.
 */
using Microsoft.UI.Xaml;
using Valmedor.SambesiBackend.Dto.Mutationen;
using Valmedor.SambesiDesktop.Core.Converters;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Helper;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// Rules of Core: which part of the paged list bar is shown (IncrementalLoadingHelper) and the converters' rules.
/// </summary>
public class CoreTests
{
    /// <summary>
    /// The columns are isBusy, loadAll, count, total, hasMore and the expected state. Busy wins
    /// over everything. With 0 rows, or with no more rows, the bar is hidden. loadAll with more
    /// rows to come shows the too-many text. 5 of 10 with more shows the load-all button, while 10
    /// of 10 hides the bar even though hasMore is true.
    /// </summary>
    [Theory]
    [InlineData(true, false, 5, 10, true, EIncrementalLoadingVisibility.ButtonAbbrechenVisible)]
    [InlineData(false, false, 0, 10, true, EIncrementalLoadingVisibility.Collapsed)]
    [InlineData(false, false, 5, 10, false, EIncrementalLoadingVisibility.Collapsed)]
    [InlineData(false, true, 5, 10, true, EIncrementalLoadingVisibility.TextZuVieleDatensaetzeVisible)]
    [InlineData(false, false, 5, 10, true, EIncrementalLoadingVisibility.ButtonAlleDatensatzeLadenVisible)]
    [InlineData(false, false, 10, 10, true, EIncrementalLoadingVisibility.Collapsed)]
    public void IncrementalLoading_ShowsThePartTheLoadStateCallsFor(bool isBusy, bool loadAll, int count, int total, bool hasMore,
        EIncrementalLoadingVisibility expected)
    {
        Assert.Equal(expected, IncrementalLoadingHelper.GetIncrementalLoadingVisibility(isBusy, loadAll, count, total, hasMore));
    }

    [Fact]
    public void IncrementalLoading_ForLoadedRows_TakesTotalAndMoreFromTheFirstRow()
    {
        // Three rows that each carry TotalCount 50 and HasMoreItems true give 3 of 50 with more,
        // hence the load-all button. An empty list has no row to read and is hidden.
        var rows = Enumerable.Range(1, 3).Select(i => new MutationDto { MutationId = i, TotalCount = 50, HasMoreItems = true }).ToList();

        Assert.Equal(EIncrementalLoadingVisibility.ButtonAlleDatensatzeLadenVisible,
            IncrementalLoadingHelper.GetIncrementalLoadingVisibility(rows, false, false));
        Assert.Equal(EIncrementalLoadingVisibility.Collapsed,
            IncrementalLoadingHelper.GetIncrementalLoadingVisibility(new List<MutationDto>(), false, false));
    }

    [Theory]
    [InlineData(EIncrementalLoadingVisibility.ButtonAbbrechenVisible, "ButtonAbbrechenVisible", Visibility.Visible)]
    [InlineData(EIncrementalLoadingVisibility.ButtonAbbrechenVisible, "TextZuVieleDatensaetzeVisible", Visibility.Collapsed)]
    [InlineData(EIncrementalLoadingVisibility.Collapsed, "Unbekannt", Visibility.Collapsed)]
    public void IncrementalLoadingVisibilityConverter_ShowsOnlyThePartNamedByTheParameter(EIncrementalLoadingVisibility state, string parameter,
        Visibility expected)
    {
        // The parameter is compared with the state's name. Only a match yields Visible, and an
        // unknown name yields Collapsed rather than an exception.
        Assert.Equal(expected, new EIncrementalLoadingVisibilityToVisibilityConverter().Convert(state, typeof(Visibility), parameter, ""));
    }

    [Theory]
    [InlineData(null, Visibility.Collapsed)]
    [InlineData("", Visibility.Collapsed)]
    [InlineData("kg", Visibility.Visible)]
    public void EmptyTextConverter_CollapsesMissingText(string? text, Visibility expected)
    {
        // null and the empty string both collapse; any other text is shown.
        Assert.Equal(expected, new NullOrEmptyStringToCollapsedConverter().Convert(text!, typeof(Visibility), null!, ""));
    }

    [Fact]
    public void BoolToInverseConverter_NegatesBothWays()
    {
        var converter = new BoolToInverseConverter();

        Assert.Equal(false, converter.Convert(true, typeof(bool), null!, ""));
        Assert.Equal(true, converter.Convert(false, typeof(bool), null!, ""));
        Assert.Equal(true, converter.ConvertBack(false, typeof(bool), null!, ""));
    }

    [Fact]
    public void DecimalToDoubleConverter_KeepsTheValueAndMapsEmptyToNull()
    {
        var converter = new DecimalToDoubleConverter();

        Assert.Equal(12.5d, converter.Convert(12.5m, typeof(double), null!, ""));
        Assert.Equal(12.5m, converter.ConvertBack(12.5d, typeof(decimal), null!, ""));
        // A null decimal becomes NaN on its way to the control, and NaN comes back as null, so an
        // empty field round-trips to no value.
        Assert.True(double.IsNaN((double)converter.Convert(null!, typeof(double), null!, "")));
        Assert.Null(converter.ConvertBack(double.NaN, typeof(decimal), null!, ""));
    }

    [Theory]
    [InlineData("application/pdf", "\uf1c1")]
    [InlineData("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", "\uf1c3")]
    [InlineData("image/png", "\uf1c5")]
    [InlineData(null, "\uf15b")]
    public void MimeTypeConverter_ChoosesTheFileGlyphOfTheType(string? mimeType, string glyph)
    {
        // A null MIME type still gets a glyph of its own instead of an exception.
        Assert.Equal(glyph, new MimeTypeToFontAwesomeIconConverter().Convert(mimeType!, typeof(string), null!, ""));
    }
}
