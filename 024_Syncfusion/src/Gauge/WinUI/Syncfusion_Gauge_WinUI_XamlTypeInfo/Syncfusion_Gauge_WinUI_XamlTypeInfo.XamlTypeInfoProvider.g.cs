namespace Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo
{
    /// <summary>
    /// XamlTypeInfoProvider
    /// </summary>
    partial class XamlTypeInfoProvider 
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName) 
        {
            global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember xamlMember = null;
            switch (longMemberName)
            {
            case "Syncfusion.UI.Xaml.Core.SfShadow.Content":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.SfShadow");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Content", "Microsoft.UI.Xaml.FrameworkElement");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_0_SfShadow_Content;
                xamlMember.Setter = set_0_SfShadow_Content;
                break;
            case "Syncfusion.UI.Xaml.Core.SfShadow.EnableShadow":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.SfShadow");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "EnableShadow", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_1_SfShadow_EnableShadow;
                xamlMember.Setter = set_1_SfShadow_EnableShadow;
                break;
            case "Syncfusion.UI.Xaml.Core.SfShadow.BlurRadius":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.SfShadow");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "BlurRadius", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_2_SfShadow_BlurRadius;
                xamlMember.Setter = set_2_SfShadow_BlurRadius;
                break;
            case "Syncfusion.UI.Xaml.Core.SfShadow.OffsetX":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.SfShadow");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "OffsetX", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_3_SfShadow_OffsetX;
                xamlMember.Setter = set_3_SfShadow_OffsetX;
                break;
            case "Syncfusion.UI.Xaml.Core.SfShadow.OffsetY":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.SfShadow");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "OffsetY", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_4_SfShadow_OffsetY;
                xamlMember.Setter = set_4_SfShadow_OffsetY;
                break;
            case "Syncfusion.UI.Xaml.Core.SfShadow.Color":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.SfShadow");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Color", "Windows.UI.Color");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_5_SfShadow_Color;
                xamlMember.Setter = set_5_SfShadow_Color;
                break;
            case "Syncfusion.UI.Xaml.Core.SfShadow.ShadowCornerRadius":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.SfShadow");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShadowCornerRadius", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_6_SfShadow_ShadowCornerRadius;
                xamlMember.Setter = set_6_SfShadow_ShadowCornerRadius;
                break;
            case "Syncfusion.UI.Xaml.Core.BoolToObjectConverter.TrueValue":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.BoolToObjectConverter");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "TrueValue", "Object");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_7_BoolToObjectConverter_TrueValue;
                xamlMember.Setter = set_7_BoolToObjectConverter_TrueValue;
                break;
            case "Syncfusion.UI.Xaml.Core.BoolToObjectConverter.FalseValue":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.BoolToObjectConverter");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "FalseValue", "Object");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_8_BoolToObjectConverter_FalseValue;
                xamlMember.Setter = set_8_BoolToObjectConverter_FalseValue;
                break;
            case "Syncfusion.UI.Xaml.Gauges.SfLinearGauge.Axis":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.SfLinearGauge");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Axis", "Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_9_SfLinearGauge_Axis;
                xamlMember.Setter = set_9_SfLinearGauge_Axis;
                break;
            case "Syncfusion.UI.Xaml.Gauges.SfLinearGauge.IsMirrored":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.SfLinearGauge");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "IsMirrored", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_10_SfLinearGauge_IsMirrored;
                xamlMember.Setter = set_10_SfLinearGauge_IsMirrored;
                break;
            case "Syncfusion.UI.Xaml.Gauges.SfLinearGauge.IsInversed":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.SfLinearGauge");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "IsInversed", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_11_SfLinearGauge_IsInversed;
                xamlMember.Setter = set_11_SfLinearGauge_IsInversed;
                break;
            case "Syncfusion.UI.Xaml.Gauges.SfLinearGauge.Orientation":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.SfLinearGauge");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_12_SfLinearGauge_Orientation;
                xamlMember.Setter = set_12_SfLinearGauge_Orientation;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.AxisLineStroke":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "AxisLineStroke", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_13_LinearAxis_AxisLineStroke;
                xamlMember.Setter = set_13_LinearAxis_AxisLineStroke;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.MajorTickStyle":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MajorTickStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_14_LinearAxis_MajorTickStyle;
                xamlMember.Setter = set_14_LinearAxis_MajorTickStyle;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.MinorTickStyle":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MinorTickStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_15_LinearAxis_MinorTickStyle;
                xamlMember.Setter = set_15_LinearAxis_MinorTickStyle;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.Minimum":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Minimum", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_16_LinearAxis_Minimum;
                xamlMember.Setter = set_16_LinearAxis_Minimum;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.Maximum":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Maximum", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_17_LinearAxis_Maximum;
                xamlMember.Setter = set_17_LinearAxis_Maximum;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.Interval":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Interval", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_18_LinearAxis_Interval;
                xamlMember.Setter = set_18_LinearAxis_Interval;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.MinorTicksPerInterval":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MinorTicksPerInterval", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_19_LinearAxis_MinorTicksPerInterval;
                xamlMember.Setter = set_19_LinearAxis_MinorTicksPerInterval;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.AxisLineStrokeThickness":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "AxisLineStrokeThickness", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_20_LinearAxis_AxisLineStrokeThickness;
                xamlMember.Setter = set_20_LinearAxis_AxisLineStrokeThickness;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.AxisLineStyle":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "AxisLineStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_21_LinearAxis_AxisLineStyle;
                xamlMember.Setter = set_21_LinearAxis_AxisLineStyle;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.MaximumLabelsCount":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MaximumLabelsCount", "Int32");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_22_LinearAxis_MaximumLabelsCount;
                xamlMember.Setter = set_22_LinearAxis_MaximumLabelsCount;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.LabelFormat":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "LabelFormat", "String");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_23_LinearAxis_LabelFormat;
                xamlMember.Setter = set_23_LinearAxis_LabelFormat;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.LabelTemplate":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "LabelTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_24_LinearAxis_LabelTemplate;
                xamlMember.Setter = set_24_LinearAxis_LabelTemplate;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.LabelPosition":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "LabelPosition", "Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_25_LinearAxis_LabelPosition;
                xamlMember.Setter = set_25_LinearAxis_LabelPosition;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.TickPosition":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "TickPosition", "Syncfusion.UI.Xaml.Gauges.GaugeElementPosition");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_26_LinearAxis_TickPosition;
                xamlMember.Setter = set_26_LinearAxis_TickPosition;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.MajorTickLength":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MajorTickLength", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_27_LinearAxis_MajorTickLength;
                xamlMember.Setter = set_27_LinearAxis_MajorTickLength;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.MinorTickLength":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MinorTickLength", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_28_LinearAxis_MinorTickLength;
                xamlMember.Setter = set_28_LinearAxis_MinorTickLength;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.TickOffset":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "TickOffset", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_29_LinearAxis_TickOffset;
                xamlMember.Setter = set_29_LinearAxis_TickOffset;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.LabelOffset":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "LabelOffset", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_30_LinearAxis_LabelOffset;
                xamlMember.Setter = set_30_LinearAxis_LabelOffset;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.ShowLabels":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShowLabels", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_31_LinearAxis_ShowLabels;
                xamlMember.Setter = set_31_LinearAxis_ShowLabels;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.ShowAxisLine":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShowAxisLine", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_32_LinearAxis_ShowAxisLine;
                xamlMember.Setter = set_32_LinearAxis_ShowAxisLine;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.ShowTicks":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShowTicks", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_33_LinearAxis_ShowTicks;
                xamlMember.Setter = set_33_LinearAxis_ShowTicks;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.Ranges":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Ranges", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_34_LinearAxis_Ranges;
                xamlMember.Setter = set_34_LinearAxis_Ranges;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.StartValue":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "StartValue", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_35_LinearGaugeRange_StartValue;
                xamlMember.Setter = set_35_LinearGaugeRange_StartValue;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.EndValue":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "EndValue", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_36_LinearGaugeRange_EndValue;
                xamlMember.Setter = set_36_LinearGaugeRange_EndValue;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.StartWidth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "StartWidth", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_37_LinearGaugeRange_StartWidth;
                xamlMember.Setter = set_37_LinearGaugeRange_StartWidth;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.EndWidth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "EndWidth", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_38_LinearGaugeRange_EndWidth;
                xamlMember.Setter = set_38_LinearGaugeRange_EndWidth;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.MidWidth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MidWidth", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_39_LinearGaugeRange_MidWidth;
                xamlMember.Setter = set_39_LinearGaugeRange_MidWidth;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.RangePosition":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "RangePosition", "Syncfusion.UI.Xaml.Gauges.GaugeElementPosition");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_40_LinearGaugeRange_RangePosition;
                xamlMember.Setter = set_40_LinearGaugeRange_RangePosition;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.GradientStops":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "GradientStops", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_41_LinearGaugeRange_GradientStops;
                xamlMember.Setter = set_41_LinearGaugeRange_GradientStops;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeGradientStop.Color":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeGradientStop");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Color", "Windows.UI.Color");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_42_GaugeGradientStop_Color;
                xamlMember.Setter = set_42_GaugeGradientStop_Color;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeGradientStop.Value":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeGradientStop");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Value", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_43_GaugeGradientStop_Value;
                xamlMember.Setter = set_43_GaugeGradientStop_Value;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.Child":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Child", "Object");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_44_LinearGaugeRange_Child;
                xamlMember.Setter = set_44_LinearGaugeRange_Child;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.BarPointers":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "BarPointers", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_45_LinearAxis_BarPointers;
                xamlMember.Setter = set_45_LinearAxis_BarPointers;
                break;
            case "Syncfusion.UI.Xaml.Gauges.BarPointer.Offset":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.BarPointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Offset", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_46_BarPointer_Offset;
                xamlMember.Setter = set_46_BarPointer_Offset;
                break;
            case "Syncfusion.UI.Xaml.Gauges.BarPointer.PointerSize":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.BarPointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "PointerSize", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_47_BarPointer_PointerSize;
                xamlMember.Setter = set_47_BarPointer_PointerSize;
                break;
            case "Syncfusion.UI.Xaml.Gauges.BarPointer.CornerStyle":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.BarPointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "CornerStyle", "Syncfusion.UI.Xaml.Gauges.CornerStyle");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_48_BarPointer_CornerStyle;
                xamlMember.Setter = set_48_BarPointer_CornerStyle;
                break;
            case "Syncfusion.UI.Xaml.Gauges.BarPointer.GradientStops":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.BarPointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "GradientStops", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_49_BarPointer_GradientStops;
                xamlMember.Setter = set_49_BarPointer_GradientStops;
                break;
            case "Syncfusion.UI.Xaml.Gauges.BarPointer.Child":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.BarPointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Child", "Object");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_50_BarPointer_Child;
                xamlMember.Setter = set_50_BarPointer_Child;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearGaugePointer.Value":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Value", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_51_LinearGaugePointer_Value;
                xamlMember.Setter = set_51_LinearGaugePointer_Value;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearGaugePointer.EnableAnimation":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "EnableAnimation", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_52_LinearGaugePointer_EnableAnimation;
                xamlMember.Setter = set_52_LinearGaugePointer_EnableAnimation;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearGaugePointer.AnimationDuration":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "AnimationDuration", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_53_LinearGaugePointer_AnimationDuration;
                xamlMember.Setter = set_53_LinearGaugePointer_AnimationDuration;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearGaugePointer.AnimationEasingFunction":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "AnimationEasingFunction", "Microsoft.UI.Xaml.Media.Animation.EasingFunctionBase");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_54_LinearGaugePointer_AnimationEasingFunction;
                xamlMember.Setter = set_54_LinearGaugePointer_AnimationEasingFunction;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.MarkerPointers":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MarkerPointers", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_55_LinearAxis_MarkerPointers;
                xamlMember.Setter = set_55_LinearAxis_MarkerPointers;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer.OffsetPoint":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "OffsetPoint", "Windows.Foundation.Point");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_56_LinearMarkerPointer_OffsetPoint;
                xamlMember.Setter = set_56_LinearMarkerPointer_OffsetPoint;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer.HorizontalAnchor":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "HorizontalAnchor", "Syncfusion.UI.Xaml.Gauges.GaugeAnchor");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_57_LinearMarkerPointer_HorizontalAnchor;
                xamlMember.Setter = set_57_LinearMarkerPointer_HorizontalAnchor;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer.VerticalAnchor":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "VerticalAnchor", "Syncfusion.UI.Xaml.Gauges.GaugeAnchor");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_58_LinearMarkerPointer_VerticalAnchor;
                xamlMember.Setter = set_58_LinearMarkerPointer_VerticalAnchor;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.UseRangeColorForAxis":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "UseRangeColorForAxis", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_59_LinearAxis_UseRangeColorForAxis;
                xamlMember.Setter = set_59_LinearAxis_UseRangeColorForAxis;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearAxis.CornerStyle":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "CornerStyle", "Syncfusion.UI.Xaml.Gauges.CornerStyle");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_60_LinearAxis_CornerStyle;
                xamlMember.Setter = set_60_LinearAxis_CornerStyle;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearShapePointer.Fill":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Fill", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_61_LinearShapePointer_Fill;
                xamlMember.Setter = set_61_LinearShapePointer_Fill;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearShapePointer.Stroke":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Stroke", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_62_LinearShapePointer_Stroke;
                xamlMember.Setter = set_62_LinearShapePointer_Stroke;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearShapePointer.StrokeThickness":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "StrokeThickness", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_63_LinearShapePointer_StrokeThickness;
                xamlMember.Setter = set_63_LinearShapePointer_StrokeThickness;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearShapePointer.ShapeType":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShapeType", "Syncfusion.UI.Xaml.Gauges.GaugeShapeType");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_64_LinearShapePointer_ShapeType;
                xamlMember.Setter = set_64_LinearShapePointer_ShapeType;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearShapePointer.ShapeHeight":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShapeHeight", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_65_LinearShapePointer_ShapeHeight;
                xamlMember.Setter = set_65_LinearShapePointer_ShapeHeight;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearShapePointer.ShapeWidth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShapeWidth", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_66_LinearShapePointer_ShapeWidth;
                xamlMember.Setter = set_66_LinearShapePointer_ShapeWidth;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearShapePointer.ShapeTemplate":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShapeTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_67_LinearShapePointer_ShapeTemplate;
                xamlMember.Setter = set_67_LinearShapePointer_ShapeTemplate;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearShapePointer.IsInteractive":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "IsInteractive", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_68_LinearShapePointer_IsInteractive;
                xamlMember.Setter = set_68_LinearShapePointer_IsInteractive;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearShapePointer.HasShadow":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "HasShadow", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_69_LinearShapePointer_HasShadow;
                xamlMember.Setter = set_69_LinearShapePointer_HasShadow;
                break;
            case "Syncfusion.UI.Xaml.Gauges.LinearContentPointer.Content":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearContentPointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Content", "Object");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_70_LinearContentPointer_Content;
                xamlMember.Setter = set_70_LinearContentPointer_Content;
                break;
            case "Syncfusion.UI.Xaml.Gauges.SfRadialGauge.Axes":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.SfRadialGauge");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Axes", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.RadialAxis>");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_71_SfRadialGauge_Axes;
                xamlMember.Setter = set_71_SfRadialGauge_Axes;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.AxisLineFill":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "AxisLineFill", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_72_GaugeAxis_AxisLineFill;
                xamlMember.Setter = set_72_GaugeAxis_AxisLineFill;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.MajorTickStyle":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MajorTickStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_73_GaugeAxis_MajorTickStyle;
                xamlMember.Setter = set_73_GaugeAxis_MajorTickStyle;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.MinorTickStyle":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MinorTickStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_74_GaugeAxis_MinorTickStyle;
                xamlMember.Setter = set_74_GaugeAxis_MinorTickStyle;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RadialAxis.StartAngle":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RadialAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "StartAngle", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_75_RadialAxis_StartAngle;
                xamlMember.Setter = set_75_RadialAxis_StartAngle;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RadialAxis.EndAngle":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RadialAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "EndAngle", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_76_RadialAxis_EndAngle;
                xamlMember.Setter = set_76_RadialAxis_EndAngle;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RadialAxis.RadiusFactor":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RadialAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "RadiusFactor", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_77_RadialAxis_RadiusFactor;
                xamlMember.Setter = set_77_RadialAxis_RadiusFactor;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RadialAxis.ShowFirstLabel":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RadialAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShowFirstLabel", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_78_RadialAxis_ShowFirstLabel;
                xamlMember.Setter = set_78_RadialAxis_ShowFirstLabel;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RadialAxis.ShowLastLabel":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RadialAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShowLastLabel", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_79_RadialAxis_ShowLastLabel;
                xamlMember.Setter = set_79_RadialAxis_ShowLastLabel;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RadialAxis.CanRotateLabels":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RadialAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "CanRotateLabels", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_80_RadialAxis_CanRotateLabels;
                xamlMember.Setter = set_80_RadialAxis_CanRotateLabels;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RadialAxis.LabelOffset":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RadialAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "LabelOffset", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_81_RadialAxis_LabelOffset;
                xamlMember.Setter = set_81_RadialAxis_LabelOffset;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RadialAxis.TickOffset":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RadialAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "TickOffset", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_82_RadialAxis_TickOffset;
                xamlMember.Setter = set_82_RadialAxis_TickOffset;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RadialAxis.OffsetUnit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RadialAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "OffsetUnit", "Syncfusion.UI.Xaml.Gauges.SizeUnit");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_83_RadialAxis_OffsetUnit;
                xamlMember.Setter = set_83_RadialAxis_OffsetUnit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RadialAxis.BackgroundContent":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RadialAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "BackgroundContent", "Object");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_84_RadialAxis_BackgroundContent;
                xamlMember.Setter = set_84_RadialAxis_BackgroundContent;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.AxisLineWidth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "AxisLineWidth", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_85_GaugeAxis_AxisLineWidth;
                xamlMember.Setter = set_85_GaugeAxis_AxisLineWidth;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.AxisLineWidthUnit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "AxisLineWidthUnit", "Syncfusion.UI.Xaml.Gauges.SizeUnit");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_86_GaugeAxis_AxisLineWidthUnit;
                xamlMember.Setter = set_86_GaugeAxis_AxisLineWidthUnit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.Minimum":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Minimum", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_87_GaugeAxis_Minimum;
                xamlMember.Setter = set_87_GaugeAxis_Minimum;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.Maximum":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Maximum", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_88_GaugeAxis_Maximum;
                xamlMember.Setter = set_88_GaugeAxis_Maximum;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.Interval":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Interval", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_89_GaugeAxis_Interval;
                xamlMember.Setter = set_89_GaugeAxis_Interval;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.MajorTickLength":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MajorTickLength", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_90_GaugeAxis_MajorTickLength;
                xamlMember.Setter = set_90_GaugeAxis_MajorTickLength;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.MinorTickLength":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MinorTickLength", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_91_GaugeAxis_MinorTickLength;
                xamlMember.Setter = set_91_GaugeAxis_MinorTickLength;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.TickLengthUnit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "TickLengthUnit", "Syncfusion.UI.Xaml.Gauges.SizeUnit");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_92_GaugeAxis_TickLengthUnit;
                xamlMember.Setter = set_92_GaugeAxis_TickLengthUnit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.MinorTicksPerInterval":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MinorTicksPerInterval", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_93_GaugeAxis_MinorTicksPerInterval;
                xamlMember.Setter = set_93_GaugeAxis_MinorTicksPerInterval;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.MaximumLabelsCount":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MaximumLabelsCount", "Int32");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_94_GaugeAxis_MaximumLabelsCount;
                xamlMember.Setter = set_94_GaugeAxis_MaximumLabelsCount;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.TickPosition":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "TickPosition", "Syncfusion.UI.Xaml.Gauges.GaugeElementPosition");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_95_GaugeAxis_TickPosition;
                xamlMember.Setter = set_95_GaugeAxis_TickPosition;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.LabelPosition":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "LabelPosition", "Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_96_GaugeAxis_LabelPosition;
                xamlMember.Setter = set_96_GaugeAxis_LabelPosition;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.LabelTemplate":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "LabelTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_97_GaugeAxis_LabelTemplate;
                xamlMember.Setter = set_97_GaugeAxis_LabelTemplate;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.ShowLabels":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShowLabels", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_98_GaugeAxis_ShowLabels;
                xamlMember.Setter = set_98_GaugeAxis_ShowLabels;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.ShowAxisLine":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShowAxisLine", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_99_GaugeAxis_ShowAxisLine;
                xamlMember.Setter = set_99_GaugeAxis_ShowAxisLine;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.ShowTicks":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShowTicks", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_100_GaugeAxis_ShowTicks;
                xamlMember.Setter = set_100_GaugeAxis_ShowTicks;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.LabelFormat":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "LabelFormat", "String");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_101_GaugeAxis_LabelFormat;
                xamlMember.Setter = set_101_GaugeAxis_LabelFormat;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.IsInversed":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "IsInversed", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_102_GaugeAxis_IsInversed;
                xamlMember.Setter = set_102_GaugeAxis_IsInversed;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.Ranges":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Ranges", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeRange>");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_103_GaugeAxis_Ranges;
                xamlMember.Setter = set_103_GaugeAxis_Ranges;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeRange.StartValue":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "StartValue", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_104_GaugeRange_StartValue;
                xamlMember.Setter = set_104_GaugeRange_StartValue;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeRange.EndValue":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "EndValue", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_105_GaugeRange_EndValue;
                xamlMember.Setter = set_105_GaugeRange_EndValue;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeRange.RangeOffset":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "RangeOffset", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_106_GaugeRange_RangeOffset;
                xamlMember.Setter = set_106_GaugeRange_RangeOffset;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeRange.OffsetUnit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "OffsetUnit", "Syncfusion.UI.Xaml.Gauges.SizeUnit");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_107_GaugeRange_OffsetUnit;
                xamlMember.Setter = set_107_GaugeRange_OffsetUnit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeRange.WidthUnit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "WidthUnit", "Syncfusion.UI.Xaml.Gauges.SizeUnit");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_108_GaugeRange_WidthUnit;
                xamlMember.Setter = set_108_GaugeRange_WidthUnit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeRange.StartWidth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "StartWidth", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_109_GaugeRange_StartWidth;
                xamlMember.Setter = set_109_GaugeRange_StartWidth;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeRange.EndWidth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "EndWidth", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_110_GaugeRange_EndWidth;
                xamlMember.Setter = set_110_GaugeRange_EndWidth;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeRange.GradientStops":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "GradientStops", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_111_GaugeRange_GradientStops;
                xamlMember.Setter = set_111_GaugeRange_GradientStops;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeRange.Label":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Label", "String");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_112_GaugeRange_Label;
                xamlMember.Setter = set_112_GaugeRange_Label;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeRange.LabelTemplate":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeRange");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "LabelTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_113_GaugeRange_LabelTemplate;
                xamlMember.Setter = set_113_GaugeRange_LabelTemplate;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.UseRangeColorForAxis":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "UseRangeColorForAxis", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_114_GaugeAxis_UseRangeColorForAxis;
                xamlMember.Setter = set_114_GaugeAxis_UseRangeColorForAxis;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.Pointers":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Pointers", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugePointer>");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_115_GaugeAxis_Pointers;
                xamlMember.Setter = set_115_GaugeAxis_Pointers;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugePointer.Value":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Value", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_116_GaugePointer_Value;
                xamlMember.Setter = set_116_GaugePointer_Value;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugePointer.EnableAnimation":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "EnableAnimation", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_117_GaugePointer_EnableAnimation;
                xamlMember.Setter = set_117_GaugePointer_EnableAnimation;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugePointer.AnimationDuration":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "AnimationDuration", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_118_GaugePointer_AnimationDuration;
                xamlMember.Setter = set_118_GaugePointer_AnimationDuration;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugePointer.IsInteractive":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "IsInteractive", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_119_GaugePointer_IsInteractive;
                xamlMember.Setter = set_119_GaugePointer_IsInteractive;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugePointer.AnimationEasingFunction":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "AnimationEasingFunction", "Microsoft.UI.Xaml.Media.Animation.EasingFunctionBase");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_120_GaugePointer_AnimationEasingFunction;
                xamlMember.Setter = set_120_GaugePointer_AnimationEasingFunction;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.Annotations":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Annotations", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeAnnotation>");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_121_GaugeAxis_Annotations;
                xamlMember.Setter = set_121_GaugeAxis_Annotations;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAnnotation.DirectionValue":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAnnotation");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "DirectionValue", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_122_GaugeAnnotation_DirectionValue;
                xamlMember.Setter = set_122_GaugeAnnotation_DirectionValue;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAnnotation.DirectionUnit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAnnotation");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "DirectionUnit", "Syncfusion.UI.Xaml.Gauges.AnnotationDirection");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_123_GaugeAnnotation_DirectionUnit;
                xamlMember.Setter = set_123_GaugeAnnotation_DirectionUnit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAnnotation.PositionFactor":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAnnotation");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "PositionFactor", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_124_GaugeAnnotation_PositionFactor;
                xamlMember.Setter = set_124_GaugeAnnotation_PositionFactor;
                break;
            case "Syncfusion.UI.Xaml.Gauges.GaugeAxis.GradientStops":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "GradientStops", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_125_GaugeAxis_GradientStops;
                xamlMember.Setter = set_125_GaugeAxis_GradientStops;
                break;
            case "Syncfusion.UI.Xaml.Gauges.SfRadialGauge.CanScaleToFit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.SfRadialGauge");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "CanScaleToFit", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_126_SfRadialGauge_CanScaleToFit;
                xamlMember.Setter = set_126_SfRadialGauge_CanScaleToFit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RangePointer.PointerWidth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RangePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "PointerWidth", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_127_RangePointer_PointerWidth;
                xamlMember.Setter = set_127_RangePointer_PointerWidth;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RangePointer.WidthUnit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RangePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "WidthUnit", "Syncfusion.UI.Xaml.Gauges.SizeUnit");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_128_RangePointer_WidthUnit;
                xamlMember.Setter = set_128_RangePointer_WidthUnit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RangePointer.PointerOffset":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RangePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "PointerOffset", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_129_RangePointer_PointerOffset;
                xamlMember.Setter = set_129_RangePointer_PointerOffset;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RangePointer.OffsetUnit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RangePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "OffsetUnit", "Syncfusion.UI.Xaml.Gauges.SizeUnit");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_130_RangePointer_OffsetUnit;
                xamlMember.Setter = set_130_RangePointer_OffsetUnit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RangePointer.CornerStyle":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RangePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "CornerStyle", "Syncfusion.UI.Xaml.Gauges.CornerStyle");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_131_RangePointer_CornerStyle;
                xamlMember.Setter = set_131_RangePointer_CornerStyle;
                break;
            case "Syncfusion.UI.Xaml.Gauges.RangePointer.GradientStops":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.RangePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "GradientStops", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_132_RangePointer_GradientStops;
                xamlMember.Setter = set_132_RangePointer_GradientStops;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.KnobStroke":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "KnobStroke", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_133_NeedlePointer_KnobStroke;
                xamlMember.Setter = set_133_NeedlePointer_KnobStroke;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.KnobFill":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "KnobFill", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_134_NeedlePointer_KnobFill;
                xamlMember.Setter = set_134_NeedlePointer_KnobFill;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.NeedleFill":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "NeedleFill", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_135_NeedlePointer_NeedleFill;
                xamlMember.Setter = set_135_NeedlePointer_NeedleFill;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.TailFill":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "TailFill", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_136_NeedlePointer_TailFill;
                xamlMember.Setter = set_136_NeedlePointer_TailFill;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.KnobRadius":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "KnobRadius", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_137_NeedlePointer_KnobRadius;
                xamlMember.Setter = set_137_NeedlePointer_KnobRadius;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.KnobStrokeThickness":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "KnobStrokeThickness", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_138_NeedlePointer_KnobStrokeThickness;
                xamlMember.Setter = set_138_NeedlePointer_KnobStrokeThickness;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.KnobSizeUnit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "KnobSizeUnit", "Syncfusion.UI.Xaml.Gauges.SizeUnit");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_139_NeedlePointer_KnobSizeUnit;
                xamlMember.Setter = set_139_NeedlePointer_KnobSizeUnit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.NeedleLength":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "NeedleLength", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_140_NeedlePointer_NeedleLength;
                xamlMember.Setter = set_140_NeedlePointer_NeedleLength;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.NeedleLengthUnit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "NeedleLengthUnit", "Syncfusion.UI.Xaml.Gauges.SizeUnit");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_141_NeedlePointer_NeedleLengthUnit;
                xamlMember.Setter = set_141_NeedlePointer_NeedleLengthUnit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.NeedleStartWidth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "NeedleStartWidth", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_142_NeedlePointer_NeedleStartWidth;
                xamlMember.Setter = set_142_NeedlePointer_NeedleStartWidth;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.NeedleEndWidth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "NeedleEndWidth", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_143_NeedlePointer_NeedleEndWidth;
                xamlMember.Setter = set_143_NeedlePointer_NeedleEndWidth;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.TailLength":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "TailLength", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_144_NeedlePointer_TailLength;
                xamlMember.Setter = set_144_NeedlePointer_TailLength;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.TailLengthUnit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "TailLengthUnit", "Syncfusion.UI.Xaml.Gauges.SizeUnit");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_145_NeedlePointer_TailLengthUnit;
                xamlMember.Setter = set_145_NeedlePointer_TailLengthUnit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.NeedlePointer.TailWidth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.NeedlePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "TailWidth", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_146_NeedlePointer_TailWidth;
                xamlMember.Setter = set_146_NeedlePointer_TailWidth;
                break;
            case "Syncfusion.UI.Xaml.Gauges.ShapePointer.Fill":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.ShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Fill", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_147_ShapePointer_Fill;
                xamlMember.Setter = set_147_ShapePointer_Fill;
                break;
            case "Syncfusion.UI.Xaml.Gauges.ShapePointer.Stroke":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.ShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Stroke", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_148_ShapePointer_Stroke;
                xamlMember.Setter = set_148_ShapePointer_Stroke;
                break;
            case "Syncfusion.UI.Xaml.Gauges.ShapePointer.OverlayFill":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.ShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "OverlayFill", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_149_ShapePointer_OverlayFill;
                xamlMember.Setter = set_149_ShapePointer_OverlayFill;
                break;
            case "Syncfusion.UI.Xaml.Gauges.ShapePointer.OverlayRadius":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.ShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "OverlayRadius", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_150_ShapePointer_OverlayRadius;
                xamlMember.Setter = set_150_ShapePointer_OverlayRadius;
                break;
            case "Syncfusion.UI.Xaml.Gauges.ShapePointer.ShapeType":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.ShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShapeType", "Syncfusion.UI.Xaml.Gauges.GaugeShapeType");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_151_ShapePointer_ShapeType;
                xamlMember.Setter = set_151_ShapePointer_ShapeType;
                break;
            case "Syncfusion.UI.Xaml.Gauges.ShapePointer.ShapeHeight":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.ShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShapeHeight", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_152_ShapePointer_ShapeHeight;
                xamlMember.Setter = set_152_ShapePointer_ShapeHeight;
                break;
            case "Syncfusion.UI.Xaml.Gauges.ShapePointer.ShapeWidth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.ShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "ShapeWidth", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_153_ShapePointer_ShapeWidth;
                xamlMember.Setter = set_153_ShapePointer_ShapeWidth;
                break;
            case "Syncfusion.UI.Xaml.Gauges.ShapePointer.StrokeThickness":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.ShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "StrokeThickness", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_154_ShapePointer_StrokeThickness;
                xamlMember.Setter = set_154_ShapePointer_StrokeThickness;
                break;
            case "Syncfusion.UI.Xaml.Gauges.ShapePointer.HasShadow":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.ShapePointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "HasShadow", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_155_ShapePointer_HasShadow;
                xamlMember.Setter = set_155_ShapePointer_HasShadow;
                break;
            case "Syncfusion.UI.Xaml.Gauges.MarkerPointer.MarkerOffset":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.MarkerPointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "MarkerOffset", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_156_MarkerPointer_MarkerOffset;
                xamlMember.Setter = set_156_MarkerPointer_MarkerOffset;
                break;
            case "Syncfusion.UI.Xaml.Gauges.MarkerPointer.OffsetUnit":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.MarkerPointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "OffsetUnit", "Syncfusion.UI.Xaml.Gauges.SizeUnit");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_157_MarkerPointer_OffsetUnit;
                xamlMember.Setter = set_157_MarkerPointer_OffsetUnit;
                break;
            case "Syncfusion.UI.Xaml.Gauges.ContentPointer.Content":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.ContentPointer");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Content", "Object");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_158_ContentPointer_Content;
                xamlMember.Setter = set_158_ContentPointer_Content;
                break;
            case "Windows.UI.Color.A":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "A", "Byte");

                xamlMember.Getter = get_159_Color_A;
                xamlMember.Setter = set_159_Color_A;
                break;
            case "Windows.UI.Color.R":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "R", "Byte");

                xamlMember.Getter = get_160_Color_R;
                xamlMember.Setter = set_160_Color_R;
                break;
            case "Windows.UI.Color.G":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "G", "Byte");

                xamlMember.Getter = get_161_Color_G;
                xamlMember.Setter = set_161_Color_G;
                break;
            case "Windows.UI.Color.B":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "B", "Byte");

                xamlMember.Getter = get_162_Color_B;
                xamlMember.Setter = set_162_Color_B;
                break;
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Children":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Children", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>");

                xamlMember.Getter = get_163_TreeViewNode_Children;

                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Content":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Content", "Object");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_164_TreeViewNode_Content;
                xamlMember.Setter = set_164_TreeViewNode_Content;
                break;
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Depth":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Depth", "Int32");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_165_TreeViewNode_Depth;

                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasChildren":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "HasChildren", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_166_TreeViewNode_HasChildren;

                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasUnrealizedChildren":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "HasUnrealizedChildren", "Boolean");

                xamlMember.Getter = get_167_TreeViewNode_HasUnrealizedChildren;
                xamlMember.Setter = set_167_TreeViewNode_HasUnrealizedChildren;
                break;
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.IsExpanded":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "IsExpanded", "Boolean");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_168_TreeViewNode_IsExpanded;
                xamlMember.Setter = set_168_TreeViewNode_IsExpanded;
                break;
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Parent":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "Parent", "Microsoft.UI.Xaml.Controls.TreeViewNode");

                xamlMember.Getter = get_169_TreeViewNode_Parent;

                xamlMember.SetIsReadOnly();
                break;
            case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.TrueValue":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "TrueValue", "Object");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_170_DoubleToObjectConverter_TrueValue;
                xamlMember.Setter = set_170_DoubleToObjectConverter_TrueValue;
                break;
            case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.FalseValue":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "FalseValue", "Object");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_171_DoubleToObjectConverter_FalseValue;
                xamlMember.Setter = set_171_DoubleToObjectConverter_FalseValue;
                break;
            case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.NullValue":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "NullValue", "Object");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_172_DoubleToObjectConverter_NullValue;
                xamlMember.Setter = set_172_DoubleToObjectConverter_NullValue;
                break;
            case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.GreaterThan":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "GreaterThan", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_173_DoubleToObjectConverter_GreaterThan;
                xamlMember.Setter = set_173_DoubleToObjectConverter_GreaterThan;
                break;
            case "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.LessThan":
                _ = (global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                xamlMember = new global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlMember(this, "LessThan", "Double");
                xamlMember.SetIsDependencyProperty();

                xamlMember.Getter = get_174_DoubleToObjectConverter_LessThan;
                xamlMember.Setter = set_174_DoubleToObjectConverter_LessThan;
                break;
            }
            return xamlMember;
        }
    }
}
