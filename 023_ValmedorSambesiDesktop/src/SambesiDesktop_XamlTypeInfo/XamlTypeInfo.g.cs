#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.SambesiDesktop_XamlTypeInfo
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Concurrent;
    using global::System.Diagnostics;
    using global::System.Linq;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.Versioning;
    using global::System.Reflection;
    using global::System.Text;
    using global::System.Threading;
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Automation;
    using global::Microsoft.UI.Xaml.Automation.Peers;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Documents;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Interop;
    using global::Microsoft.UI.Xaml.Markup;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Media.Animation;

    internal partial class XamlTypeInfoProvider
    {
        object get_389_DropDownListBase_HighlightedTextFontStyle(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance;
            return that.HighlightedTextFontStyle;
        }
        void set_389_DropDownListBase_HighlightedTextFontStyle(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance;
            that.HighlightedTextFontStyle = (global::System.Nullable<Windows.UI.Text.FontStyle>) Value;
        }

        object get_390_DropDownListBase_HighlightedTextFontSize(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance;
            return that.HighlightedTextFontSize;
        }
        void set_390_DropDownListBase_HighlightedTextFontSize(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance;
            that.HighlightedTextFontSize = (global::System.Nullable<double>) Value;
        }

        object get_391_DropDownListBase_singleSelectionSuggestionTextBlock(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance;
            return that.singleSelectionSuggestionTextBlock;
        }
        void set_391_DropDownListBase_singleSelectionSuggestionTextBlock(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance;
            that.singleSelectionSuggestionTextBlock = (global::Microsoft.UI.Xaml.Controls.TextBlock) Value;
        }

        object get_392_DropDownListBase_multiSelectionSuggestionTextBlock(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance;
            return that.multiSelectionSuggestionTextBlock;
        }
        void set_392_DropDownListBase_multiSelectionSuggestionTextBlock(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Editors.DropDownListBase)instance;
            that.multiSelectionSuggestionTextBlock = (global::Microsoft.UI.Xaml.Controls.TextBlock) Value;
        }

        object get_393_Trigger_Actions(object instance)
        {
            var that = (global::Microsoft.Xaml.Interactivity.Trigger)instance;
            return that.Actions;
        }


        object get_394_DataTriggerBehavior_Binding(object instance)
        {
            var that = (global::Microsoft.Xaml.Interactions.Core.DataTriggerBehavior)instance;
            return that.Binding;
        }
        void set_394_DataTriggerBehavior_Binding(object instance, object Value)
        {
            var that = (global::Microsoft.Xaml.Interactions.Core.DataTriggerBehavior)instance;
            that.Binding = Value;
        }

        object get_395_DataTriggerBehavior_Value(object instance)
        {
            var that = (global::Microsoft.Xaml.Interactions.Core.DataTriggerBehavior)instance;
            return that.Value;
        }
        void set_395_DataTriggerBehavior_Value(object instance, object Value)
        {
            var that = (global::Microsoft.Xaml.Interactions.Core.DataTriggerBehavior)instance;
            that.Value = Value;
        }

        object get_396_DataTriggerBehavior_ComparisonCondition(object instance)
        {
            var that = (global::Microsoft.Xaml.Interactions.Core.DataTriggerBehavior)instance;
            return that.ComparisonCondition;
        }
        void set_396_DataTriggerBehavior_ComparisonCondition(object instance, object Value)
        {
            var that = (global::Microsoft.Xaml.Interactions.Core.DataTriggerBehavior)instance;
            that.ComparisonCondition = (global::Microsoft.Xaml.Interactions.Core.ComparisonConditionType) Value;
        }

        object get_397_Behavior_AssociatedObject(object instance)
        {
            var that = (global::Microsoft.Xaml.Interactivity.Behavior)instance;
            return that.AssociatedObject;
        }


        object get_398_ChangePropertyAction_TargetObject(object instance)
        {
            var that = (global::Microsoft.Xaml.Interactions.Core.ChangePropertyAction)instance;
            return that.TargetObject;
        }
        void set_398_ChangePropertyAction_TargetObject(object instance, object Value)
        {
            var that = (global::Microsoft.Xaml.Interactions.Core.ChangePropertyAction)instance;
            that.TargetObject = Value;
        }

        object get_399_ChangePropertyAction_PropertyName(object instance)
        {
            var that = (global::Microsoft.Xaml.Interactions.Core.ChangePropertyAction)instance;
            return that.PropertyName;
        }
        void set_399_ChangePropertyAction_PropertyName(object instance, object Value)
        {
            var that = (global::Microsoft.Xaml.Interactions.Core.ChangePropertyAction)instance;
            that.PropertyName = (global::Microsoft.UI.Xaml.PropertyPath) Value;
        }

        object get_400_ChangePropertyAction_Value(object instance)
        {
            var that = (global::Microsoft.Xaml.Interactions.Core.ChangePropertyAction)instance;
            return that.Value;
        }
        void set_400_ChangePropertyAction_Value(object instance, object Value)
        {
            var that = (global::Microsoft.Xaml.Interactions.Core.ChangePropertyAction)instance;
            that.Value = Value;
        }

        object get_401_ValidationErrorList_Errors(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList)instance;
            return that.Errors;
        }
        void set_401_ValidationErrorList_Errors(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ValidationErrorList)instance;
            that.Errors = (global::System.Collections.ObjectModel.ObservableCollection<string>) Value;
        }

        object get_402_ValmedorLoadingControl_BlockingContent(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl)instance;
            return that.BlockingContent;
        }
        void set_402_ValmedorLoadingControl_BlockingContent(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl)instance;
            that.BlockingContent = Value;
        }

        object get_403_ValmedorLoadingControl_IsBusy(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl)instance;
            return that.IsBusy;
        }
        void set_403_ValmedorLoadingControl_IsBusy(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl)instance;
            that.IsBusy = (bool) Value;
        }

        object get_404_ValmedorLoadingControl_BusyMode(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl)instance;
            return that.BusyMode;
        }
        void set_404_ValmedorLoadingControl_BusyMode(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Core.Controls.ValmedorLoadingControl)instance;
            that.BusyMode = (global::Valmedor.SambesiDesktop.Core.Enums.EBusyMode) Value;
        }

        object get_405_MandantAuswahlDialog_ViewModel(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Views.MandantAuswahlDialog)instance;
            return that.ViewModel;
        }


        object get_406_ProgressRing_IsActive(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.IsActive;
        }
        void set_406_ProgressRing_IsActive(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.IsActive = (bool) Value;
        }

        object get_407_ProgressRing_IsIndeterminate(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.IsIndeterminate;
        }
        void set_407_ProgressRing_IsIndeterminate(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.IsIndeterminate = (bool) Value;
        }

        object get_408_ProgressRing_Maximum(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.Maximum;
        }
        void set_408_ProgressRing_Maximum(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.Maximum = (double) Value;
        }

        object get_409_ProgressRing_Minimum(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.Minimum;
        }
        void set_409_ProgressRing_Minimum(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.Minimum = (double) Value;
        }

        object get_410_ProgressRing_TemplateSettings(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.TemplateSettings;
        }


        object get_411_ProgressRing_Value(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.Value;
        }
        void set_411_ProgressRing_Value(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.Value = (double) Value;
        }

        void set_412_Shell_PublicCursor(object instance, object Value)
        {
            var that = (global::Valmedor.SambesiDesktop.Views.Shell)instance;
            that.PublicCursor = (global::Microsoft.UI.Input.InputCursor) Value;
        }

        object get_413_Shell_ViewModel(object instance)
        {
            var that = (global::Valmedor.SambesiDesktop.Views.Shell)instance;
            return that.ViewModel;
        }


        object get_414_DoubleToObjectConverter_TrueValue(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            return that.TrueValue;
        }
        void set_414_DoubleToObjectConverter_TrueValue(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            that.TrueValue = Value;
        }

        object get_415_DoubleToObjectConverter_FalseValue(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            return that.FalseValue;
        }
        void set_415_DoubleToObjectConverter_FalseValue(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            that.FalseValue = Value;
        }

        object get_416_DoubleToObjectConverter_NullValue(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            return that.NullValue;
        }
        void set_416_DoubleToObjectConverter_NullValue(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            that.NullValue = Value;
        }

        object get_417_DoubleToObjectConverter_GreaterThan(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            return that.GreaterThan;
        }
        void set_417_DoubleToObjectConverter_GreaterThan(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            that.GreaterThan = (double) Value;
        }

        object get_418_DoubleToObjectConverter_LessThan(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            return that.LessThan;
        }
        void set_418_DoubleToObjectConverter_LessThan(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            that.LessThan = (double) Value;
        }
    }
}
#pragma warning restore 1591
