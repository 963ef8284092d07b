#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Dashboard_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(global::System.String longMemberName)
        {
            XamlMember xamlMember = null;
            switch (longMemberName)
            {
                case  "Prism.Mvvm.ViewModelLocator.AutoWireViewModel":
                {
                    XamlUserType xamlType_Prism_Mvvm_ViewModelLocator =
                        (XamlUserType)GetXamlTypeByName("Prism.Mvvm.ViewModelLocator");
                    xamlMember = new XamlMember(this, "AutoWireViewModel", "System.Nullable`1<Boolean>");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_0_ViewModelLocator_AutoWireViewModel;
                    xamlMember.Setter = set_0_ViewModelLocator_AutoWireViewModel;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl.BlockingContent":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Controls_ValmedorLoadingControl =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl");
                    xamlMember = new XamlMember(this, "BlockingContent", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_1_ValmedorLoadingControl_BlockingContent;
                    xamlMember.Setter = set_1_ValmedorLoadingControl_BlockingContent;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl.IsBusy":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Controls_ValmedorLoadingControl =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl");
                    xamlMember = new XamlMember(this, "IsBusy", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_2_ValmedorLoadingControl_IsBusy;
                    xamlMember.Setter = set_2_ValmedorLoadingControl_IsBusy;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl.BusyMode":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Controls_ValmedorLoadingControl =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl");
                    xamlMember = new XamlMember(this, "BusyMode", "Valmedor.SambesiDesktop.Core.Enums.EBusyMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_3_ValmedorLoadingControl_BusyMode;
                    xamlMember.Setter = set_3_ValmedorLoadingControl_BusyMode;
                    break;
                }
                case  "CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl.Header":
                {
                    XamlUserType xamlType_CommunityToolkit_WinUI_UI_Controls_HeaderedContentControl =
                        (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl");
                    xamlMember = new XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_4_HeaderedContentControl_Header;
                    xamlMember.Setter = set_4_HeaderedContentControl_Header;
                    break;
                }
                case  "CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl.Orientation":
                {
                    XamlUserType xamlType_CommunityToolkit_WinUI_UI_Controls_HeaderedContentControl =
                        (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl");
                    xamlMember = new XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_5_HeaderedContentControl_Orientation;
                    xamlMember.Setter = set_5_HeaderedContentControl_Orientation;
                    break;
                }
                case  "CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl.HeaderTemplate":
                {
                    XamlUserType xamlType_CommunityToolkit_WinUI_UI_Controls_HeaderedContentControl =
                        (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl");
                    xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_6_HeaderedContentControl_HeaderTemplate;
                    xamlMember.Setter = set_6_HeaderedContentControl_HeaderTemplate;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Modules.Dashboard.strings.LocDashboard.ResourceLoader":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Modules_Dashboard_Strings_LocDashboard =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Dashboard.strings.LocDashboard");
                    xamlMember = new XamlMember(this, "ResourceLoader", "Windows.ApplicationModel.Resources.ResourceLoader");
                    xamlMember.Getter = get_7_LocDashboard_ResourceLoader;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension.Key":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Lokalisierung_BaseLocMarkupExtension =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension");
                    xamlMember = new XamlMember(this, "Key", "String");
                    xamlMember.Getter = get_8_BaseLocMarkupExtension_Key;
                    xamlMember.Setter = set_8_BaseLocMarkupExtension_Key;
                    break;
                }
                case  "Microsoft.Xaml.Interactivity.Interaction.Behaviors":
                {
                    XamlUserType xamlType_Microsoft_Xaml_Interactivity_Interaction =
                        (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactivity.Interaction");
                    xamlMember = new XamlMember(this, "Behaviors", "Microsoft.Xaml.Interactivity.BehaviorCollection");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_9_Interaction_Behaviors;
                    xamlMember.Setter = set_9_Interaction_Behaviors;
                    break;
                }
                case  "Microsoft.Xaml.Interactivity.Trigger.Actions":
                {
                    XamlUserType xamlType_Microsoft_Xaml_Interactivity_Trigger =
                        (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactivity.Trigger");
                    xamlMember = new XamlMember(this, "Actions", "Microsoft.Xaml.Interactivity.ActionCollection");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_10_Trigger_Actions;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Microsoft.Xaml.Interactivity.EventTriggerBehavior.EventName":
                {
                    XamlUserType xamlType_Microsoft_Xaml_Interactivity_EventTriggerBehavior =
                        (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactivity.EventTriggerBehavior");
                    xamlMember = new XamlMember(this, "EventName", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_11_EventTriggerBehavior_EventName;
                    xamlMember.Setter = set_11_EventTriggerBehavior_EventName;
                    break;
                }
                case  "Microsoft.Xaml.Interactivity.EventTriggerBehavior.SourceObject":
                {
                    XamlUserType xamlType_Microsoft_Xaml_Interactivity_EventTriggerBehavior =
                        (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactivity.EventTriggerBehavior");
                    xamlMember = new XamlMember(this, "SourceObject", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_12_EventTriggerBehavior_SourceObject;
                    xamlMember.Setter = set_12_EventTriggerBehavior_SourceObject;
                    break;
                }
                case  "Microsoft.Xaml.Interactivity.Behavior.AssociatedObject":
                {
                    XamlUserType xamlType_Microsoft_Xaml_Interactivity_Behavior =
                        (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior");
                    xamlMember = new XamlMember(this, "AssociatedObject", "Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.Getter = get_13_Behavior_AssociatedObject;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Microsoft.Xaml.Interactivity.InvokeCommandAction.Command":
                {
                    XamlUserType xamlType_Microsoft_Xaml_Interactivity_InvokeCommandAction =
                        (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactivity.InvokeCommandAction");
                    xamlMember = new XamlMember(this, "Command", "System.Windows.Input.ICommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_14_InvokeCommandAction_Command;
                    xamlMember.Setter = set_14_InvokeCommandAction_Command;
                    break;
                }
                case  "Microsoft.Xaml.Interactivity.InvokeCommandAction.CommandParameter":
                {
                    XamlUserType xamlType_Microsoft_Xaml_Interactivity_InvokeCommandAction =
                        (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactivity.InvokeCommandAction");
                    xamlMember = new XamlMember(this, "CommandParameter", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_15_InvokeCommandAction_CommandParameter;
                    xamlMember.Setter = set_15_InvokeCommandAction_CommandParameter;
                    break;
                }
                case  "Microsoft.Xaml.Interactivity.InvokeCommandAction.InputConverter":
                {
                    XamlUserType xamlType_Microsoft_Xaml_Interactivity_InvokeCommandAction =
                        (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactivity.InvokeCommandAction");
                    xamlMember = new XamlMember(this, "InputConverter", "Microsoft.UI.Xaml.Data.IValueConverter");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_16_InvokeCommandAction_InputConverter;
                    xamlMember.Setter = set_16_InvokeCommandAction_InputConverter;
                    break;
                }
                case  "Microsoft.Xaml.Interactivity.InvokeCommandAction.InputConverterParameter":
                {
                    XamlUserType xamlType_Microsoft_Xaml_Interactivity_InvokeCommandAction =
                        (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactivity.InvokeCommandAction");
                    xamlMember = new XamlMember(this, "InputConverterParameter", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_17_InvokeCommandAction_InputConverterParameter;
                    xamlMember.Setter = set_17_InvokeCommandAction_InputConverterParameter;
                    break;
                }
                case  "Microsoft.Xaml.Interactivity.InvokeCommandAction.InputConverterLanguage":
                {
                    XamlUserType xamlType_Microsoft_Xaml_Interactivity_InvokeCommandAction =
                        (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactivity.InvokeCommandAction");
                    xamlMember = new XamlMember(this, "InputConverterLanguage", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_18_InvokeCommandAction_InputConverterLanguage;
                    xamlMember.Setter = set_18_InvokeCommandAction_InputConverterLanguage;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandMesswerteListe.ViewModel":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Modules_Dashboard_Controls_AnlagezustandMesswerteListe =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandMesswerteListe");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandMesswerteListeWidgetVm");
                    xamlMember.Getter = get_19_AnlagezustandMesswerteListe_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.BarPointers":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "BarPointers", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_20_LinearAxis_BarPointers;
                    xamlMember.Setter = set_20_LinearAxis_BarPointers;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearGaugePointer.Value":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearGaugePointer =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugePointer");
                    xamlMember = new XamlMember(this, "Value", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_21_LinearGaugePointer_Value;
                    xamlMember.Setter = set_21_LinearGaugePointer_Value;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.BarPointer.Child":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_BarPointer =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.BarPointer");
                    xamlMember = new XamlMember(this, "Child", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_22_BarPointer_Child;
                    xamlMember.Setter = set_22_BarPointer_Child;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.BarPointer.PointerSize":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_BarPointer =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.BarPointer");
                    xamlMember = new XamlMember(this, "PointerSize", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_23_BarPointer_PointerSize;
                    xamlMember.Setter = set_23_BarPointer_PointerSize;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.BarPointer.CornerStyle":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_BarPointer =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.BarPointer");
                    xamlMember = new XamlMember(this, "CornerStyle", "Syncfusion.UI.Xaml.Gauges.CornerStyle");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_24_BarPointer_CornerStyle;
                    xamlMember.Setter = set_24_BarPointer_CornerStyle;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearGaugePointer.EnableAnimation":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearGaugePointer =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugePointer");
                    xamlMember = new XamlMember(this, "EnableAnimation", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_25_LinearGaugePointer_EnableAnimation;
                    xamlMember.Setter = set_25_LinearGaugePointer_EnableAnimation;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearGaugePointer.AnimationEasingFunction":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearGaugePointer =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugePointer");
                    xamlMember = new XamlMember(this, "AnimationEasingFunction", "Microsoft.UI.Xaml.Media.Animation.EasingFunctionBase");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_26_LinearGaugePointer_AnimationEasingFunction;
                    xamlMember.Setter = set_26_LinearGaugePointer_AnimationEasingFunction;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.BarPointer.Offset":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_BarPointer =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.BarPointer");
                    xamlMember = new XamlMember(this, "Offset", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_27_BarPointer_Offset;
                    xamlMember.Setter = set_27_BarPointer_Offset;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.BarPointer.GradientStops":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_BarPointer =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.BarPointer");
                    xamlMember = new XamlMember(this, "GradientStops", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_28_BarPointer_GradientStops;
                    xamlMember.Setter = set_28_BarPointer_GradientStops;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.GaugeGradientStop.Color":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_GaugeGradientStop =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeGradientStop");
                    xamlMember = new XamlMember(this, "Color", "Windows.UI.Color");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_29_GaugeGradientStop_Color;
                    xamlMember.Setter = set_29_GaugeGradientStop_Color;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.GaugeGradientStop.Value":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_GaugeGradientStop =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.GaugeGradientStop");
                    xamlMember = new XamlMember(this, "Value", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_30_GaugeGradientStop_Value;
                    xamlMember.Setter = set_30_GaugeGradientStop_Value;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearGaugePointer.AnimationDuration":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearGaugePointer =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugePointer");
                    xamlMember = new XamlMember(this, "AnimationDuration", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_31_LinearGaugePointer_AnimationDuration;
                    xamlMember.Setter = set_31_LinearGaugePointer_AnimationDuration;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.ShowLabels":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "ShowLabels", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_32_LinearAxis_ShowLabels;
                    xamlMember.Setter = set_32_LinearAxis_ShowLabels;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.ShowTicks":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "ShowTicks", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_33_LinearAxis_ShowTicks;
                    xamlMember.Setter = set_33_LinearAxis_ShowTicks;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.CornerStyle":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "CornerStyle", "Syncfusion.UI.Xaml.Gauges.CornerStyle");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_34_LinearAxis_CornerStyle;
                    xamlMember.Setter = set_34_LinearAxis_CornerStyle;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.AxisLineStrokeThickness":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "AxisLineStrokeThickness", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_35_LinearAxis_AxisLineStrokeThickness;
                    xamlMember.Setter = set_35_LinearAxis_AxisLineStrokeThickness;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.Minimum":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "Minimum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_36_LinearAxis_Minimum;
                    xamlMember.Setter = set_36_LinearAxis_Minimum;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.Maximum":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "Maximum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_37_LinearAxis_Maximum;
                    xamlMember.Setter = set_37_LinearAxis_Maximum;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.Interval":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "Interval", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_38_LinearAxis_Interval;
                    xamlMember.Setter = set_38_LinearAxis_Interval;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.MinorTicksPerInterval":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "MinorTicksPerInterval", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_39_LinearAxis_MinorTicksPerInterval;
                    xamlMember.Setter = set_39_LinearAxis_MinorTicksPerInterval;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.AxisLineStroke":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "AxisLineStroke", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_40_LinearAxis_AxisLineStroke;
                    xamlMember.Setter = set_40_LinearAxis_AxisLineStroke;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.AxisLineStyle":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "AxisLineStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_41_LinearAxis_AxisLineStyle;
                    xamlMember.Setter = set_41_LinearAxis_AxisLineStyle;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.MaximumLabelsCount":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "MaximumLabelsCount", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_42_LinearAxis_MaximumLabelsCount;
                    xamlMember.Setter = set_42_LinearAxis_MaximumLabelsCount;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.LabelFormat":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "LabelFormat", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_43_LinearAxis_LabelFormat;
                    xamlMember.Setter = set_43_LinearAxis_LabelFormat;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.LabelTemplate":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "LabelTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_44_LinearAxis_LabelTemplate;
                    xamlMember.Setter = set_44_LinearAxis_LabelTemplate;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.LabelPosition":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "LabelPosition", "Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_45_LinearAxis_LabelPosition;
                    xamlMember.Setter = set_45_LinearAxis_LabelPosition;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.TickPosition":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "TickPosition", "Syncfusion.UI.Xaml.Gauges.GaugeElementPosition");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_46_LinearAxis_TickPosition;
                    xamlMember.Setter = set_46_LinearAxis_TickPosition;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.MajorTickLength":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "MajorTickLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_47_LinearAxis_MajorTickLength;
                    xamlMember.Setter = set_47_LinearAxis_MajorTickLength;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.MinorTickLength":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "MinorTickLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_48_LinearAxis_MinorTickLength;
                    xamlMember.Setter = set_48_LinearAxis_MinorTickLength;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.MajorTickStyle":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "MajorTickStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_49_LinearAxis_MajorTickStyle;
                    xamlMember.Setter = set_49_LinearAxis_MajorTickStyle;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.MinorTickStyle":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "MinorTickStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_50_LinearAxis_MinorTickStyle;
                    xamlMember.Setter = set_50_LinearAxis_MinorTickStyle;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.TickOffset":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "TickOffset", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_51_LinearAxis_TickOffset;
                    xamlMember.Setter = set_51_LinearAxis_TickOffset;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.LabelOffset":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "LabelOffset", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_52_LinearAxis_LabelOffset;
                    xamlMember.Setter = set_52_LinearAxis_LabelOffset;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.ShowAxisLine":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "ShowAxisLine", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_53_LinearAxis_ShowAxisLine;
                    xamlMember.Setter = set_53_LinearAxis_ShowAxisLine;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.Ranges":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "Ranges", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_54_LinearAxis_Ranges;
                    xamlMember.Setter = set_54_LinearAxis_Ranges;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.StartValue":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearGaugeRange =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                    xamlMember = new XamlMember(this, "StartValue", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_55_LinearGaugeRange_StartValue;
                    xamlMember.Setter = set_55_LinearGaugeRange_StartValue;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.EndValue":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearGaugeRange =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                    xamlMember = new XamlMember(this, "EndValue", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_56_LinearGaugeRange_EndValue;
                    xamlMember.Setter = set_56_LinearGaugeRange_EndValue;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.StartWidth":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearGaugeRange =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                    xamlMember = new XamlMember(this, "StartWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_57_LinearGaugeRange_StartWidth;
                    xamlMember.Setter = set_57_LinearGaugeRange_StartWidth;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.EndWidth":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearGaugeRange =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                    xamlMember = new XamlMember(this, "EndWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_58_LinearGaugeRange_EndWidth;
                    xamlMember.Setter = set_58_LinearGaugeRange_EndWidth;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.MidWidth":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearGaugeRange =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                    xamlMember = new XamlMember(this, "MidWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_59_LinearGaugeRange_MidWidth;
                    xamlMember.Setter = set_59_LinearGaugeRange_MidWidth;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.RangePosition":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearGaugeRange =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                    xamlMember = new XamlMember(this, "RangePosition", "Syncfusion.UI.Xaml.Gauges.GaugeElementPosition");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_60_LinearGaugeRange_RangePosition;
                    xamlMember.Setter = set_60_LinearGaugeRange_RangePosition;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.GradientStops":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearGaugeRange =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                    xamlMember = new XamlMember(this, "GradientStops", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_61_LinearGaugeRange_GradientStops;
                    xamlMember.Setter = set_61_LinearGaugeRange_GradientStops;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange.Child":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearGaugeRange =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearGaugeRange");
                    xamlMember = new XamlMember(this, "Child", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_62_LinearGaugeRange_Child;
                    xamlMember.Setter = set_62_LinearGaugeRange_Child;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.MarkerPointers":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "MarkerPointers", "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_63_LinearAxis_MarkerPointers;
                    xamlMember.Setter = set_63_LinearAxis_MarkerPointers;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer.OffsetPoint":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearMarkerPointer =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer");
                    xamlMember = new XamlMember(this, "OffsetPoint", "Windows.Foundation.Point");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_64_LinearMarkerPointer_OffsetPoint;
                    xamlMember.Setter = set_64_LinearMarkerPointer_OffsetPoint;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer.HorizontalAnchor":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearMarkerPointer =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer");
                    xamlMember = new XamlMember(this, "HorizontalAnchor", "Syncfusion.UI.Xaml.Gauges.GaugeAnchor");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_65_LinearMarkerPointer_HorizontalAnchor;
                    xamlMember.Setter = set_65_LinearMarkerPointer_HorizontalAnchor;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer.VerticalAnchor":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearMarkerPointer =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer");
                    xamlMember = new XamlMember(this, "VerticalAnchor", "Syncfusion.UI.Xaml.Gauges.GaugeAnchor");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_66_LinearMarkerPointer_VerticalAnchor;
                    xamlMember.Setter = set_66_LinearMarkerPointer_VerticalAnchor;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.LinearAxis.UseRangeColorForAxis":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_LinearAxis =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember = new XamlMember(this, "UseRangeColorForAxis", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_67_LinearAxis_UseRangeColorForAxis;
                    xamlMember.Setter = set_67_LinearAxis_UseRangeColorForAxis;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.SfLinearGauge.Axis":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_SfLinearGauge =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.SfLinearGauge");
                    xamlMember = new XamlMember(this, "Axis", "Syncfusion.UI.Xaml.Gauges.LinearAxis");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_68_SfLinearGauge_Axis;
                    xamlMember.Setter = set_68_SfLinearGauge_Axis;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.SfLinearGauge.IsMirrored":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_SfLinearGauge =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.SfLinearGauge");
                    xamlMember = new XamlMember(this, "IsMirrored", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_69_SfLinearGauge_IsMirrored;
                    xamlMember.Setter = set_69_SfLinearGauge_IsMirrored;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.SfLinearGauge.IsInversed":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_SfLinearGauge =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.SfLinearGauge");
                    xamlMember = new XamlMember(this, "IsInversed", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_70_SfLinearGauge_IsInversed;
                    xamlMember.Setter = set_70_SfLinearGauge_IsInversed;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Gauges.SfLinearGauge.Orientation":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Gauges_SfLinearGauge =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Gauges.SfLinearGauge");
                    xamlMember = new XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_71_SfLinearGauge_Orientation;
                    xamlMember.Setter = set_71_SfLinearGauge_Orientation;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView.ContentViewModel":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Mvvm_CommandBarView =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView");
                    xamlMember = new XamlMember(this, "ContentViewModel", "Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel");
                    xamlMember.Getter = get_72_CommandBarView_ContentViewModel;
                    xamlMember.Setter = set_72_CommandBarView_ContentViewModel;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar.ViewModel":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Modules_Dashboard_Views_Anlagezustand_AnlagezustandCommandBar =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm");
                    xamlMember.Getter = get_73_AnlagezustandCommandBar_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>.CommandBar":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Mvvm_ContentWithCommandBarView =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>");
                    xamlMember = new XamlMember(this, "CommandBar", "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar");
                    xamlMember.Getter = get_74_ContentWithCommandBarView_CommandBar;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>.ViewModel":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Mvvm_ContentWithCommandBarView =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm");
                    xamlMember.Getter = get_75_ContentWithCommandBarView_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>.CommandBarView":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Mvvm_ContentWithCommandBarView =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>");
                    xamlMember = new XamlMember(this, "CommandBarView", "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView");
                    xamlMember.Getter = get_76_ContentWithCommandBarView_CommandBarView;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Helper.TypeNameDataTemplateSelector.DataTemplates":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Helper_TypeNameDataTemplateSelector =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Helper.TypeNameDataTemplateSelector");
                    xamlMember = new XamlMember(this, "DataTemplates", "Microsoft.UI.Xaml.ResourceDictionary");
                    xamlMember.Getter = get_77_TypeNameDataTemplateSelector_DataTemplates;
                    xamlMember.Setter = set_77_TypeNameDataTemplateSelector_DataTemplates;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.Title":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Mvvm_DetailAnsicht_DetailHeaderControl =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_78_DetailHeaderControl_Title;
                    xamlMember.Setter = set_78_DetailHeaderControl_Title;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.AnlageKnotenId":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Mvvm_DetailAnsicht_DetailHeaderControl =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "AnlageKnotenId", "System.Nullable`1<Int32>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_79_DetailHeaderControl_AnlageKnotenId;
                    xamlMember.Setter = set_79_DetailHeaderControl_AnlageKnotenId;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.ViewModel":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Mvvm_DetailAnsicht_DetailHeaderControl =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControlVm");
                    xamlMember.Getter = get_80_DetailHeaderControl_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.SubTitle":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Mvvm_DetailAnsicht_DetailHeaderControl =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "SubTitle", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_81_DetailHeaderControl_SubTitle;
                    xamlMember.Setter = set_81_DetailHeaderControl_SubTitle;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.Glyph":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Mvvm_DetailAnsicht_DetailHeaderControl =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "Glyph", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_82_DetailHeaderControl_Glyph;
                    xamlMember.Setter = set_82_DetailHeaderControl_Glyph;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl.IconFontFamily":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Mvvm_DetailAnsicht_DetailHeaderControl =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl");
                    xamlMember = new XamlMember(this, "IconFontFamily", "Microsoft.UI.Xaml.Media.FontFamily");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_83_DetailHeaderControl_IconFontFamily;
                    xamlMember.Setter = set_83_DetailHeaderControl_IconFontFamily;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar.Message":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Controls_ValmedorInfoBar =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar");
                    xamlMember = new XamlMember(this, "Message", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_84_ValmedorInfoBar_Message;
                    xamlMember.Setter = set_84_ValmedorInfoBar_Message;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar.Severity":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Controls_ValmedorInfoBar =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar");
                    xamlMember = new XamlMember(this, "Severity", "Microsoft.UI.Xaml.Controls.InfoBarSeverity");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_85_ValmedorInfoBar_Severity;
                    xamlMember.Setter = set_85_ValmedorInfoBar_Severity;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar.Title":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Controls_ValmedorInfoBar =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar");
                    xamlMember = new XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_86_ValmedorInfoBar_Title;
                    xamlMember.Setter = set_86_ValmedorInfoBar_Title;
                    break;
                }
                case  "CommunityToolkit.WinUI.UI.Controls.WrapPanel.Orientation":
                {
                    XamlUserType xamlType_CommunityToolkit_WinUI_UI_Controls_WrapPanel =
                        (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.WrapPanel");
                    xamlMember = new XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_87_WrapPanel_Orientation;
                    xamlMember.Setter = set_87_WrapPanel_Orientation;
                    break;
                }
                case  "CommunityToolkit.WinUI.UI.Controls.WrapPanel.VerticalSpacing":
                {
                    XamlUserType xamlType_CommunityToolkit_WinUI_UI_Controls_WrapPanel =
                        (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.WrapPanel");
                    xamlMember = new XamlMember(this, "VerticalSpacing", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_88_WrapPanel_VerticalSpacing;
                    xamlMember.Setter = set_88_WrapPanel_VerticalSpacing;
                    break;
                }
                case  "CommunityToolkit.WinUI.UI.Controls.WrapPanel.HorizontalSpacing":
                {
                    XamlUserType xamlType_CommunityToolkit_WinUI_UI_Controls_WrapPanel =
                        (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.WrapPanel");
                    xamlMember = new XamlMember(this, "HorizontalSpacing", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_89_WrapPanel_HorizontalSpacing;
                    xamlMember.Setter = set_89_WrapPanel_HorizontalSpacing;
                    break;
                }
                case  "CommunityToolkit.WinUI.UI.Controls.WrapPanel.Padding":
                {
                    XamlUserType xamlType_CommunityToolkit_WinUI_UI_Controls_WrapPanel =
                        (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.WrapPanel");
                    xamlMember = new XamlMember(this, "Padding", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_90_WrapPanel_Padding;
                    xamlMember.Setter = set_90_WrapPanel_Padding;
                    break;
                }
                case  "CommunityToolkit.WinUI.UI.Controls.WrapPanel.StretchChild":
                {
                    XamlUserType xamlType_CommunityToolkit_WinUI_UI_Controls_WrapPanel =
                        (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.WrapPanel");
                    xamlMember = new XamlMember(this, "StretchChild", "CommunityToolkit.WinUI.UI.Controls.StretchChild");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_91_WrapPanel_StretchChild;
                    xamlMember.Setter = set_91_WrapPanel_StretchChild;
                    break;
                }
                case  "Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView.ContentViewModel":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Core_Mvvm_ContentSidebarView =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView");
                    xamlMember = new XamlMember(this, "ContentViewModel", "Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel");
                    xamlMember.Getter = get_92_ContentSidebarView_ContentViewModel;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUp.ViewModel":
                {
                    XamlUserType xamlType_Valmedor_SambesiDesktop_Modules_Dashboard_Views_Anlagezustand_WhatsUp =
                        (XamlUserType)GetXamlTypeByName("Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUp");
                    xamlMember = new XamlMember(this, "ViewModel", "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUpVm");
                    xamlMember.Getter = get_93_WhatsUp_ViewModel;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Microsoft.UI.Xaml.Controls.TreeViewNode.Children":
                {
                    XamlUserType xamlType_Microsoft_UI_Xaml_Controls_TreeViewNode =
                        (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "Children", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>");
                    xamlMember.Getter = get_94_TreeViewNode_Children;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Microsoft.UI.Xaml.Controls.TreeViewNode.Content":
                {
                    XamlUserType xamlType_Microsoft_UI_Xaml_Controls_TreeViewNode =
                        (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "Content", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_95_TreeViewNode_Content;
                    xamlMember.Setter = set_95_TreeViewNode_Content;
                    break;
                }
                case  "Microsoft.UI.Xaml.Controls.TreeViewNode.Depth":
                {
                    XamlUserType xamlType_Microsoft_UI_Xaml_Controls_TreeViewNode =
                        (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "Depth", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_96_TreeViewNode_Depth;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Microsoft.UI.Xaml.Controls.TreeViewNode.HasChildren":
                {
                    XamlUserType xamlType_Microsoft_UI_Xaml_Controls_TreeViewNode =
                        (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "HasChildren", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_97_TreeViewNode_HasChildren;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Microsoft.UI.Xaml.Controls.TreeViewNode.HasUnrealizedChildren":
                {
                    XamlUserType xamlType_Microsoft_UI_Xaml_Controls_TreeViewNode =
                        (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "HasUnrealizedChildren", "Boolean");
                    xamlMember.Getter = get_98_TreeViewNode_HasUnrealizedChildren;
                    xamlMember.Setter = set_98_TreeViewNode_HasUnrealizedChildren;
                    break;
                }
                case  "Microsoft.UI.Xaml.Controls.TreeViewNode.IsExpanded":
                {
                    XamlUserType xamlType_Microsoft_UI_Xaml_Controls_TreeViewNode =
                        (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "IsExpanded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_99_TreeViewNode_IsExpanded;
                    xamlMember.Setter = set_99_TreeViewNode_IsExpanded;
                    break;
                }
                case  "Microsoft.UI.Xaml.Controls.TreeViewNode.Parent":
                {
                    XamlUserType xamlType_Microsoft_UI_Xaml_Controls_TreeViewNode =
                        (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "Parent", "Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember.Getter = get_100_TreeViewNode_Parent;
                    xamlMember.SetIsReadOnly();
                    break;
                }
                case  "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.TrueValue":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Core_DoubleToObjectConverter =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "TrueValue", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_101_DoubleToObjectConverter_TrueValue;
                    xamlMember.Setter = set_101_DoubleToObjectConverter_TrueValue;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.FalseValue":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Core_DoubleToObjectConverter =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "FalseValue", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_102_DoubleToObjectConverter_FalseValue;
                    xamlMember.Setter = set_102_DoubleToObjectConverter_FalseValue;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.NullValue":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Core_DoubleToObjectConverter =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "NullValue", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_103_DoubleToObjectConverter_NullValue;
                    xamlMember.Setter = set_103_DoubleToObjectConverter_NullValue;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.GreaterThan":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Core_DoubleToObjectConverter =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "GreaterThan", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_104_DoubleToObjectConverter_GreaterThan;
                    xamlMember.Setter = set_104_DoubleToObjectConverter_GreaterThan;
                    break;
                }
                case  "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter.LessThan":
                {
                    XamlUserType xamlType_Syncfusion_UI_Xaml_Core_DoubleToObjectConverter =
                        (XamlUserType)GetXamlTypeByName("Syncfusion.UI.Xaml.Core.DoubleToObjectConverter");
                    xamlMember = new XamlMember(this, "LessThan", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_105_DoubleToObjectConverter_LessThan;
                    xamlMember.Setter = set_105_DoubleToObjectConverter_LessThan;
                    break;
                }
            }
            return xamlMember;
        }
    }
}
