namespace Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2505")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal partial class XamlTypeInfoProvider
    {
        private Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(
            int typeIndex)
        {
            Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            string typeName = this._typeNameTable[typeIndex];
            Type type = this._typeTable[typeIndex];
            switch(typeIndex)
            {
                case 0: //Syncfusion.UI.Xaml.Core.SfShadow
                XamlUserType shadowType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                shadowType.Activator = 
                    new Activator(Activate_0_SfShadow);
                shadowType.StaticInitializer=
                     StaticInitializer_0_SfShadow;
     
                shadowType.SetContentPropertyName(
                    "Syncfusion.UI.Xaml.Core.SfShadow.Content");
                shadowType.AddMemberName("Content");
                shadowType.AddMemberName("EnableShadow");
                shadowType.AddMemberName("BlurRadius");
                shadowType.AddMemberName("OffsetX");
                shadowType.AddMemberName("OffsetY");
                shadowType.AddMemberName("Color");
                shadowType.AddMemberName("ShadowCornerRadius");
                xamlType = shadowType;
                break;
            
                case 1:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 2:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 3:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 4:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 5: //Windows.UI.Color
                XamlUserType colorType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                colorType.StaticInitializer=
                     StaticInitializer_5_Color;
     
                colorType.AddMemberName("A");
                colorType.AddMemberName("R");
                colorType.AddMemberName("G");
                colorType.AddMemberName("B");
                xamlType = colorType;
                break;
            
                case 6: //System.ValueType
                XamlUserType valueTypeType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                valueTypeType.StaticInitializer=
                     StaticInitializer_6_ValueType;
     
                xamlType = valueTypeType;
                break;
            
                case 7:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 8: //Syncfusion.UI.Xaml.Core.BoolToVisibilityConverter
                XamlUserType boolToVisibilityConverterType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Core.BoolToObjectConverter"));
                boolToVisibilityConverterType.Activator = 
                    new Activator(Activate_8_BoolToVisibilityConverter);
                boolToVisibilityConverterType.StaticInitializer=
                     StaticInitializer_8_BoolToVisibilityConverter;
     
                xamlType = boolToVisibilityConverterType;
                break;
            
                case 9: //Syncfusion.UI.Xaml.Core.BoolToObjectConverter
                XamlUserType boolToObjectConverterType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                boolToObjectConverterType.Activator = 
                    new Activator(Activate_9_BoolToObjectConverter);
                boolToObjectConverterType.StaticInitializer=
                     StaticInitializer_9_BoolToObjectConverter;
     
                boolToObjectConverterType.AddMemberName("TrueValue");
                boolToObjectConverterType.AddMemberName("FalseValue");
                xamlType = boolToObjectConverterType;
                break;
            
                case 10:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 11: //Syncfusion.UI.Xaml.Gauges.SfLinearGauge
                XamlUserType linearGaugeType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                linearGaugeType.Activator = 
                    new Activator(Activate_11_SfLinearGauge);
                linearGaugeType.StaticInitializer=
                     StaticInitializer_11_SfLinearGauge;
     
                linearGaugeType.AddMemberName("Axis");
                linearGaugeType.AddMemberName("IsMirrored");
                linearGaugeType.AddMemberName("IsInversed");
                linearGaugeType.AddMemberName("Orientation");
                linearGaugeType.SetIsLocalType();
                xamlType = linearGaugeType;
                break;
            
                case 12: //Syncfusion.UI.Xaml.Gauges.LinearAxis
                XamlUserType linearAxisType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                linearAxisType.Activator = 
                    new Activator(Activate_12_LinearAxis);
                linearAxisType.StaticInitializer=
                     StaticInitializer_12_LinearAxis;
     
                linearAxisType.AddMemberName("AxisLineStroke");
                linearAxisType.AddMemberName("MajorTickStyle");
                linearAxisType.AddMemberName("MinorTickStyle");
                linearAxisType.AddMemberName("Minimum");
                linearAxisType.AddMemberName("Maximum");
                linearAxisType.AddMemberName("Interval");
                linearAxisType.AddMemberName("MinorTicksPerInterval");
                linearAxisType.AddMemberName("AxisLineStrokeThickness");
                linearAxisType.AddMemberName("AxisLineStyle");
                linearAxisType.AddMemberName("MaximumLabelsCount");
                linearAxisType.AddMemberName("LabelFormat");
                linearAxisType.AddMemberName("LabelTemplate");
                linearAxisType.AddMemberName("LabelPosition");
                linearAxisType.AddMemberName("TickPosition");
                linearAxisType.AddMemberName("MajorTickLength");
                linearAxisType.AddMemberName("MinorTickLength");
                linearAxisType.AddMemberName("TickOffset");
                linearAxisType.AddMemberName("LabelOffset");
                linearAxisType.AddMemberName("ShowLabels");
                linearAxisType.AddMemberName("ShowAxisLine");
                linearAxisType.AddMemberName("ShowTicks");
                linearAxisType.AddMemberName("Ranges");
                linearAxisType.AddMemberName("BarPointers");
                linearAxisType.AddMemberName("MarkerPointers");
                linearAxisType.AddMemberName("UseRangeColorForAxis");
                linearAxisType.AddMemberName("CornerStyle");
                linearAxisType.SetIsLocalType();
                xamlType = linearAxisType;
                break;
            
                case 13:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 14:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 15:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 16:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 17:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 18:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 19: //Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition
                XamlUserType labelsPositionType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                labelsPositionType.StaticInitializer=
                     StaticInitializer_19_GaugeLabelsPosition;
     
                labelsPositionType.AddEnumValue(
                    "Inside", 
                    Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition.Inside);
                labelsPositionType.AddEnumValue(
                    "Outside", 
                    Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition.Outside);
                labelsPositionType.SetIsLocalType();
                xamlType = labelsPositionType;
                break;
            
                case 20: //System.Enum
                XamlUserType enumType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                enumType.StaticInitializer=
                     StaticInitializer_20_Enum;
     
                xamlType = enumType;
                break;
            
                case 21: //Syncfusion.UI.Xaml.Gauges.GaugeElementPosition
                XamlUserType elementPositionType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                elementPositionType.StaticInitializer=
                     StaticInitializer_21_GaugeElementPosition;
     
                elementPositionType.AddEnumValue(
                    "Inside", 
                    Syncfusion.UI.Xaml.Gauges.GaugeElementPosition.Inside);
                elementPositionType.AddEnumValue(
                    "Outside", 
                    Syncfusion.UI.Xaml.Gauges.GaugeElementPosition.Outside);
                elementPositionType.AddEnumValue(
                    "Cross", 
                    Syncfusion.UI.Xaml.Gauges.GaugeElementPosition.Cross);
                elementPositionType.SetIsLocalType();
                xamlType = elementPositionType;
                break;
            
                case 22: //System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>
                XamlUserType linearRangeObservableType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>"));
                linearRangeObservableType.StaticInitializer=
                     StaticInitializer_22_ObservableCollection;
                linearRangeObservableType.CollectionAdd=
                     VectorAdd_22_ObservableCollection;
                linearRangeObservableType.SetIsReturnTypeStub();
                xamlType = linearRangeObservableType;
                break;
            
                case 23: //System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>
                XamlUserType linearRangeCollectionType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                linearRangeCollectionType.Activator = 
                    new Activator(Activate_23_Collection);
                linearRangeCollectionType.StaticInitializer=
                     StaticInitializer_23_Collection;
                linearRangeCollectionType.CollectionAdd=
                     VectorAdd_23_Collection;
                 
                xamlType = linearRangeCollectionType;
                break;
            
                case 24: //Syncfusion.UI.Xaml.Gauges.LinearGaugeRange
                XamlUserType linearGaugeRangeType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                linearGaugeRangeType.Activator = 
                    new Activator(Activate_24_LinearGaugeRange);
                linearGaugeRangeType.StaticInitializer=
                     StaticInitializer_24_LinearGaugeRange;
     
                linearGaugeRangeType.AddMemberName("StartValue");
                linearGaugeRangeType.AddMemberName("EndValue");
                linearGaugeRangeType.AddMemberName("StartWidth");
                linearGaugeRangeType.AddMemberName("EndWidth");
                linearGaugeRangeType.AddMemberName("MidWidth");
                linearGaugeRangeType.AddMemberName("RangePosition");
                linearGaugeRangeType.AddMemberName("GradientStops");
                linearGaugeRangeType.AddMemberName("Child");
                linearGaugeRangeType.SetIsLocalType();
                xamlType = linearGaugeRangeType;
                break;
            
                case 25: //System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>
                XamlUserType gradientStopObservableType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>"));
                gradientStopObservableType.StaticInitializer=
                     StaticInitializer_25_ObservableCollection;
                gradientStopObservableType.CollectionAdd=
                     VectorAdd_25_ObservableCollection;
                gradientStopObservableType.SetIsReturnTypeStub();
                xamlType = gradientStopObservableType;
                break;
            
                case 26: //System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>
                XamlUserType gradientStopCollectionType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                gradientStopCollectionType.Activator = 
                    new Activator(Activate_26_Collection);
                gradientStopCollectionType.StaticInitializer=
                     StaticInitializer_26_Collection;
                gradientStopCollectionType.CollectionAdd=
                     VectorAdd_26_Collection;
                 
                xamlType = gradientStopCollectionType;
                break;
            
                case 27: //Syncfusion.UI.Xaml.Gauges.GaugeGradientStop
                XamlUserType gradientStopType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                gradientStopType.Activator = 
                    new Activator(Activate_27_GaugeGradientStop);
                gradientStopType.StaticInitializer=
                     StaticInitializer_27_GaugeGradientStop;
     
                gradientStopType.AddMemberName("Color");
                gradientStopType.AddMemberName("Value");
                gradientStopType.SetIsLocalType();
                xamlType = gradientStopType;
                break;
            
                case 28: //System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>
                XamlUserType barPointerObservableType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>"));
                barPointerObservableType.StaticInitializer=
                     StaticInitializer_28_ObservableCollection;
                barPointerObservableType.CollectionAdd=
                     VectorAdd_28_ObservableCollection;
                barPointerObservableType.SetIsReturnTypeStub();
                xamlType = barPointerObservableType;
                break;
            
                case 29: //System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>
                XamlUserType barPointerCollectionType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                barPointerCollectionType.Activator = 
                    new Activator(Activate_29_Collection);
                barPointerCollectionType.StaticInitializer=
                     StaticInitializer_29_Collection;
                barPointerCollectionType.CollectionAdd=
                     VectorAdd_29_Collection;
                 
                xamlType = barPointerCollectionType;
                break;
            
                case 30: //Syncfusion.UI.Xaml.Gauges.BarPointer
                XamlUserType barPointerType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugePointer"));
                barPointerType.Activator = 
                    new Activator(Activate_30_BarPointer);
                barPointerType.StaticInitializer=
                     StaticInitializer_30_BarPointer;
     
                barPointerType.AddMemberName("Offset");
                barPointerType.AddMemberName("PointerSize");
                barPointerType.AddMemberName("CornerStyle");
                barPointerType.AddMemberName("GradientStops");
                barPointerType.AddMemberName("Child");
                barPointerType.SetIsLocalType();
                xamlType = barPointerType;
                break;
            
                case 31: //Syncfusion.UI.Xaml.Gauges.LinearGaugePointer
                XamlUserType linearGaugePointerType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                linearGaugePointerType.StaticInitializer=
                     StaticInitializer_31_LinearGaugePointer;
     
                linearGaugePointerType.AddMemberName("Value");
                linearGaugePointerType.AddMemberName("EnableAnimation");
                linearGaugePointerType.AddMemberName("AnimationDuration");
                linearGaugePointerType.AddMemberName("AnimationEasingFunction");
                linearGaugePointerType.SetIsLocalType();
                xamlType = linearGaugePointerType;
                break;
            
                case 32: //Syncfusion.UI.Xaml.Gauges.CornerStyle
                XamlUserType cornerStyleType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                cornerStyleType.StaticInitializer=
                     StaticInitializer_32_CornerStyle;
     
                cornerStyleType.AddEnumValue(
                    "BothFlat", 
                    Syncfusion.UI.Xaml.Gauges.CornerStyle.BothFlat);
                cornerStyleType.AddEnumValue(
                    "BothCurve", 
                    Syncfusion.UI.Xaml.Gauges.CornerStyle.BothCurve);
                cornerStyleType.AddEnumValue(
                    "EndCurve", 
                    Syncfusion.UI.Xaml.Gauges.CornerStyle.EndCurve);
                cornerStyleType.AddEnumValue(
                    "StartCurve", 
                    Syncfusion.UI.Xaml.Gauges.CornerStyle.StartCurve);
                cornerStyleType.SetIsLocalType();
                xamlType = cornerStyleType;
                break;
            
                case 33:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 34: //System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>
                XamlUserType markerPointerObservableType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>"));
                markerPointerObservableType.StaticInitializer=
                     StaticInitializer_34_ObservableCollection;
                markerPointerObservableType.CollectionAdd=
                     VectorAdd_34_ObservableCollection;
                markerPointerObservableType.SetIsReturnTypeStub();
                xamlType = markerPointerObservableType;
                break;
            
                case 35: //System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>
                XamlUserType markerPointerCollectionType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                markerPointerCollectionType.Activator = 
                    new Activator(Activate_35_Collection);
                markerPointerCollectionType.StaticInitializer=
                     StaticInitializer_35_Collection;
                markerPointerCollectionType.CollectionAdd=
                     VectorAdd_35_Collection;
                 
                xamlType = markerPointerCollectionType;
                break;
            
                case 36: //Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer
                XamlUserType linearMarkerPointerType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugePointer"));
                linearMarkerPointerType.StaticInitializer=
                     StaticInitializer_36_LinearMarkerPointer;
     
                linearMarkerPointerType.AddMemberName("OffsetPoint");
                linearMarkerPointerType.AddMemberName("HorizontalAnchor");
                linearMarkerPointerType.AddMemberName("VerticalAnchor");
                linearMarkerPointerType.SetIsLocalType();
                xamlType = linearMarkerPointerType;
                break;
            
                case 37:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 38: //Syncfusion.UI.Xaml.Gauges.GaugeAnchor
                XamlUserType anchorType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                anchorType.StaticInitializer=
                     StaticInitializer_38_GaugeAnchor;
     
                anchorType.AddEnumValue(
                    "Start", 
                    Syncfusion.UI.Xaml.Gauges.GaugeAnchor.Start);
                anchorType.AddEnumValue(
                    "Center", 
                    Syncfusion.UI.Xaml.Gauges.GaugeAnchor.Center);
                anchorType.AddEnumValue(
                    "End", 
                    Syncfusion.UI.Xaml.Gauges.GaugeAnchor.End);
                anchorType.SetIsLocalType();
                xamlType = anchorType;
                break;
            
                case 39: //Syncfusion.UI.Xaml.Gauges.LinearShapePointer
                XamlUserType linearShapePointerType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer"));
                linearShapePointerType.Activator = 
                    new Activator(Activate_39_LinearShapePointer);
                linearShapePointerType.StaticInitializer=
                     StaticInitializer_39_LinearShapePointer;
     
                linearShapePointerType.AddMemberName("Fill");
                linearShapePointerType.AddMemberName("Stroke");
                linearShapePointerType.AddMemberName("StrokeThickness");
                linearShapePointerType.AddMemberName("ShapeType");
                linearShapePointerType.AddMemberName("ShapeHeight");
                linearShapePointerType.AddMemberName("ShapeWidth");
                linearShapePointerType.AddMemberName("ShapeTemplate");
                linearShapePointerType.AddMemberName("IsInteractive");
                linearShapePointerType.AddMemberName("HasShadow");
                linearShapePointerType.SetIsLocalType();
                xamlType = linearShapePointerType;
                break;
            
                case 40: //Syncfusion.UI.Xaml.Gauges.GaugeShapeType
                XamlUserType shapeKindType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                shapeKindType.StaticInitializer=
                     StaticInitializer_40_GaugeShapeType;
     
                shapeKindType.AddEnumValue(
                    "Circle", 
                    Syncfusion.UI.Xaml.Gauges.GaugeShapeType.Circle);
                shapeKindType.AddEnumValue(
                    "Diamond", 
                    Syncfusion.UI.Xaml.Gauges.GaugeShapeType.Diamond);
                shapeKindType.AddEnumValue(
                    "InvertedTriangle", 
                    Syncfusion.UI.Xaml.Gauges.GaugeShapeType.InvertedTriangle);
                shapeKindType.AddEnumValue(
                    "Rectangle", 
                    Syncfusion.UI.Xaml.Gauges.GaugeShapeType.Rectangle);
                shapeKindType.AddEnumValue(
                    "Triangle", 
                    Syncfusion.UI.Xaml.Gauges.GaugeShapeType.Triangle);
                shapeKindType.SetIsLocalType();
                xamlType = shapeKindType;
                break;
            
                case 41: //Syncfusion.UI.Xaml.Gauges.LinearContentPointer
                XamlUserType linearContentPointerType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer"));
                linearContentPointerType.Activator = 
                    new Activator(Activate_41_LinearContentPointer);
                linearContentPointerType.StaticInitializer=
                     StaticInitializer_41_LinearContentPointer;
     
                linearContentPointerType.AddMemberName("Content");
                linearContentPointerType.SetIsLocalType();
                xamlType = linearContentPointerType;
                break;
            
                case 42: //Syncfusion.UI.Xaml.Gauges.LinearAxisPanel
                XamlUserType linearAxisPanelType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Canvas"));
                linearAxisPanelType.Activator = 
                    new Activator(Activate_42_LinearAxisPanel);
                linearAxisPanelType.StaticInitializer=
                     StaticInitializer_42_LinearAxisPanel;
     
                linearAxisPanelType.SetIsLocalType();
                xamlType = linearAxisPanelType;
                break;
            
                case 43:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 44:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 45: //Syncfusion.UI.Xaml.Gauges.SfRadialGauge
                XamlUserType radialGaugeType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                radialGaugeType.Activator = 
                    new Activator(Activate_45_SfRadialGauge);
                radialGaugeType.StaticInitializer=
                     StaticInitializer_45_SfRadialGauge;
     
                radialGaugeType.AddMemberName("Axes");
                radialGaugeType.AddMemberName("CanScaleToFit");
                radialGaugeType.SetIsLocalType();
                xamlType = radialGaugeType;
                break;
            
                case 46: //System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.RadialAxis>
                XamlUserType radialAxisObservableType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.RadialAxis>"));
                radialAxisObservableType.StaticInitializer=
                     StaticInitializer_46_ObservableCollection;
                radialAxisObservableType.CollectionAdd=
                     VectorAdd_46_ObservableCollection;
                radialAxisObservableType.SetIsReturnTypeStub();
                xamlType = radialAxisObservableType;
                break;
            
                case 47: //System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.RadialAxis>
                XamlUserType radialAxisCollectionType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                radialAxisCollectionType.Activator = 
                    new Activator(Activate_47_Collection);
                radialAxisCollectionType.StaticInitializer=
                     StaticInitializer_47_Collection;
                radialAxisCollectionType.CollectionAdd=
                     VectorAdd_47_Collection;
                 
                xamlType = radialAxisCollectionType;
                break;
            
                case 48: //Syncfusion.UI.Xaml.Gauges.RadialAxis
                XamlUserType radialAxisType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeAxis"));
                radialAxisType.Activator = 
                    new Activator(Activate_48_RadialAxis);
                radialAxisType.StaticInitializer=
                     StaticInitializer_48_RadialAxis;
     
                radialAxisType.AddMemberName("StartAngle");
                radialAxisType.AddMemberName("EndAngle");
                radialAxisType.AddMemberName("RadiusFactor");
                radialAxisType.AddMemberName("ShowFirstLabel");
                radialAxisType.AddMemberName("ShowLastLabel");
                radialAxisType.AddMemberName("CanRotateLabels");
                radialAxisType.AddMemberName("LabelOffset");
                radialAxisType.AddMemberName("TickOffset");
                radialAxisType.AddMemberName("OffsetUnit");
                radialAxisType.AddMemberName("BackgroundContent");
                radialAxisType.SetIsLocalType();
                xamlType = radialAxisType;
                break;
            
                case 49: //Syncfusion.UI.Xaml.Gauges.GaugeAxis
                XamlUserType gaugeAxisType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                gaugeAxisType.StaticInitializer=
                     StaticInitializer_49_GaugeAxis;
     
                gaugeAxisType.AddMemberName("AxisLineFill");
                gaugeAxisType.AddMemberName("MajorTickStyle");
                gaugeAxisType.AddMemberName("MinorTickStyle");
                gaugeAxisType.AddMemberName("AxisLineWidth");
                gaugeAxisType.AddMemberName("AxisLineWidthUnit");
                gaugeAxisType.AddMemberName("Minimum");
                gaugeAxisType.AddMemberName("Maximum");
                gaugeAxisType.AddMemberName("Interval");
                gaugeAxisType.AddMemberName("MajorTickLength");
                gaugeAxisType.AddMemberName("MinorTickLength");
                gaugeAxisType.AddMemberName("TickLengthUnit");
                gaugeAxisType.AddMemberName("MinorTicksPerInterval");
                gaugeAxisType.AddMemberName("MaximumLabelsCount");
                gaugeAxisType.AddMemberName("TickPosition");
                gaugeAxisType.AddMemberName("LabelPosition");
                gaugeAxisType.AddMemberName("LabelTemplate");
                gaugeAxisType.AddMemberName("ShowLabels");
                gaugeAxisType.AddMemberName("ShowAxisLine");
                gaugeAxisType.AddMemberName("ShowTicks");
                gaugeAxisType.AddMemberName("LabelFormat");
                gaugeAxisType.AddMemberName("IsInversed");
                gaugeAxisType.AddMemberName("Ranges");
                gaugeAxisType.AddMemberName("UseRangeColorForAxis");
                gaugeAxisType.AddMemberName("Pointers");
                gaugeAxisType.AddMemberName("Annotations");
                gaugeAxisType.AddMemberName("GradientStops");
                gaugeAxisType.SetIsLocalType();
                xamlType = gaugeAxisType;
                break;
            
                case 50: //Syncfusion.UI.Xaml.Gauges.SizeUnit
                XamlUserType sizeUnitType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                sizeUnitType.StaticInitializer=
                     StaticInitializer_50_SizeUnit;
     
                sizeUnitType.AddEnumValue(
                    "Pixel", 
                    Syncfusion.UI.Xaml.Gauges.SizeUnit.Pixel);
                sizeUnitType.AddEnumValue(
                    "Factor", 
                    Syncfusion.UI.Xaml.Gauges.SizeUnit.Factor);
                sizeUnitType.SetIsLocalType();
                xamlType = sizeUnitType;
                break;
            
                case 51: //System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeRange>
                XamlUserType rangeObservableType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeRange>"));
                rangeObservableType.StaticInitializer=
                     StaticInitializer_51_ObservableCollection;
                rangeObservableType.CollectionAdd=
                     VectorAdd_51_ObservableCollection;
                rangeObservableType.SetIsReturnTypeStub();
                xamlType = rangeObservableType;
                break;
            
                case 52: //System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeRange>
                XamlUserType rangeCollectionType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                rangeCollectionType.Activator = 
                    new Activator(Activate_52_Collection);
                rangeCollectionType.StaticInitializer=
                     StaticInitializer_52_Collection;
                rangeCollectionType.CollectionAdd=
                     VectorAdd_52_Collection;
                 
                xamlType = rangeCollectionType;
                break;
            
                case 53: //Syncfusion.UI.Xaml.Gauges.GaugeRange
                XamlUserType gaugeRangeType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                gaugeRangeType.Activator = 
                    new Activator(Activate_53_GaugeRange);
                gaugeRangeType.StaticInitializer=
                     StaticInitializer_53_GaugeRange;
     
                gaugeRangeType.AddMemberName("StartValue");
                gaugeRangeType.AddMemberName("EndValue");
                gaugeRangeType.AddMemberName("RangeOffset");
                gaugeRangeType.AddMemberName("OffsetUnit");
                gaugeRangeType.AddMemberName("WidthUnit");
                gaugeRangeType.AddMemberName("StartWidth");
                gaugeRangeType.AddMemberName("EndWidth");
                gaugeRangeType.AddMemberName("GradientStops");
                gaugeRangeType.AddMemberName("Label");
                gaugeRangeType.AddMemberName("LabelTemplate");
                gaugeRangeType.SetIsLocalType();
                xamlType = gaugeRangeType;
                break;
            
                case 54: //System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugePointer>
                XamlUserType pointerObservableType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugePointer>"));
                pointerObservableType.StaticInitializer=
                     StaticInitializer_54_ObservableCollection;
                pointerObservableType.CollectionAdd=
                     VectorAdd_54_ObservableCollection;
                pointerObservableType.SetIsReturnTypeStub();
                xamlType = pointerObservableType;
                break;
            
                case 55: //System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugePointer>
                XamlUserType pointerCollectionType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                pointerCollectionType.Activator = 
                    new Activator(Activate_55_Collection);
                pointerCollectionType.StaticInitializer=
                     StaticInitializer_55_Collection;
                pointerCollectionType.CollectionAdd=
                     VectorAdd_55_Collection;
                 
                xamlType = pointerCollectionType;
                break;
            
                case 56: //Syncfusion.UI.Xaml.Gauges.GaugePointer
                XamlUserType gaugePointerType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                gaugePointerType.StaticInitializer=
                     StaticInitializer_56_GaugePointer;
     
                gaugePointerType.AddMemberName("Value");
                gaugePointerType.AddMemberName("EnableAnimation");
                gaugePointerType.AddMemberName("AnimationDuration");
                gaugePointerType.AddMemberName("IsInteractive");
                gaugePointerType.AddMemberName("AnimationEasingFunction");
                gaugePointerType.SetIsLocalType();
                xamlType = gaugePointerType;
                break;
            
                case 57: //System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeAnnotation>
                XamlUserType annotationObservableType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeAnnotation>"));
                annotationObservableType.StaticInitializer=
                     StaticInitializer_57_ObservableCollection;
                annotationObservableType.CollectionAdd=
                     VectorAdd_57_ObservableCollection;
                annotationObservableType.SetIsReturnTypeStub();
                xamlType = annotationObservableType;
                break;
            
                case 58: //System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeAnnotation>
                XamlUserType annotationCollectionType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                annotationCollectionType.Activator = 
                    new Activator(Activate_58_Collection);
                annotationCollectionType.StaticInitializer=
                     StaticInitializer_58_Collection;
                annotationCollectionType.CollectionAdd=
                     VectorAdd_58_Collection;
                 
                xamlType = annotationCollectionType;
                break;
            
                case 59: //Syncfusion.UI.Xaml.Gauges.GaugeAnnotation
                XamlUserType annotationType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                annotationType.Activator = 
                    new Activator(Activate_59_GaugeAnnotation);
                annotationType.StaticInitializer=
                     StaticInitializer_59_GaugeAnnotation;
     
                annotationType.AddMemberName("DirectionValue");
                annotationType.AddMemberName("DirectionUnit");
                annotationType.AddMemberName("PositionFactor");
                annotationType.SetIsLocalType();
                xamlType = annotationType;
                break;
            
                case 60:
                xamlType = 
                        new XamlSystemBaseType(typeName, type);
                break;
            
                case 61: //Syncfusion.UI.Xaml.Gauges.AnnotationDirection
                XamlUserType annotationDirectionType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                annotationDirectionType.StaticInitializer=
                     StaticInitializer_61_AnnotationDirection;
     
                annotationDirectionType.AddEnumValue(
                    "Angle", 
                    Syncfusion.UI.Xaml.Gauges.AnnotationDirection.Angle);
                annotationDirectionType.AddEnumValue(
                    "AxisValue", 
                    Syncfusion.UI.Xaml.Gauges.AnnotationDirection.AxisValue);
                annotationDirectionType.SetIsLocalType();
                xamlType = annotationDirectionType;
                break;
            
                case 62: //Syncfusion.UI.Xaml.Gauges.RangePointer
                XamlUserType rangePointerType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugePointer"));
                rangePointerType.Activator = 
                    new Activator(Activate_62_RangePointer);
                rangePointerType.StaticInitializer=
                     StaticInitializer_62_RangePointer;
     
                rangePointerType.AddMemberName("PointerWidth");
                rangePointerType.AddMemberName("WidthUnit");
                rangePointerType.AddMemberName("PointerOffset");
                rangePointerType.AddMemberName("OffsetUnit");
                rangePointerType.AddMemberName("CornerStyle");
                rangePointerType.AddMemberName("GradientStops");
                rangePointerType.SetIsLocalType();
                xamlType = rangePointerType;
                break;
            
                case 63: //Syncfusion.UI.Xaml.Gauges.NeedlePointer
                XamlUserType needlePointerType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugePointer"));
                needlePointerType.Activator = 
                    new Activator(Activate_63_NeedlePointer);
                needlePointerType.StaticInitializer=
                     StaticInitializer_63_NeedlePointer;
     
                needlePointerType.AddMemberName("KnobStroke");
                needlePointerType.AddMemberName("KnobFill");
                needlePointerType.AddMemberName("NeedleFill");
                needlePointerType.AddMemberName("TailFill");
                needlePointerType.AddMemberName("KnobRadius");
                needlePointerType.AddMemberName("KnobStrokeThickness");
                needlePointerType.AddMemberName("KnobSizeUnit");
                needlePointerType.AddMemberName("NeedleLength");
                needlePointerType.AddMemberName("NeedleLengthUnit");
                needlePointerType.AddMemberName("NeedleStartWidth");
                needlePointerType.AddMemberName("NeedleEndWidth");
                needlePointerType.AddMemberName("TailLength");
                needlePointerType.AddMemberName("TailLengthUnit");
                needlePointerType.AddMemberName("TailWidth");
                needlePointerType.SetIsLocalType();
                xamlType = needlePointerType;
                break;
            
                case 64: //Syncfusion.UI.Xaml.Gauges.ShapePointer
                XamlUserType shapePointerType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.MarkerPointer"));
                shapePointerType.Activator = 
                    new Activator(Activate_64_ShapePointer);
                shapePointerType.StaticInitializer=
                     StaticInitializer_64_ShapePointer;
     
                shapePointerType.AddMemberName("Fill");
                shapePointerType.AddMemberName("Stroke");
                shapePointerType.AddMemberName("OverlayFill");
                shapePointerType.AddMemberName("OverlayRadius");
                shapePointerType.AddMemberName("ShapeType");
                shapePointerType.AddMemberName("ShapeHeight");
                shapePointerType.AddMemberName("ShapeWidth");
                shapePointerType.AddMemberName("StrokeThickness");
                shapePointerType.AddMemberName("HasShadow");
                shapePointerType.SetIsLocalType();
                xamlType = shapePointerType;
                break;
            
                case 65: //Syncfusion.UI.Xaml.Gauges.MarkerPointer
                XamlUserType markerPointerType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugePointer"));
                markerPointerType.StaticInitializer=
                     StaticInitializer_65_MarkerPointer;
     
                markerPointerType.AddMemberName("MarkerOffset");
                markerPointerType.AddMemberName("OffsetUnit");
                markerPointerType.SetIsLocalType();
                xamlType = markerPointerType;
                break;
            
                case 66: //Syncfusion.UI.Xaml.Gauges.ContentPointer
                XamlUserType contentPointerType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.MarkerPointer"));
                contentPointerType.Activator = 
                    new Activator(Activate_66_ContentPointer);
                contentPointerType.StaticInitializer=
                     StaticInitializer_66_ContentPointer;
     
                contentPointerType.AddMemberName("Content");
                contentPointerType.SetIsLocalType();
                xamlType = contentPointerType;
                break;
            
                case 67: //Syncfusion.UI.Xaml.Gauges.AxisTicksPanel
                XamlUserType axisTicksPanelType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Canvas"));
                axisTicksPanelType.Activator = 
                    new Activator(Activate_67_AxisTicksPanel);
                axisTicksPanelType.StaticInitializer=
                     StaticInitializer_67_AxisTicksPanel;
     
                axisTicksPanelType.SetIsLocalType();
                xamlType = axisTicksPanelType;
                break;
            
                case 68: //Syncfusion.UI.Xaml.Gauges.AxisLabelsPanel
                XamlUserType axisLabelsPanelType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Canvas"));
                axisLabelsPanelType.Activator = 
                    new Activator(Activate_68_AxisLabelsPanel);
                axisLabelsPanelType.StaticInitializer=
                     StaticInitializer_68_AxisLabelsPanel;
     
                axisLabelsPanelType.SetIsLocalType();
                xamlType = axisLabelsPanelType;
                break;
            
                case 69: //Byte
                XamlUserType byteType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                byteType.StaticInitializer=
                     StaticInitializer_69_Byte;
     
                byteType.SetIsReturnTypeStub();
                xamlType = byteType;
                break;
            
                case 70: //Microsoft.UI.Xaml.Controls.TreeViewNode
                XamlUserType treeViewNodeType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                treeViewNodeType.Activator = 
                    new Activator(Activate_70_TreeViewNode);
                treeViewNodeType.StaticInitializer=
                     StaticInitializer_70_TreeViewNode;
     
                treeViewNodeType.AddMemberName("Children");
                treeViewNodeType.AddMemberName("Content");
                treeViewNodeType.AddMemberName("Depth");
                treeViewNodeType.AddMemberName("HasChildren");
                treeViewNodeType.AddMemberName("HasUnrealizedChildren");
                treeViewNodeType.AddMemberName("IsExpanded");
                treeViewNodeType.AddMemberName("Parent");
                treeViewNodeType.SetIsBindable();
                xamlType = treeViewNodeType;
                break;
            
                case 71: //System.Collections.IList
                XamlUserType listType = 
                    new XamlUserType(this, typeName, type, null);
                listType.StaticInitializer=
                     StaticInitializer_71_IList;
                listType.CollectionAdd=
                     VectorAdd_71_IList;
                listType.SetIsReturnTypeStub();
                xamlType = listType;
                break;
            
                case 72: //Syncfusion.UI.Xaml.Core.DoubleToObjectConverter
                XamlUserType doubleToObjectConverterType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                doubleToObjectConverterType.Activator = 
                    new Activator(Activate_72_DoubleToObjectConverter);
                doubleToObjectConverterType.StaticInitializer=
                     StaticInitializer_72_DoubleToObjectConverter;
     
                doubleToObjectConverterType.AddMemberName("TrueValue");
                doubleToObjectConverterType.AddMemberName("FalseValue");
                doubleToObjectConverterType.AddMemberName("NullValue");
                doubleToObjectConverterType.AddMemberName("GreaterThan");
                doubleToObjectConverterType.AddMemberName("LessThan");
                doubleToObjectConverterType.SetIsBindable();
                xamlType = doubleToObjectConverterType;
                break;
            
                case 73: //Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter
                XamlUserType doubleToVisibilityConverterType = 
                    new XamlUserType(this, typeName, type, GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter"));
                doubleToVisibilityConverterType.Activator = 
                    new Activator(Activate_73_DoubleToVisibilityConverter);
                doubleToVisibilityConverterType.StaticInitializer=
                     StaticInitializer_73_DoubleToVisibilityConverter;
     
                doubleToVisibilityConverterType.SetIsBindable();
                xamlType = doubleToVisibilityConverterType;
                break;
            
            }
            return xamlType;
        }
        
    }
}
