namespace Valmedor.SambesiDesktop.Modules.Dashboard.Dashboard_XamlTypeInfo
{
    /// <summary>
    /// XamlTypeInfoProvider
    /// </summary>
    internal partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type userType = _typeTable[typeIndex];

            switch (typeIndex)
            {
            case 0: // Valmedor.SambesiDesktop.Core.ViewModelLocator
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_0_ViewModelLocator);
                    result.AddMemberName("AutoWireViewModel");
                    xamlType = result;
                }
                break;

            case 1:
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 2: // System.Nullable`1<Boolean>
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.ValueType"));
                    result.SetBoxedType(GetXamlTypeByName("Boolean"));
                    result.BoxInstance = result.BoxType<bool>;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_2_Nullable);
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 3: // System.ValueType
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_3_ValueType);
                    xamlType = result;
                }
                break;

            case 4: // Boolean
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 5:
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 6: // Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    result.Activator = Activate_6_ValmedorLoadingControl;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_6_ValmedorLoadingControl);
                    result.SetContentPropertyName("Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl.BlockingContent");
                    result.AddMemberName("BlockingContent");
                    result.AddMemberName("IsBusy");
                    result.AddMemberName("BusyMode");
                    xamlType = result;
                }
                break;

            case 7: // Microsoft.UI.Xaml.UIElement
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 8: // Valmedor.SambesiDesktop.Core.Enums.EBusyMode
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.Enum"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_8_EBusyMode);
                    result.AddEnumValue("None", global::Valmedor.SambesiDesktop.Core.Enums.EBusyMode.None);
                    result.AddEnumValue("HideContent", global::Valmedor.SambesiDesktop.Core.Enums.EBusyMode.HideContent);
                    result.AddEnumValue("BlurContent", global::Valmedor.SambesiDesktop.Core.Enums.EBusyMode.BlurContent);
                    xamlType = result;
                }
                break;

            case 9: // System.Enum
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.ValueType"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_9_Enum);
                    xamlType = result;
                }
                break;

            case 10: // HeaderedContentControl
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    result.Activator = Activate_10_HeaderedContentControl;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_10_HeaderedContentControl);
                    result.AddMemberName("Header");
                    result.AddMemberName("Orientation");
                    result.AddMemberName("HeaderTemplate");
                    xamlType = result;
                }
                break;

            case 11: // Microsoft.UI.Xaml.Controls.Orientation
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 12: // Microsoft.UI.Xaml.DataTemplate
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 13:
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 14: // Valmedor.SambesiDesktop.Modules.Dashboard.Resources.LocDashboard
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension"));
                    result.Activator = Activate_14_LocDashboard;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_14_LocDashboard);
                    result.AddMemberName("ResourceLoader");
                    result.SetIsMarkupExtension();
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 15: // Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Markup.MarkupExtension"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_15_BaseLocMarkupExtension);
                    result.AddMemberName("Key");
                    result.SetIsMarkupExtension();
                    xamlType = result;
                }
                break;

            case 16: // Microsoft.UI.Xaml.Markup.MarkupExtension
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 17: // ResourceLoader
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_17_ResourceLoader);
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 18: // Object
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 19: // Microsoft.Xaml.Interactivity.Interaction
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_19_Interaction);
                    result.AddMemberName("Behaviors");
                    xamlType = result;
                }
                break;

            case 20: // Microsoft.Xaml.Interactivity.BehaviorCollection
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObjectCollection"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_20_BehaviorCollection);
                    result.CollectionAdd = VectorAdd_20_BehaviorCollection;
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 21: // Microsoft.UI.Xaml.DependencyObjectCollection
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 22: // Microsoft.Xaml.Interactions.Core.EventTriggerBehavior
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.Xaml.Interactivity.Trigger"));
                    result.Activator = Activate_22_EventTriggerBehavior;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_22_EventTriggerBehavior);
                    result.SetContentPropertyName("Microsoft.Xaml.Interactivity.Trigger.Actions");
                    result.AddMemberName("EventName");
                    result.AddMemberName("SourceObject");
                    xamlType = result;
                }
                break;

            case 23: // Microsoft.Xaml.Interactivity.Trigger
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_23_Trigger);
                    result.SetContentPropertyName("Microsoft.Xaml.Interactivity.Trigger.Actions");
                    result.AddMemberName("Actions");
                    xamlType = result;
                }
                break;

            case 24: // Microsoft.Xaml.Interactivity.Behavior
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_24_Behavior);
                    result.AddMemberName("AssociatedObject");
                    xamlType = result;
                }
                break;

            case 25: // Microsoft.Xaml.Interactivity.ActionCollection
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObjectCollection"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_25_ActionCollection);
                    result.CollectionAdd = VectorAdd_25_ActionCollection;
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 26: // Microsoft.Xaml.Interactions.Core.InvokeCommandAction
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    result.Activator = Activate_26_InvokeCommandAction;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_26_InvokeCommandAction);
                    result.AddMemberName("Command");
                    result.AddMemberName("CommandParameter");
                    result.AddMemberName("InputConverter");
                    result.AddMemberName("InputConverterParameter");
                    result.AddMemberName("InputConverterLanguage");
                    xamlType = result;
                }
                break;

            case 27: // System.Windows.Input.ICommand
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType, null);
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_27_ICommand);
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 28: // System.String
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 29: // Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandMesswerteListe
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    result.Activator = Activate_29_AnlagezustandMesswerteListe;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_29_AnlagezustandMesswerteListe);
                    result.AddMemberName("ViewModel");
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 30: // AnlagezustandMesswerteListeWidgetVm
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Dashboard.Controls.WidgetItemVm"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_30_AnlagezustandMesswerteListeWidgetVm);
                    result.SetIsReturnTypeStub();
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 31: // Valmedor.SambesiDesktop.Modules.Dashboard.Controls.WidgetItemVm
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_31_WidgetItemVm);
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 32: // Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Prism.Mvvm.BindableBase"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_32_SambesiViewModel);
                    xamlType = result;
                }
                break;

            case 33: // Prism.Mvvm.BindableBase
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_33_BindableBase);
                    xamlType = result;
                }
                break;

            case 34: // LinearAxis
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    result.Activator = Activate_34_LinearAxis;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_34_LinearAxis);
                    result.AddMemberName("BarPointers");
                    result.AddMemberName("ShowLabels");
                    result.AddMemberName("ShowTicks");
                    result.AddMemberName("CornerStyle");
                    result.AddMemberName("AxisLineStrokeThickness");
                    result.AddMemberName("Minimum");
                    result.AddMemberName("Maximum");
                    result.AddMemberName("Interval");
                    result.AddMemberName("MinorTicksPerInterval");
                    result.AddMemberName("AxisLineStroke");
                    result.AddMemberName("AxisLineStyle");
                    result.AddMemberName("MaximumLabelsCount");
                    result.AddMemberName("LabelFormat");
                    result.AddMemberName("LabelTemplate");
                    result.AddMemberName("LabelPosition");
                    result.AddMemberName("TickPosition");
                    result.AddMemberName("MajorTickLength");
                    result.AddMemberName("MinorTickLength");
                    result.AddMemberName("MajorTickStyle");
                    result.AddMemberName("MinorTickStyle");
                    result.AddMemberName("TickOffset");
                    result.AddMemberName("LabelOffset");
                    result.AddMemberName("ShowAxisLine");
                    result.AddMemberName("Ranges");
                    result.AddMemberName("MarkerPointers");
                    result.AddMemberName("UseRangeColorForAxis");
                    xamlType = result;
                }
                break;

            case 35:
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 36: // System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_36_ObservableCollection);
                    result.CollectionAdd = VectorAdd_36_ObservableCollection;
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 37: // System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.Activator = Activate_37_Collection;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_37_Collection);
                    result.CollectionAdd = VectorAdd_37_Collection;
                    xamlType = result;
                }
                break;

            case 38: // Syncfusion.UI.Xaml.Gauges.BarPointer
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugePointer"));
                    result.Activator = Activate_38_BarPointer;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_38_BarPointer);
                    result.AddMemberName("Child");
                    result.AddMemberName("PointerSize");
                    result.AddMemberName("CornerStyle");
                    result.AddMemberName("Offset");
                    result.AddMemberName("GradientStops");
                    xamlType = result;
                }
                break;

            case 39: // Syncfusion.UI.Xaml.Gauges.LinearGaugePointer
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_39_LinearGaugePointer);
                    result.AddMemberName("Value");
                    result.AddMemberName("EnableAnimation");
                    result.AddMemberName("AnimationEasingFunction");
                    result.AddMemberName("AnimationDuration");
                    xamlType = result;
                }
                break;

            case 40: // Microsoft.UI.Xaml.Controls.Control
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 41: // Syncfusion.UI.Xaml.Gauges.CornerStyle
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.Enum"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_41_CornerStyle);
                    result.AddEnumValue("BothFlat", global::Syncfusion.UI.Xaml.Gauges.CornerStyle.BothFlat);
                    result.AddEnumValue("BothCurve", global::Syncfusion.UI.Xaml.Gauges.CornerStyle.BothCurve);
                    result.AddEnumValue("EndCurve", global::Syncfusion.UI.Xaml.Gauges.CornerStyle.EndCurve);
                    result.AddEnumValue("StartCurve", global::Syncfusion.UI.Xaml.Gauges.CornerStyle.StartCurve);
                    xamlType = result;
                }
                break;

            case 42:
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 43: // System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_43_ObservableCollection);
                    result.CollectionAdd = VectorAdd_43_ObservableCollection;
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 44: // System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.Activator = Activate_44_Collection;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_44_Collection);
                    result.CollectionAdd = VectorAdd_44_Collection;
                    xamlType = result;
                }
                break;

            case 45: // Syncfusion.UI.Xaml.Gauges.GaugeGradientStop
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    result.Activator = Activate_45_GaugeGradientStop;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_45_GaugeGradientStop);
                    result.AddMemberName("Color");
                    result.AddMemberName("Value");
                    xamlType = result;
                }
                break;

            case 46: // Color
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.ValueType"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_46_Color);
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 47: // Int32
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 48:
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 49:
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 50: // Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.Enum"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_50_GaugeLabelsPosition);
                    result.AddEnumValue("Inside", global::Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition.Inside);
                    result.AddEnumValue("Outside", global::Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition.Outside);
                    xamlType = result;
                }
                break;

            case 51: // Syncfusion.UI.Xaml.Gauges.GaugeElementPosition
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.Enum"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_51_GaugeElementPosition);
                    result.AddEnumValue("Inside", global::Syncfusion.UI.Xaml.Gauges.GaugeElementPosition.Inside);
                    result.AddEnumValue("Outside", global::Syncfusion.UI.Xaml.Gauges.GaugeElementPosition.Outside);
                    result.AddEnumValue("Cross", global::Syncfusion.UI.Xaml.Gauges.GaugeElementPosition.Cross);
                    xamlType = result;
                }
                break;

            case 52: // System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_52_ObservableCollection);
                    result.CollectionAdd = VectorAdd_52_ObservableCollection;
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 53: // System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.Activator = Activate_53_Collection;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_53_Collection);
                    result.CollectionAdd = VectorAdd_53_Collection;
                    xamlType = result;
                }
                break;

            case 54: // Syncfusion.UI.Xaml.Gauges.LinearGaugeRange
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    result.Activator = Activate_54_LinearGaugeRange;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_54_LinearGaugeRange);
                    result.AddMemberName("StartValue");
                    result.AddMemberName("EndValue");
                    result.AddMemberName("StartWidth");
                    result.AddMemberName("EndWidth");
                    result.AddMemberName("MidWidth");
                    result.AddMemberName("RangePosition");
                    result.AddMemberName("GradientStops");
                    result.AddMemberName("Child");
                    xamlType = result;
                }
                break;

            case 55: // System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_55_ObservableCollection);
                    result.CollectionAdd = VectorAdd_55_ObservableCollection;
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 56: // System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.Activator = Activate_56_Collection;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_56_Collection);
                    result.CollectionAdd = VectorAdd_56_Collection;
                    xamlType = result;
                }
                break;

            case 57: // Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugePointer"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_57_LinearMarkerPointer);
                    result.AddMemberName("OffsetPoint");
                    result.AddMemberName("HorizontalAnchor");
                    result.AddMemberName("VerticalAnchor");
                    xamlType = result;
                }
                break;

            case 58: // Windows.Foundation.Point
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 59: // Syncfusion.UI.Xaml.Gauges.GaugeAnchor
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.Enum"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_59_GaugeAnchor);
                    result.AddEnumValue("Start", global::Syncfusion.UI.Xaml.Gauges.GaugeAnchor.Start);
                    result.AddEnumValue("Center", global::Syncfusion.UI.Xaml.Gauges.GaugeAnchor.Center);
                    result.AddEnumValue("End", global::Syncfusion.UI.Xaml.Gauges.GaugeAnchor.End);
                    xamlType = result;
                }
                break;

            case 60: // Syncfusion.UI.Xaml.Gauges.SfLinearGauge
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    result.Activator = Activate_60_SfLinearGauge;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_60_SfLinearGauge);
                    result.AddMemberName("Axis");
                    result.AddMemberName("IsMirrored");
                    result.AddMemberName("IsInversed");
                    result.AddMemberName("Orientation");
                    xamlType = result;
                }
                break;

            case 61: // Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandOffeneEreignisse
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    result.Activator = Activate_61_AnlagezustandOffeneEreignisse;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_61_AnlagezustandOffeneEreignisse);
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 62: // Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandPendenzenChecklisten
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    result.Activator = Activate_62_AnlagezustandPendenzenChecklisten;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_62_AnlagezustandPendenzenChecklisten);
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 63: // Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    result.Activator = Activate_63_CommandBarView;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_63_CommandBarView);
                    result.AddMemberName("ContentViewModel");
                    xamlType = result;
                }
                break;

            case 64: // Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    result.Activator = Activate_64_RegionMemberViewModel;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_64_RegionMemberViewModel);
                    xamlType = result;
                }
                break;

            case 65: // Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"));
                    result.Activator = Activate_65_AnlagezustandCommandBar;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_65_AnlagezustandCommandBar);
                    result.AddMemberName("ViewModel");
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 66: // Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_66_ContainerAnlagezustandVm);
                    result.SetIsReturnTypeStub();
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 67: // Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_67_ContainerViewModel);
                    xamlType = result;
                }
                break;

            case 68: // Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandBase
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_68_ContainerAnlagezustandBase);
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 69: // Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_69_ContentWithCommandBarNavigationViewAndSidebar);
                    xamlType = result;
                }
                break;

            case 70: // Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_70_ContentWithCommandBarAndNavigationView);
                    xamlType = result;
                }
                break;

            case 71: // Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_71_ContentWithCommandBarView);
                    result.AddMemberName("CommandBar");
                    result.AddMemberName("ViewModel");
                    result.AddMemberName("CommandBarView");
                    xamlType = result;
                }
                break;

            case 72: // Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<T>
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_72_BlockingUiControl);
                    xamlType = result;
                }
                break;

            case 73: // Valmedor.SambesiDesktop.Core.Mvvm.ICommandBarView
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType, null);
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_73_ICommandBarView);
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 74: // Valmedor.SambesiDesktop.Core.Helper.TypeNameDataTemplateSelector
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                    result.Activator = Activate_74_TypeNameDataTemplateSelector;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_74_TypeNameDataTemplateSelector);
                    result.SetContentPropertyName("Valmedor.SambesiDesktop.Core.Helper.TypeNameDataTemplateSelector.DataTemplates");
                    result.AddMemberName("DataTemplates");
                    xamlType = result;
                }
                break;

            case 75: // Microsoft.UI.Xaml.Controls.DataTemplateSelector
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 76: // Windows.Foundation.TimeSpan
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 77: // Valmedor.SambesiDesktop.Core.Controls.DetailHeaderControl
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    result.Activator = Activate_77_DetailHeaderControl;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_77_DetailHeaderControl);
                    result.AddMemberName("Title");
                    result.AddMemberName("AnlageKnotenId");
                    result.AddMemberName("ViewModel");
                    result.AddMemberName("SubTitle");
                    result.AddMemberName("Glyph");
                    result.AddMemberName("IconFontFamily");
                    xamlType = result;
                }
                break;

            case 78: // System.Nullable`1<Int32>
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.ValueType"));
                    result.SetBoxedType(GetXamlTypeByName("Int32"));
                    result.BoxInstance = result.BoxType<int>;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_78_Nullable);
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 79: // DetailHeaderControlVm
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_79_DetailHeaderControlVm);
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 80:
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 81: // Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    result.Activator = Activate_81_ValmedorInfoBar;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_81_ValmedorInfoBar);
                    result.SetContentPropertyName("Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar.Message");
                    result.AddMemberName("Message");
                    result.AddMemberName("Severity");
                    result.AddMemberName("Title");
                    xamlType = result;
                }
                break;

            case 82: // Microsoft.UI.Xaml.Controls.InfoBarSeverity
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.Enum"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_82_InfoBarSeverity);
                    result.AddEnumValue("Informational", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Informational);
                    result.AddEnumValue("Success", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success);
                    result.AddEnumValue("Warning", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Warning);
                    result.AddEnumValue("Error", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Error);
                    xamlType = result;
                }
                break;

            case 83: // CommunityToolkit.WinUI.UI.Controls.WrapPanel
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Panel"));
                    result.Activator = Activate_83_WrapPanel;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_83_WrapPanel);
                    result.AddMemberName("Orientation");
                    result.AddMemberName("VerticalSpacing");
                    result.AddMemberName("HorizontalSpacing");
                    result.AddMemberName("Padding");
                    result.AddMemberName("StretchChild");
                    xamlType = result;
                }
                break;

            case 84:
                {
                    XamlSystemBaseType result = new XamlSystemBaseType(typeName, userType);
                    xamlType = result;
                }
                break;

            case 85: // Microsoft.UI.Xaml.Thickness
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.ValueType"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_85_Thickness);
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 86: // CommunityToolkit.WinUI.UI.Controls.StretchChild
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("System.Enum"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_86_StretchChild);
                    result.AddEnumValue("None", global::CommunityToolkit.WinUI.UI.Controls.StretchChild.None);
                    result.AddEnumValue("Last", global::CommunityToolkit.WinUI.UI.Controls.StretchChild.Last);
                    xamlType = result;
                }
                break;

            case 87: // Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustand
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandBase"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_87_ContainerAnlagezustand);
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 88: // Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    result.Activator = Activate_88_ContentSidebarView;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_88_ContentSidebarView);
                    result.AddMemberName("ContentViewModel");
                    xamlType = result;
                }
                break;

            case 89: // Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUpAenderungTypToIconConverter
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.Activator = Activate_89_WhatsUpAenderungTypToIconConverter;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_89_WhatsUpAenderungTypToIconConverter);
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 90: // Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUpAenderungTypToFontFamilyConverter
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.Activator = Activate_90_WhatsUpAenderungTypToFontFamilyConverter;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_90_WhatsUpAenderungTypToFontFamilyConverter);
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 91: // Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUpAenderungTypToForegroundConverter
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.Activator = Activate_91_WhatsUpAenderungTypToForegroundConverter;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_91_WhatsUpAenderungTypToForegroundConverter);
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 92: // Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUpIsGelesenToForegroundConverter
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Object"));
                    result.Activator = Activate_92_WhatsUpIsGelesenToForegroundConverter;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_92_WhatsUpIsGelesenToForegroundConverter);
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 93: // Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUp
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"));
                    result.Activator = Activate_93_WhatsUp;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_93_WhatsUp);
                    result.AddMemberName("ViewModel");
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 94: // WhatsUpVm
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel"));
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_94_WhatsUpVm);
                    result.SetIsReturnTypeStub();
                    result.SetIsLocalType();
                    xamlType = result;
                }
                break;

            case 95: // TreeViewNode
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    result.Activator = Activate_95_TreeViewNode;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_95_TreeViewNode);
                    result.AddMemberName("Children");
                    result.AddMemberName("Content");
                    result.AddMemberName("Depth");
                    result.AddMemberName("HasChildren");
                    result.AddMemberName("HasUnrealizedChildren");
                    result.AddMemberName("IsExpanded");
                    result.AddMemberName("Parent");
                    result.SetIsBindable();
                    xamlType = result;
                }
                break;

            case 96: // IList
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType, null);
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_96_IList);
                    result.CollectionAdd = VectorAdd_96_IList;
                    result.SetIsReturnTypeStub();
                    xamlType = result;
                }
                break;

            case 97: // Syncfusion.UI.Xaml.Core.DoubleToObjectConverter
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    result.Activator = Activate_97_DoubleToObjectConverter;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_97_DoubleToObjectConverter);
                    result.AddMemberName("TrueValue");
                    result.AddMemberName("FalseValue");
                    result.AddMemberName("NullValue");
                    result.AddMemberName("GreaterThan");
                    result.AddMemberName("LessThan");
                    result.SetIsBindable();
                    xamlType = result;
                }
                break;

            case 98: // DoubleToVisibilityConverter
                {
                    XamlUserType result = new XamlUserType(this, typeName, userType,
                                GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter"));
                    result.Activator = Activate_98_DoubleToVisibilityConverter;
                    result.StaticInitializer = new StaticInitializer(StaticInitializer_98_DoubleToVisibilityConverter);
                    result.SetIsBindable();
                    xamlType = result;
                }
                break;
            }
            return xamlType;
        }
    }
}
