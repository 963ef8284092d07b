using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal;
using System.Runtime.CompilerServices;
using Windows.UI.Text;
using Syncfusion.UI.Xaml.Core;
using Syncfusion.UI.Xaml.Editors;
using Syncfusion.UI.Xaml.TreeView;
using Syncfusion.UI.Xaml.TreeView.Engine;
using Syncfusion.UI.Xaml.TreeView.Helpers;
using WinRT;

#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Betriebsbuch_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object get_371_ContentWithCommandBarView_CommandBar(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, global::Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal.PersonalDetailVm>)instance).CommandBar;
        }

        private object get_372_ContentWithCommandBarView_ViewModel(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, global::Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal.PersonalDetailVm>)instance).ViewModel;
        }

        private object get_373_ContentWithCommandBarView_CommandBarView(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Mvvm.ContentWithCommandBarView<global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail.SaveCancelCommandBar, global::Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal.PersonalDetailVm>)instance).CommandBarView;
        }

        private object get_374_PersonalDetailContent_ViewModel(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal.PersonalDetailContent)instance).ViewModel;
        }

        private object get_375_SfAutoComplete_TextSearchMode(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).TextSearchMode;
        }

        private void set_375_SfAutoComplete_TextSearchMode(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).TextSearchMode = (global::Syncfusion.UI.Xaml.Editors.AutoCompleteTextSearchMode)Value;
        }

        private object get_376_SfAutoComplete_SelectionMode(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).SelectionMode;
        }

        private void set_376_SfAutoComplete_SelectionMode(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).SelectionMode = (global::Syncfusion.UI.Xaml.Editors.AutoCompleteSelectionMode)Value;
        }

        private object get_377_SfAutoComplete_FilterBehavior(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).FilterBehavior;
        }

        private void set_377_SfAutoComplete_FilterBehavior(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).FilterBehavior = (global::Syncfusion.UI.Xaml.Editors.IAutoCompleteFilterBehavior)Value;
        }

        private object get_378_SfAutoComplete_SearchBehavior(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).SearchBehavior;
        }

        private void set_378_SfAutoComplete_SearchBehavior(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).SearchBehavior = (global::Syncfusion.UI.Xaml.Editors.IAutoCompleteSearchBehavior)Value;
        }

        private object get_379_SfAutoComplete_ShowClearButton(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).ShowClearButton;
        }

        private void set_379_SfAutoComplete_ShowClearButton(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).ShowClearButton = (bool)Value;
        }

        private object get_380_SfAutoComplete_TextHighlightMode(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).TextHighlightMode;
        }

        private void set_380_SfAutoComplete_TextHighlightMode(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).TextHighlightMode = (global::Syncfusion.UI.Xaml.Editors.AutoCompleteTextHighlightMode)Value;
        }

        private object get_381_SfAutoComplete_AppendType(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).AppendType;
        }

        private void set_381_SfAutoComplete_AppendType(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfAutoComplete)instance).AppendType = (global::Syncfusion.UI.Xaml.Editors.AutoCompleteAutoAppendType)Value;
        }

        private object get_382_TreeViewNode_Children(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Children;
        }

        private object get_383_TreeViewNode_Content(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Content;
        }

        private void set_383_TreeViewNode_Content(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Content = Value;
        }

        private object get_384_TreeViewNode_Depth(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Depth;
        }

        private object get_385_TreeViewNode_HasChildren(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).HasChildren;
        }

        private object get_386_TreeViewNode_HasUnrealizedChildren(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).HasUnrealizedChildren;
        }

        private void set_386_TreeViewNode_HasUnrealizedChildren(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).HasUnrealizedChildren = (bool)Value;
        }

        private object get_387_TreeViewNode_IsExpanded(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).IsExpanded;
        }

        private void set_387_TreeViewNode_IsExpanded(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).IsExpanded = (bool)Value;
        }

        private object get_388_TreeViewNode_Parent(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Parent;
        }

        private object get_389_DoubleToObjectConverter_TrueValue(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance).TrueValue;
        }

        private void set_389_DoubleToObjectConverter_TrueValue(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance).TrueValue = Value;
        }

        private object get_390_DoubleToObjectConverter_FalseValue(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance).FalseValue;
        }

        private void set_390_DoubleToObjectConverter_FalseValue(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance).FalseValue = Value;
        }

        private object get_391_DoubleToObjectConverter_NullValue(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance).NullValue;
        }

        private void set_391_DoubleToObjectConverter_NullValue(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance).NullValue = Value;
        }

        private object get_392_DoubleToObjectConverter_GreaterThan(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance).GreaterThan;
        }

        private void set_392_DoubleToObjectConverter_GreaterThan(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance).GreaterThan = (double)Value;
        }

        private object get_393_DoubleToObjectConverter_LessThan(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance).LessThan;
        }

        private void set_393_DoubleToObjectConverter_LessThan(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance).LessThan = (double)Value;
        }
    }
}
