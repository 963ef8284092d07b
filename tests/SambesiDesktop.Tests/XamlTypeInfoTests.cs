using Microsoft.UI.Xaml.Markup;
using Syncfusion.UI.Xaml.Gauges;
using Xunit;
using GaugeProvider = Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMetaDataProvider;

namespace SambesiDesktop.Tests;

/// <summary>
/// The XAML type info of the parts off Windows: the generated type tables with the shared lookup core
/// (build/XamlTypeInfo) resolve the types and members the views name.
/// </summary>
public class XamlTypeInfoTests
{
    [Fact]
    public void GaugeProvider_ResolvesDashboardGaugeByNameAndType_WithItsBindableMembers()
    {
        IXamlMetadataProvider provider = new GaugeProvider();

        var gauge = provider.GetXamlType("Syncfusion.UI.Xaml.Gauges.SfLinearGauge");

        Assert.Equal(typeof(SfLinearGauge), gauge.UnderlyingType);
        Assert.Same(gauge, provider.GetXamlType(typeof(SfLinearGauge)));
        Assert.True(gauge.IsConstructible);
        var axis = gauge.GetMember("Axis");
        Assert.Equal(typeof(LinearAxis), axis.Type.UnderlyingType);
        Assert.True(axis.IsDependencyProperty);
        Assert.Equal("Boolean", gauge.GetMember("IsMirrored").Type.FullName);
        Assert.Null(gauge.GetMember("NoSuchMember"));
    }

    [Fact]
    public void GaugeProvider_UnknownName_ReturnsNull()
    {
        IXamlMetadataProvider provider = new GaugeProvider();

        Assert.Null(provider.GetXamlType("Syncfusion.UI.Xaml.Gauges.NoSuchGauge"));
        Assert.Null(provider.GetXamlType(""));
    }
}
