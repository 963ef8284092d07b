#pragma warning disable 436
namespace Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2505")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType;

            lock (_xamlTypeCacheByType)
            {
                if (_xamlTypeCacheByType.TryGetValue(type, out xamlType))
                {
                    return xamlType;
                }

                int index = LookupTypeIndexByType(type);

                if (index != -1)
                {
                    xamlType = CreateXamlType(index);
                }

                global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType userType = xamlType as global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType;

                if (xamlType == null || (userType != null && userType.IsReturnTypeStub && !userType.IsLocalType))
                {
                    // Check if a different xmlns-definining assembly defines a type with same CLR name. If it does
                    // then use that XamlType instance instead of the one already created.

                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlTypeAlt = CheckOtherMetadataProvidersForType(type);

                    if (xamlTypeAlt != null)
                    {
                        if (xamlTypeAlt.IsConstructible || xamlType == null)
                        {
                            xamlType = xamlTypeAlt;
                        }
                    }
                }

                if (xamlType != null)
                {
                    _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                    _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
                }
            }

            return xamlType;
        }

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return null;

            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType;

            lock (_xamlTypeCacheByType)
            {
                if (_xamlTypeCacheByName.TryGetValue(typeName, out xamlType))
                {
                    return xamlType;
                }

                int index = LookupTypeIndexByName(typeName);

                if (index != -1)
                {
                    xamlType = CreateXamlType(index);
                }

                global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType userType = xamlType as global::Syncfusion.Gauge.WinUI.Syncfusion_Gauge_WinUI_XamlTypeInfo.XamlUserType;

                if (xamlType == null || (userType != null && userType.IsReturnTypeStub && !userType.IsLocalType))
                {
                    // Check if a different xmlns-definining assembly defines a type with same CLR name. If it does
                    // then use that XamlType instance instead of the one already created.

                    global::Microsoft.UI.Xaml.Markup.IXamlType xamlTypeAlt = CheckOtherMetadataProvidersForName(typeName);

                    if (xamlTypeAlt != null)
                    {
                        if (xamlTypeAlt.IsConstructible || xamlType == null)
                        {
                            xamlType = xamlTypeAlt;
                        }
                    }
                }

                if (xamlType != null)
                {
                    _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                    _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
                }
            }

            return xamlType;
        }

        public global::Microsoft.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName))
                return null;

            global::Microsoft.UI.Xaml.Markup.IXamlMember xamlMember;

            lock (_xamlMembers)
            {
                if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
                {
                    return xamlMember;
                }

                xamlMember = CreateXamlMember(longMemberName);

                if (xamlMember != null)
                {
                    _xamlMembers.Add(longMemberName, xamlMember);
                }
            }

            return xamlMember;
        }

        private string[] _typeNameTable;
        private global::System.Type[] _typeTable;
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;

        private void InitTypeTables() {
            _typeNameTable = new global::System.String[74];
            _typeNameTable[0] = "Syncfusion.UI.Xaml.Core.SfShadow";
            _typeNameTable[1] = "Microsoft.UI.Xaml.Controls.Control";
            _typeNameTable[2] = "Microsoft.UI.Xaml.FrameworkElement";
            _typeNameTable[3] = "Boolean";
            _typeNameTable[4] = "Double";
            _typeNameTable[5] = "Windows.UI.Color";
            _typeNameTable[6] = "System.ValueType";
            _typeNameTable[7] = "Object";
            _typeNameTable[8] = "Syncfusion.UI.Xaml.Core.BoolToVisibilityConverter";
            _typeNameTable[9] = "Syncfusion.UI.Xaml.Core.BoolToObjectConverter";
            _typeNameTable[10] = "Microsoft.UI.Xaml.DependencyObject";
            _typeNameTable[11] = "Syncfusion.UI.Xaml.Gauges.SfLinearGauge";
            _typeNameTable[12] = "Syncfusion.UI.Xaml.Gauges.LinearAxis";
            _typeNameTable[13] = "Microsoft.UI.Xaml.Controls.Orientation";
            _typeNameTable[14] = "Microsoft.UI.Xaml.Media.Brush";
            _typeNameTable[15] = "Microsoft.UI.Xaml.Style";
            _typeNameTable[16] = "Int32";
            _typeNameTable[17] = "String";
            _typeNameTable[18] = "Microsoft.UI.Xaml.DataTemplate";
            _typeNameTable[19] = "Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition";
            _typeNameTable[20] = "System.Enum";
            _typeNameTable[21] = "Syncfusion.UI.Xaml.Gauges.GaugeElementPosition";
            _typeNameTable[22] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>";
            _typeNameTable[23] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>";
            _typeNameTable[24] = "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange";
            _typeNameTable[25] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>";
            _typeNameTable[26] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>";
            _typeNameTable[27] = "Syncfusion.UI.Xaml.Gauges.GaugeGradientStop";
            _typeNameTable[28] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>";
            _typeNameTable[29] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>";
            _typeNameTable[30] = "Syncfusion.UI.Xaml.Gauges.BarPointer";
            _typeNameTable[31] = "Syncfusion.UI.Xaml.Gauges.LinearGaugePointer";
            _typeNameTable[32] = "Syncfusion.UI.Xaml.Gauges.CornerStyle";
            _typeNameTable[33] = "Microsoft.UI.Xaml.Media.Animation.EasingFunctionBase";
            _typeNameTable[34] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>";
            _typeNameTable[35] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>";
            _typeNameTable[36] = "Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer";
            _typeNameTable[37] = "Windows.Foundation.Point";
            _typeNameTable[38] = "Syncfusion.UI.Xaml.Gauges.GaugeAnchor";
            _typeNameTable[39] = "Syncfusion.UI.Xaml.Gauges.LinearShapePointer";
            _typeNameTable[40] = "Syncfusion.UI.Xaml.Gauges.GaugeShapeType";
            _typeNameTable[41] = "Syncfusion.UI.Xaml.Gauges.LinearContentPointer";
            _typeNameTable[42] = "Syncfusion.UI.Xaml.Gauges.LinearAxisPanel";
            _typeNameTable[43] = "Microsoft.UI.Xaml.Controls.Canvas";
            _typeNameTable[44] = "Microsoft.UI.Xaml.Controls.Panel";
            _typeNameTable[45] = "Syncfusion.UI.Xaml.Gauges.SfRadialGauge";
            _typeNameTable[46] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.RadialAxis>";
            _typeNameTable[47] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.RadialAxis>";
            _typeNameTable[48] = "Syncfusion.UI.Xaml.Gauges.RadialAxis";
            _typeNameTable[49] = "Syncfusion.UI.Xaml.Gauges.GaugeAxis";
            _typeNameTable[50] = "Syncfusion.UI.Xaml.Gauges.SizeUnit";
            _typeNameTable[51] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeRange>";
            _typeNameTable[52] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeRange>";
            _typeNameTable[53] = "Syncfusion.UI.Xaml.Gauges.GaugeRange";
            _typeNameTable[54] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugePointer>";
            _typeNameTable[55] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugePointer>";
            _typeNameTable[56] = "Syncfusion.UI.Xaml.Gauges.GaugePointer";
            _typeNameTable[57] = "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeAnnotation>";
            _typeNameTable[58] = "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeAnnotation>";
            _typeNameTable[59] = "Syncfusion.UI.Xaml.Gauges.GaugeAnnotation";
            _typeNameTable[60] = "Microsoft.UI.Xaml.Controls.ContentControl";
            _typeNameTable[61] = "Syncfusion.UI.Xaml.Gauges.AnnotationDirection";
            _typeNameTable[62] = "Syncfusion.UI.Xaml.Gauges.RangePointer";
            _typeNameTable[63] = "Syncfusion.UI.Xaml.Gauges.NeedlePointer";
            _typeNameTable[64] = "Syncfusion.UI.Xaml.Gauges.ShapePointer";
            _typeNameTable[65] = "Syncfusion.UI.Xaml.Gauges.MarkerPointer";
            _typeNameTable[66] = "Syncfusion.UI.Xaml.Gauges.ContentPointer";
            _typeNameTable[67] = "Syncfusion.UI.Xaml.Gauges.AxisTicksPanel";
            _typeNameTable[68] = "Syncfusion.UI.Xaml.Gauges.AxisLabelsPanel";
            _typeNameTable[69] = "Byte";
            _typeNameTable[70] = "Microsoft.UI.Xaml.Controls.TreeViewNode";
            _typeNameTable[71] = "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>";
            _typeNameTable[72] = "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter";
            _typeNameTable[73] = "Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter";

            _typeTable = new global::System.Type[74];
            _typeTable[1] = typeof(global::Microsoft.UI.Xaml.Controls.Control);
            _typeTable[2] = typeof(global::Microsoft.UI.Xaml.FrameworkElement);
            _typeTable[3] = typeof(bool);
            _typeTable[4] = typeof(double);
            _typeTable[5] = typeof(global::Windows.UI.Color);
            _typeTable[6] = typeof(global::System.ValueType);
            _typeTable[7] = typeof(object);
            _typeTable[9] = typeof(global::Syncfusion.UI.Xaml.Core.BoolToObjectConverter);
            _typeTable[10] = typeof(global::Microsoft.UI.Xaml.DependencyObject);
            _typeTable[11] = typeof(global::Syncfusion.UI.Xaml.Gauges.SfLinearGauge);
            _typeTable[12] = typeof(global::Syncfusion.UI.Xaml.Gauges.LinearAxis);
            _typeTable[13] = typeof(global::Microsoft.UI.Xaml.Controls.Orientation);
            _typeTable[14] = typeof(global::Microsoft.UI.Xaml.Media.Brush);
            _typeTable[15] = typeof(global::Microsoft.UI.Xaml.Style);
            _typeTable[16] = typeof(int);
            _typeTable[17] = typeof(string);
            _typeTable[18] = typeof(global::Microsoft.UI.Xaml.DataTemplate);
            _typeTable[19] = typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition);
            _typeTable[20] = typeof(global::System.Enum);
            _typeTable[21] = typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeElementPosition);
            _typeTable[22] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>);
            _typeTable[23] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>);
            _typeTable[24] = typeof(global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange);
            _typeTable[25] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>);
            _typeTable[26] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>);
            _typeTable[27] = typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop);
            _typeTable[28] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.BarPointer>);
            _typeTable[29] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.BarPointer>);
            _typeTable[30] = typeof(global::Syncfusion.UI.Xaml.Gauges.BarPointer);
            _typeTable[31] = typeof(global::Syncfusion.UI.Xaml.Gauges.LinearGaugePointer);
            _typeTable[32] = typeof(global::Syncfusion.UI.Xaml.Gauges.CornerStyle);
            _typeTable[33] = typeof(global::Microsoft.UI.Xaml.Media.Animation.EasingFunctionBase);
            _typeTable[34] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>);
            _typeTable[35] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>);
            _typeTable[36] = typeof(global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer);
            _typeTable[37] = typeof(global::Windows.Foundation.Point);
            _typeTable[38] = typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeAnchor);
            _typeTable[39] = typeof(global::Syncfusion.UI.Xaml.Gauges.LinearShapePointer);
            _typeTable[40] = typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeShapeType);
            _typeTable[41] = typeof(global::Syncfusion.UI.Xaml.Gauges.LinearContentPointer);
            _typeTable[42] = typeof(global::Syncfusion.UI.Xaml.Gauges.LinearAxisPanel);
            _typeTable[43] = typeof(global::Microsoft.UI.Xaml.Controls.Canvas);
            _typeTable[44] = typeof(global::Microsoft.UI.Xaml.Controls.Panel);
            _typeTable[45] = typeof(global::Syncfusion.UI.Xaml.Gauges.SfRadialGauge);
            _typeTable[46] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.RadialAxis>);
            _typeTable[47] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.RadialAxis>);
            _typeTable[48] = typeof(global::Syncfusion.UI.Xaml.Gauges.RadialAxis);
            _typeTable[49] = typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeAxis);
            _typeTable[50] = typeof(global::Syncfusion.UI.Xaml.Gauges.SizeUnit);
            _typeTable[51] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.GaugeRange>);
            _typeTable[52] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.GaugeRange>);
            _typeTable[53] = typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeRange);
            _typeTable[54] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.GaugePointer>);
            _typeTable[55] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.GaugePointer>);
            _typeTable[56] = typeof(global::Syncfusion.UI.Xaml.Gauges.GaugePointer);
            _typeTable[57] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.GaugeAnnotation>);
            _typeTable[58] = typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.GaugeAnnotation>);
            _typeTable[59] = typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeAnnotation);
            _typeTable[60] = typeof(global::Microsoft.UI.Xaml.Controls.ContentControl);
            _typeTable[61] = typeof(global::Syncfusion.UI.Xaml.Gauges.AnnotationDirection);
            _typeTable[62] = typeof(global::Syncfusion.UI.Xaml.Gauges.RangePointer);
            _typeTable[63] = typeof(global::Syncfusion.UI.Xaml.Gauges.NeedlePointer);
            _typeTable[64] = typeof(global::Syncfusion.UI.Xaml.Gauges.ShapePointer);
            _typeTable[65] = typeof(global::Syncfusion.UI.Xaml.Gauges.MarkerPointer);
            _typeTable[67] = typeof(global::Syncfusion.UI.Xaml.Gauges.AxisTicksPanel);
            _typeTable[68] = typeof(global::Syncfusion.UI.Xaml.Gauges.AxisLabelsPanel);
            _typeTable[69] = typeof(byte);
            _typeTable[70] = typeof(global::Microsoft.UI.Xaml.Controls.TreeViewNode);
            _typeTable[71] = typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.TreeViewNode>);
        }

        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }

            for (int i=0; i<_typeNameTable.Length; i++)
            {
                if (string.CompareOrdinal(_typeNameTable[i], typeName) == 0)
                {
                    return i;
                }
            }

            return -1;
        }

        private int LookupTypeIndexByType(global::System.Type type)
        {
            if (_typeTable == null)
            {
                InitTypeTables();
            }

            for (int i=0; i<_typeTable.Length; i++)
            {
                if(type == _typeTable[i])
                {
                    return i;
                }
            }    
            return -1;
        }

        // Activator methods

        private object Activate_9_BoolToObjectConverter() { return new global::Syncfusion.UI.Xaml.Core.BoolToObjectConverter(); }
        private object Activate_11_SfLinearGauge() { return new global::Syncfusion.UI.Xaml.Gauges.SfLinearGauge(); }
        private object Activate_12_LinearAxis() { return new global::Syncfusion.UI.Xaml.Gauges.LinearAxis(); }
        private object Activate_22_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>(); }
        private object Activate_23_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>(); }
        private object Activate_24_LinearGaugeRange() { return new global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange(); }
        private object Activate_25_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>(); }
        private object Activate_26_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>(); }
        private object Activate_27_GaugeGradientStop() { return new global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop(); }
        private object Activate_28_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.BarPointer>(); }
        private object Activate_29_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.BarPointer>(); }
        private object Activate_30_BarPointer() { return new global::Syncfusion.UI.Xaml.Gauges.BarPointer(); }
        private object Activate_34_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>(); }
        private object Activate_35_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>(); }
        private object Activate_39_LinearShapePointer() { return new global::Syncfusion.UI.Xaml.Gauges.LinearShapePointer(); }
        private object Activate_41_LinearContentPointer() { return new global::Syncfusion.UI.Xaml.Gauges.LinearContentPointer(); }
        private object Activate_42_LinearAxisPanel() { return new global::Syncfusion.UI.Xaml.Gauges.LinearAxisPanel(); }
        private object Activate_45_SfRadialGauge() { return new global::Syncfusion.UI.Xaml.Gauges.SfRadialGauge(); }
        private object Activate_46_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.RadialAxis>(); }
        private object Activate_47_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.RadialAxis>(); }
        private object Activate_48_RadialAxis() { return new global::Syncfusion.UI.Xaml.Gauges.RadialAxis(); }
        private object Activate_51_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.GaugeRange>(); }
        private object Activate_52_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.GaugeRange>(); }
        private object Activate_53_GaugeRange() { return new global::Syncfusion.UI.Xaml.Gauges.GaugeRange(); }
        private object Activate_54_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.GaugePointer>(); }
        private object Activate_55_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.GaugePointer>(); }
        private object Activate_57_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.GaugeAnnotation>(); }
        private object Activate_58_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.GaugeAnnotation>(); }
        private object Activate_59_GaugeAnnotation() { return new global::Syncfusion.UI.Xaml.Gauges.GaugeAnnotation(); }
        private object Activate_62_RangePointer() { return new global::Syncfusion.UI.Xaml.Gauges.RangePointer(); }
        private object Activate_63_NeedlePointer() { return new global::Syncfusion.UI.Xaml.Gauges.NeedlePointer(); }
        private object Activate_64_ShapePointer() { return new global::Syncfusion.UI.Xaml.Gauges.ShapePointer(); }
        private object Activate_67_AxisTicksPanel() { return new global::Syncfusion.UI.Xaml.Gauges.AxisTicksPanel(); }
        private object Activate_68_AxisLabelsPanel() { return new global::Syncfusion.UI.Xaml.Gauges.AxisLabelsPanel(); }
        private object Activate_70_TreeViewNode() { return new global::Microsoft.UI.Xaml.Controls.TreeViewNode(); }

        // Static Initializer methods

        private void StaticInitializer_5_Color()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.UI.Color).TypeHandle);
        private void StaticInitializer_6_ValueType()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.ValueType).TypeHandle);
        private void StaticInitializer_9_BoolToObjectConverter()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Core.BoolToObjectConverter).TypeHandle);
        private void StaticInitializer_11_SfLinearGauge()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Gauges.SfLinearGauge).TypeHandle);
        private void StaticInitializer_12_LinearAxis()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Gauges.LinearAxis).TypeHandle);
        private void StaticInitializer_19_GaugeLabelsPosition()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition).TypeHandle);
        private void StaticInitializer_20_Enum()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Enum).TypeHandle);
        private void StaticInitializer_21_GaugeElementPosition()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeElementPosition).TypeHandle);
        private void StaticInitializer_22_ObservableCollection()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>).TypeHandle);
        private void StaticInitializer_23_Collection()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>).TypeHandle);
        private void StaticInitializer_24_LinearGaugeRange()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange).TypeHandle);
        private void StaticInitializer_25_ObservableCollection()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>).TypeHandle);
        private void StaticInitializer_26_Collection()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>).TypeHandle);
        private void StaticInitializer_27_GaugeGradientStop()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop).TypeHandle);
        private void StaticInitializer_28_ObservableCollection()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.BarPointer>).TypeHandle);
        private void StaticInitializer_29_Collection()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.BarPointer>).TypeHandle);
        private void StaticInitializer_30_BarPointer()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Gauges.BarPointer).TypeHandle);
        private void StaticInitializer_31_LinearGaugePointer()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Gauges.LinearGaugePointer).TypeHandle);
        private void StaticInitializer_32_CornerStyle()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Gauges.CornerStyle).TypeHandle);
        private void StaticInitializer_34_ObservableCollection()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>).TypeHandle);
        private void StaticInitializer_35_Collection()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>).TypeHandle);
        private void StaticInitializer_36_LinearMarkerPointer()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer).TypeHandle);
        private void StaticInitializer_38_GaugeAnchor()
            => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeAnchor).TypeHandle);
    }
}
