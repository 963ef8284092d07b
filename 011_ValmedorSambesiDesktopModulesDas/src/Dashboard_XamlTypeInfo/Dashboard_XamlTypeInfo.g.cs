#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Dashboard_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2505")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private string[] _typeNameTable;
        private global::System.Type[] _typeTable;
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByType(global::System.Type type)
        {
            lock(_xamlTypeCacheByType)
            {
                global::Microsoft.UI.Xaml.Markup.IXamlType xamlType;
                if (_xamlTypeCacheByType.TryGetValue(type, out xamlType))
                {
                    return xamlType;
                }

                var typeIndex = LookupTypeIndexByType(type);
                if (typeIndex != -1)
                {
                    xamlType = CreateXamlType(typeIndex);
                }

                if (xamlType == null || xamlType is XamlUserType xut &&
                    xut.IsReturnTypeStub && !xut.IsLocalType)
                {
                    var baseXamlType = CheckOtherMetadataProvidersForType(type);
                    if (baseXamlType != null)
                    {
                        if (baseXamlType.IsConstructible || xamlType == null)
                        {
                            xamlType = baseXamlType;
                        }
                    }
                }

                if (xamlType != null)
                {
                    _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                    _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
                }
                return xamlType;
            }
        }

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }

            lock(_xamlTypeCacheByType)
            {
                global::Microsoft.UI.Xaml.Markup.IXamlType xamlType;
                if (_xamlTypeCacheByName.TryGetValue(typeName, out xamlType))
                {
                    return xamlType;
                }

                var typeIndex = LookupTypeIndexByName(typeName);
                if (typeIndex != -1)
                {
                    xamlType = CreateXamlType(typeIndex);
                }

                if (xamlType == null || xamlType is XamlUserType xut &&
                    xut.IsReturnTypeStub && !xut.IsLocalType)
                {
                    var baseXamlType = CheckOtherMetadataProvidersForName(typeName);
                    if (baseXamlType != null)
                    {
                        if (baseXamlType.IsConstructible || xamlType == null)
                        {
                            xamlType = baseXamlType;
                        }
                    }
                }

                if (xamlType != null)
                {
                    _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                    _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
                }
                return xamlType;
            }
        }

        public global::Microsoft.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName))
            {
                return null;
            }
            lock(_xamlMembers)
            {
                global::Microsoft.UI.Xaml.Markup.IXamlMember xamlMember;
                if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
                {
                    return xamlMember;
                }

                xamlMember =  CreateXamlMember(longMemberName);
                if (xamlMember != null)
                {
                    _xamlMembers.Add(longMemberName, xamlMember);
                }

                return xamlMember;
            }
        }

        private void InitTypeTables()
        {
            _typeNameTable = new global::System.String[99] {
                "Prism.Mvvm.ViewModelLocator",
                // [001]=> System.Object
                "Object",
                // [002]=> System.Nullable`1<System.Boolean>
                "System.Nullable`1<Boolean>"
                , "System.ValueType"
                // [004]=> System.Boolean
                , "Boolean"
                // [005]=> Microsoft.UI.Xaml.DependencyObject
                , "Microsoft.UI.Xaml.DependencyObject"
            , "Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl"
                // [007]=> Microsoft.UI.Xaml.Controls.UserControl
                , "Microsoft.UI.Xaml.Controls.UserControl"
                // [008]=> Valmedor.SambesiDesktop.Core.Enums.EBusyMode
                , "Valmedor.SambesiDesktop.Core.Enums.EBusyMode"
                // [009]=> System.Enum
                , "System.Enum"
            , "CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl"
                // [011]=> Microsoft.UI.Xaml.Controls.ContentControl
                , "Microsoft.UI.Xaml.Controls.ContentControl"
                // [012]=> Microsoft.UI.Xaml.Controls.Orientation
                , "Microsoft.UI.Xaml.Controls.Orientation"
                // [013]=> Microsoft.UI.Xaml.DataTemplate
                , "Microsoft.UI.Xaml.DataTemplate"
            , "Valmedor.SambesiDesktop.Modules.Dashboard.strings.LocDashboard"
                // [015]=> Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension
                , "Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension"
                // [016]=> Microsoft.UI.Xaml.Markup.MarkupExtension
                , "Microsoft.UI.Xaml.Markup.MarkupExtension"
                // [017]=> Windows.ApplicationModel.Resources.ResourceLoader
                , "Windows.ApplicationModel.Resources.ResourceLoader"
                // [018]=> System.String
                , "String"
            , "Microsoft.Xaml.Interactivity.Interaction"
                // [020]=> Microsoft.Xaml.Interactivity.BehaviorCollection
                , "Microsoft.Xaml.Interactivity.BehaviorCollection"
                // [021]=> Microsoft.UI.Xaml.DependencyObjectCollection
                , "Microsoft.UI.Xaml.DependencyObjectCollection"
            , "Microsoft.Xaml.Interactivity.EventTriggerBehavior"
                // [023]=> Microsoft.Xaml.Interactivity.Trigger
                , "Microsoft.Xaml.Interactivity.Trigger"
                // [024]=> Microsoft.Xaml.Interactivity.Behavior
                , "Microsoft.Xaml.Interactivity.Behavior"
                // [025]=> Microsoft.Xaml.Interactivity.ActionCollection
                , "Microsoft.Xaml.Interactivity.ActionCollection"
            , "Microsoft.Xaml.Interactivity.InvokeCommandAction"
                // [027]=> System.Windows.Input.ICommand
                , "System.Windows.Input.ICommand"
                // [028]=> Microsoft.UI.Xaml.Data.IValueConverter
                , "Microsoft.UI.Xaml.Data.IValueConverter"
            , "Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandMesswerteListe"
                // [030]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandMesswerteListeWidgetVm
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandMesswerteListeWidgetVm"
                // [031]=> Valmedor.SambesiDesktop.Modules.Dashboard.Controls.WidgetItemVm
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Controls.WidgetItemVm"
                // [032]=> Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel
                , "Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel"
                // [033]=> Prism.Mvvm.BindableBase
                , "Prism.Mvvm.BindableBase"
                // [034]=> Syncfusion.UI.Xaml.Gauges.LinearAxis
                , "Syncfusion.UI.Xaml.Gauges.LinearAxis"
                // [035]=> Microsoft.UI.Xaml.Controls.Control
                , "Microsoft.UI.Xaml.Controls.Control"
                // [036]=> System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>
                , "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>"
                // [037]=> System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>
                , "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>"
                // [038]=> Syncfusion.UI.Xaml.Gauges.BarPointer
                , "Syncfusion.UI.Xaml.Gauges.BarPointer"
                // [039]=> Syncfusion.UI.Xaml.Gauges.LinearGaugePointer
                , "Syncfusion.UI.Xaml.Gauges.LinearGaugePointer"
                // [040]=> System.Double
                , "Double"
                // [041]=> Syncfusion.UI.Xaml.Gauges.CornerStyle
                , "Syncfusion.UI.Xaml.Gauges.CornerStyle"
                // [042]=> Microsoft.UI.Xaml.Media.Animation.EasingFunctionBase
                , "Microsoft.UI.Xaml.Media.Animation.EasingFunctionBase"
                // [043]=> System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>
                , "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>"
                // [044]=> System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>
                , "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>"
                // [045]=> Syncfusion.UI.Xaml.Gauges.GaugeGradientStop
                , "Syncfusion.UI.Xaml.Gauges.GaugeGradientStop"
                // [046]=> Windows.UI.Color
                , "Windows.UI.Color"
                // [047]=> Microsoft.UI.Xaml.Media.Brush
                , "Microsoft.UI.Xaml.Media.Brush"
                // [048]=> Microsoft.UI.Xaml.Style
                , "Microsoft.UI.Xaml.Style"
                // [049]=> System.Int32
                , "Int32"
                // [050]=> Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition
                , "Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition"
                // [051]=> Syncfusion.UI.Xaml.Gauges.GaugeElementPosition
                , "Syncfusion.UI.Xaml.Gauges.GaugeElementPosition"
                // [052]=> System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>
                , "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>"
                // [053]=> System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>
                , "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>"
                // [054]=> Syncfusion.UI.Xaml.Gauges.LinearGaugeRange
                , "Syncfusion.UI.Xaml.Gauges.LinearGaugeRange"
                // [055]=> System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>
                , "System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>"
                // [056]=> System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>
                , "System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>"
                // [057]=> Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer
                , "Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer"
                // [058]=> Windows.Foundation.Point
                , "Windows.Foundation.Point"
                // [059]=> Syncfusion.UI.Xaml.Gauges.GaugeAnchor
                , "Syncfusion.UI.Xaml.Gauges.GaugeAnchor"
            , "Syncfusion.UI.Xaml.Gauges.SfLinearGauge"
                // [061]=> Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandOffeneEreignisse
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandOffeneEreignisse"
                // [062]=> Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandPendenzenChecklisten
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandPendenzenChecklisten"
                // [063]=> Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView
                , "Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView"
                // [064]=> Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel
                , "Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel"
                // [065]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar"
                // [066]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm"
                // [067]=> Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel
                , "Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel"
                // [068]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandBase
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandBase"
                // [069]=> Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>
                , "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>"
                // [070]=> Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>
                , "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>"
                // [071]=> Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>
                , "Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>"
                // [072]=> Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>
                , "Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>"
                // [073]=> Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView
                , "Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView"
                // [074]=> Valmedor.SambesiDesktop.Core.Helper.TypeNameDataTemplateSelector
                , "Valmedor.SambesiDesktop.Core.Helper.TypeNameDataTemplateSelector"
                // [075]=> Microsoft.UI.Xaml.Controls.DataTemplateSelector
                , "Microsoft.UI.Xaml.Controls.DataTemplateSelector"
                // [076]=> Microsoft.UI.Xaml.ResourceDictionary
                , "Microsoft.UI.Xaml.ResourceDictionary"
            , "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl"
                // [078]=> System.Nullable`1<Int32>
                , "System.Nullable`1<Int32>"
                // [079]=> Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControlVm
                , "Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControlVm"
                // [080]=> Microsoft.UI.Xaml.Media.FontFamily
                , "Microsoft.UI.Xaml.Media.FontFamily"
            , "Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar"
                // [082]=> Microsoft.UI.Xaml.Controls.InfoBarSeverity
                , "Microsoft.UI.Xaml.Controls.InfoBarSeverity"
                // [083]=> CommunityToolkit.WinUI.UI.Controls.WrapPanel
                , "CommunityToolkit.WinUI.UI.Controls.WrapPanel"
                // [084]=> Microsoft.UI.Xaml.Controls.Panel
                , "Microsoft.UI.Xaml.Controls.Panel"
                // [085]=> Microsoft.UI.Xaml.Thickness
                , "Microsoft.UI.Xaml.Thickness"
                // [086]=> CommunityToolkit.WinUI.UI.Controls.StretchChild
                , "CommunityToolkit.WinUI.UI.Controls.StretchChild"
                // [087]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustand
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustand"
                // [088]=> Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView
                , "Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView"
                // [089]=> Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpAenderungTypToIconConverter
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpAenderungTypToIconConverter"
                // [090]=> Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpAenderungTypToFontFamilyConverter
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpAenderungTypToFontFamilyConverter"
                // [091]=> Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpAenderungTypToForegroundConverter
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpAenderungTypToForegroundConverter"
                // [092]=> Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpIsGelesenToForegroundConverter
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpIsGelesenToForegroundConverter"
                // [093]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUp
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUp"
                // [094]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUpVm
                , "Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUpVm"
                // [095]=> Microsoft.UI.Xaml.Controls.TreeViewNode
                , "Microsoft.UI.Xaml.Controls.TreeViewNode"
                // [096]=> System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>
                , "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>"
                // [097]=> Syncfusion.UI.Xaml.Core.DoubleToObjectConverter
                , "Syncfusion.UI.Xaml.Core.DoubleToObjectConverter"
                // [098]=> Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter
                , "Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter"
                };

            _typeTable = new global::System.Type[99] {
                typeof(global::Prism.Mvvm.ViewModelLocator),
                // [001]=> System.Object
                typeof(global::System.Object)
                , typeof(global::System.Nullable<bool>)
                // [003]=> System.ValueType
                , typeof(global::System.ValueType)
                // [004]=> System.Boolean
                , typeof(global::System.Boolean)
                // [005]=> Microsoft.UI.Xaml.DependencyObject
                , typeof(global::Microsoft.UI.Xaml.DependencyObject)
            , typeof(global::Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl)
                // [007]=> Microsoft.UI.Xaml.Controls.UserControl
                , typeof(global::Microsoft.UI.Xaml.Controls.UserControl)
                // [008]=> Valmedor.SambesiDesktop.Core.Enums.EBusyMode
                , typeof(global::Valmedor.SambesiDesktop.Core.Enums.EBusyMode)
                // [009]=> System.Enum
                , typeof(global::System.Enum)
            , typeof(global::CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl)
                // [011]=> Microsoft.UI.Xaml.Controls.ContentControl
                , typeof(global::Microsoft.UI.Xaml.Controls.ContentControl)
                // [012]=> Microsoft.UI.Xaml.Controls.Orientation
                , typeof(global::Microsoft.UI.Xaml.Controls.Orientation)
                // [013]=> Microsoft.UI.Xaml.DataTemplate
                , typeof(global::Microsoft.UI.Xaml.DataTemplate)
            , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.strings.LocDashboard)
                // [015]=> Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension
                , typeof(global::Valmedor.SambesiDesktop.Core.Lokalisierung.BaseLocMarkupExtension)
                // [016]=> Microsoft.UI.Xaml.Markup.MarkupExtension
                , typeof(global::Microsoft.UI.Xaml.Markup.MarkupExtension)
                // [017]=> Windows.ApplicationModel.Resources.ResourceLoader
                , typeof(global::Windows.ApplicationModel.Resources.ResourceLoader)
                // [018]=> System.String
                , typeof(global::System.String)
            , typeof(global::Microsoft.Xaml.Interactivity.Interaction)
                // [020]=> Microsoft.Xaml.Interactivity.BehaviorCollection
                , typeof(global::Microsoft.Xaml.Interactivity.BehaviorCollection)
                // [021]=> Microsoft.UI.Xaml.DependencyObjectCollection
                , typeof(global::Microsoft.UI.Xaml.DependencyObjectCollection)
            , typeof(global::Microsoft.Xaml.Interactivity.EventTriggerBehavior)
                // [023]=> Microsoft.Xaml.Interactivity.Trigger
                , typeof(global::Microsoft.Xaml.Interactivity.Trigger)
                // [024]=> Microsoft.Xaml.Interactivity.Behavior
                , typeof(global::Microsoft.Xaml.Interactivity.Behavior)
                // [025]=> Microsoft.Xaml.Interactivity.ActionCollection
                , typeof(global::Microsoft.Xaml.Interactivity.ActionCollection)
            , typeof(global::Microsoft.Xaml.Interactivity.InvokeCommandAction)
                // [027]=> System.Windows.Input.ICommand
                , typeof(global::System.Windows.Input.ICommand)
                // [028]=> Microsoft.UI.Xaml.Data.IValueConverter
                , typeof(global::Microsoft.UI.Xaml.Data.IValueConverter)
            , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandMesswerteListe)
                // [030]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandMesswerteListeWidgetVm
                , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandMesswerteListeWidgetVm)
                // [031]=> Valmedor.SambesiDesktop.Modules.Dashboard.Controls.WidgetItemVm
                , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Controls.WidgetItemVm)
                // [032]=> Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel
                , typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.SambesiViewModel)
                // [033]=> Prism.Mvvm.BindableBase
                , typeof(global::Prism.Mvvm.BindableBase)
                // [034]=> Syncfusion.UI.Xaml.Gauges.LinearAxis
                , typeof(global::Syncfusion.UI.Xaml.Gauges.LinearAxis)
                // [035]=> Microsoft.UI.Xaml.Controls.Control
                , typeof(global::Microsoft.UI.Xaml.Controls.Control)
                // [036]=> System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>
                , typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.BarPointer>)
                // [037]=> System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.BarPointer>
                , typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.BarPointer>)
                // [038]=> Syncfusion.UI.Xaml.Gauges.BarPointer
                , typeof(global::Syncfusion.UI.Xaml.Gauges.BarPointer)
                // [039]=> Syncfusion.UI.Xaml.Gauges.LinearGaugePointer
                , typeof(global::Syncfusion.UI.Xaml.Gauges.LinearGaugePointer)
                // [040]=> System.Double
                , typeof(global::System.Double)
                // [041]=> Syncfusion.UI.Xaml.Gauges.CornerStyle
                , typeof(global::Syncfusion.UI.Xaml.Gauges.CornerStyle)
                // [042]=> Microsoft.UI.Xaml.Media.Animation.EasingFunctionBase
                , typeof(global::Microsoft.UI.Xaml.Media.Animation.EasingFunctionBase)
                // [043]=> System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>
                , typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>)
                // [044]=> System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>
                , typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>)
                // [045]=> Syncfusion.UI.Xaml.Gauges.GaugeGradientStop
                , typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop)
                // [046]=> Windows.UI.Color
                , typeof(global::Windows.UI.Color)
                // [047]=> Microsoft.UI.Xaml.Media.Brush
                , typeof(global::Microsoft.UI.Xaml.Media.Brush)
                // [048]=> Microsoft.UI.Xaml.Style
                , typeof(global::Microsoft.UI.Xaml.Style)
                // [049]=> System.Int32
                , typeof(global::System.Int32)
                // [050]=> Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition
                , typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeLabelsPosition)
                // [051]=> Syncfusion.UI.Xaml.Gauges.GaugeElementPosition
                , typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeElementPosition)
                // [052]=> System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>
                , typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>)
                // [053]=> System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>
                , typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>)
                // [054]=> Syncfusion.UI.Xaml.Gauges.LinearGaugeRange
                , typeof(global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange)
                // [055]=> System.Collections.ObjectModel.ObservableCollection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>
                , typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>)
                // [056]=> System.Collections.ObjectModel.Collection`1<Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>
                , typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>)
                // [057]=> Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer
                , typeof(global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer)
                // [058]=> Windows.Foundation.Point
                , typeof(global::Windows.Foundation.Point)
                // [059]=> Syncfusion.UI.Xaml.Gauges.GaugeAnchor
                , typeof(global::Syncfusion.UI.Xaml.Gauges.GaugeAnchor)
            , typeof(global::Syncfusion.UI.Xaml.Gauges.SfLinearGauge)
                // [061]=> Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandOffeneEreignisse
                , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandOffeneEreignisse)
                // [062]=> Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandPendenzenChecklisten
                , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandPendenzenChecklisten)
                // [063]=> Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView
                , typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView)
                // [064]=> Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel
                , typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel)
                // [065]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar
                , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar)
                // [066]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm
                , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm)
                // [067]=> Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel
                , typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContainerViewModel)
                // [068]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandBase
                , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandBase)
                // [069]=> Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar`3<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>
                , typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar<global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, global::Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>)
                // [070]=> Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView`3<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>
                , typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarAndNavigationView<global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, global::Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum, global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>)
                // [071]=> Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView`2<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>
                , typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar, global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>)
                // [072]=> Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl`1<Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>
                , typeof(global::Valmedor.SambesiDesktop.Core.Controls.BlockingUiControl<global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustandVm>)
                // [073]=> Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView
                , typeof(global::Valmedor.SambesiDesktop.Core.Interfaces.ICommandBarView)
                // [074]=> Valmedor.SambesiDesktop.Core.Helper.TypeNameDataTemplateSelector
                , typeof(global::Valmedor.SambesiDesktop.Core.Helper.TypeNameDataTemplateSelector)
                // [075]=> Microsoft.UI.Xaml.Controls.DataTemplateSelector
                , typeof(global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)
                // [076]=> Microsoft.UI.Xaml.ResourceDictionary
                , typeof(global::Microsoft.UI.Xaml.ResourceDictionary)
            , typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl)
                // [078]=> System.Nullable`1<Int32>
                , typeof(global::System.Nullable<int>)
                // [079]=> Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControlVm
                , typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControlVm)
                // [080]=> Microsoft.UI.Xaml.Media.FontFamily
                , typeof(global::Microsoft.UI.Xaml.Media.FontFamily)
            , typeof(global::Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar)
                // [082]=> Microsoft.UI.Xaml.Controls.InfoBarSeverity
                , typeof(global::Microsoft.UI.Xaml.Controls.InfoBarSeverity)
                // [083]=> CommunityToolkit.WinUI.UI.Controls.WrapPanel
                , typeof(global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)
                // [084]=> Microsoft.UI.Xaml.Controls.Panel
                , typeof(global::Microsoft.UI.Xaml.Controls.Panel)
                // [085]=> Microsoft.UI.Xaml.Thickness
                , typeof(global::Microsoft.UI.Xaml.Thickness)
                // [086]=> CommunityToolkit.WinUI.UI.Controls.StretchChild
                , typeof(global::CommunityToolkit.WinUI.UI.Controls.StretchChild)
                // [087]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustand
                , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.ContainerAnlagezustand)
                // [088]=> Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView
                , typeof(global::Valmedor.SambesiDesktop.Core.Mvvm.ContentSidebarView)
                // [089]=> Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpAenderungTypToIconConverter
                , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpAenderungTypToIconConverter)
                // [090]=> Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpAenderungTypToFontFamilyConverter
                , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpAenderungTypToFontFamilyConverter)
                // [091]=> Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpAenderungTypToForegroundConverter
                , null
                // [092]=> Valmedor.SambesiDesktop.Modules.Dashboard.Converters.WhatsUpIsGelesenToForegroundConverter
                , null
                // [093]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUp
                , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUp)
                // [094]=> Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUpVm
                , typeof(global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.WhatsUpVm)
                // [095]=> Microsoft.UI.Xaml.Controls.TreeViewNode
                , typeof(global::Microsoft.UI.Xaml.Controls.TreeViewNode)
                // [096]=> System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>
                , typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.TreeViewNode>)
                // [097]=> Syncfusion.UI.Xaml.Core.DoubleToObjectConverter
                , null
                // [098]=> Syncfusion.UI.Xaml.Core.DoubleToVisibilityConverter
                , null
                };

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

            for(int i=0; i<_typeTable.Length; i++)
            {
                if (type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }

        private object Activate_6_ValmedorLoadingControl() { return new global::Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl(); }
        private object Activate_10_HeaderedContentControl() { return new global::CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl(); }
        private object Activate_14_LocDashboard() { return new global::Valmedor.SambesiDesktop.Modules.Dashboard.strings.LocDashboard(); }
        private object Activate_17_ResourceLoader() { return new global::Windows.ApplicationModel.Resources.ResourceLoader(); }
        private object Activate_20_BehaviorCollection() { return new global::Microsoft.Xaml.Interactivity.BehaviorCollection(); }
        private object Activate_22_EventTriggerBehavior() { return new global::Microsoft.Xaml.Interactivity.EventTriggerBehavior(); }
        private object Activate_25_ActionCollection() { return new global::Microsoft.Xaml.Interactivity.ActionCollection(); }
        private object Activate_26_InvokeCommandAction() { return new global::Microsoft.Xaml.Interactivity.InvokeCommandAction(); }
        private object Activate_29_AnlagezustandMesswerteListe() { return new global::Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandMesswerteListe(); }
        private object Activate_34_LinearAxis() { return new global::Syncfusion.UI.Xaml.Gauges.LinearAxis(); }
        private object Activate_36_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.BarPointer>(); }
        private object Activate_37_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.BarPointer>(); }
        private object Activate_38_BarPointer() { return new global::Syncfusion.UI.Xaml.Gauges.BarPointer(); }
        private object Activate_43_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>(); }
        private object Activate_44_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop>(); }
        private object Activate_45_GaugeGradientStop() { return new global::Syncfusion.UI.Xaml.Gauges.GaugeGradientStop(); }
        private object Activate_52_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>(); }
        private object Activate_53_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange>(); }
        private object Activate_54_LinearGaugeRange() { return new global::Syncfusion.UI.Xaml.Gauges.LinearGaugeRange(); }
        private object Activate_55_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>(); }
        private object Activate_56_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Gauges.LinearMarkerPointer>(); }
        private object Activate_60_SfLinearGauge() { return new global::Syncfusion.UI.Xaml.Gauges.SfLinearGauge(); }
        private object Activate_61_AnlagezustandOffeneEreignisse() { return new global::Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandOffeneEreignisse(); }
        private object Activate_62_AnlagezustandPendenzenChecklisten() { return new global::Valmedor.SambesiDesktop.Modules.Dashboard.Controls.AnlagezustandPendenzenChecklisten(); }
        private object Activate_63_CommandBarView() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView(); }
        private object Activate_64_RegionMemberViewModel() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.RegionMemberViewModel(); }
        private object Activate_65_AnlagezustandCommandBar() { return new global::Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand.AnlagezustandCommandBar(); }
        private object Activate_74_TypeNameDataTemplateSelector() { return new global::Valmedor.SambesiDesktop.Core.Helper.TypeNameDataTemplateSelector(); }
        private object Activate_77_DetailHeaderControl() { return new global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.DetailHeaderControl(); }
        private object Activate_81_ValmedorInfoBar() { return new global::Valmedor.SambesiDesktop.Core.Controls.ValmedorInfoBar(); }
        private object Activate_83_WrapPanel() { return new global::CommunityToolkit.WinUI.UI.Controls.WrapPanel(); }
    }
}

#pragma warning restore 1591
