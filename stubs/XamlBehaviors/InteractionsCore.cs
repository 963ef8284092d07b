// Stand-in for Microsoft.Xaml.Interactions.Core (Microsoft.Xaml.Behaviors.WinUI.Managed), which is not served here:
// the data trigger and the actions the program's XAML uses.
using System.Globalization;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Xaml.Interactivity;

namespace Microsoft.Xaml.Interactions.Core
{
    public enum ComparisonConditionType
    {
        Equal,
        NotEqual,
        LessThan,
        LessThanOrEqual,
        GreaterThan,
        GreaterThanOrEqual
    }

    public sealed class DataTriggerBehavior : Trigger
    {
        public static readonly DependencyProperty BindingProperty =
            DependencyProperty.Register(nameof(Binding), typeof(object), typeof(DataTriggerBehavior), new PropertyMetadata(null, OnConditionChanged));

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(object), typeof(DataTriggerBehavior), new PropertyMetadata(null, OnConditionChanged));

        public static readonly DependencyProperty ComparisonConditionProperty =
            DependencyProperty.Register(nameof(ComparisonCondition), typeof(ComparisonConditionType), typeof(DataTriggerBehavior),
                new PropertyMetadata(ComparisonConditionType.Equal, OnConditionChanged));

        public object Binding
        {
            get => GetValue(BindingProperty);
            set => SetValue(BindingProperty, value);
        }

        public object Value
        {
            get => GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public ComparisonConditionType ComparisonCondition
        {
            get => (ComparisonConditionType)GetValue(ComparisonConditionProperty);
            set => SetValue(ComparisonConditionProperty, value);
        }

        protected override void OnAttached() => Evaluate();

        private static void OnConditionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((DataTriggerBehavior)d).Evaluate();

        private void Evaluate()
        {
            if (AssociatedObject != null && Compare(Binding, ComparisonCondition, Value))
                Interaction.ExecuteActions(AssociatedObject, Actions, null);
        }

        private static bool Compare(object left, ComparisonConditionType condition, object right)
        {
            if (left != null && right != null && left.GetType() != right.GetType())
            {
                right = left.GetType().IsEnum
                    ? Enum.Parse(left.GetType(), right.ToString(), true)
                    : Convert.ChangeType(right.ToString(), left.GetType(), CultureInfo.InvariantCulture);
            }
            var order = left is IComparable comparable && right != null ? comparable.CompareTo(right) : (Equals(left, right) ? 0 : 1);
            return condition switch
            {
                ComparisonConditionType.Equal => Equals(left, right),
                ComparisonConditionType.NotEqual => !Equals(left, right),
                ComparisonConditionType.LessThan => order < 0,
                ComparisonConditionType.LessThanOrEqual => order <= 0,
                ComparisonConditionType.GreaterThan => order > 0,
                _ => order >= 0
            };
        }
    }

    public sealed class ChangePropertyAction : DependencyObject, IAction
    {
        public static readonly DependencyProperty PropertyNameProperty =
            DependencyProperty.Register(nameof(PropertyName), typeof(string), typeof(ChangePropertyAction), new PropertyMetadata(null));

        public static readonly DependencyProperty TargetObjectProperty =
            DependencyProperty.Register(nameof(TargetObject), typeof(object), typeof(ChangePropertyAction), new PropertyMetadata(null));

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(object), typeof(ChangePropertyAction), new PropertyMetadata(null));

        public string PropertyName
        {
            get => (string)GetValue(PropertyNameProperty);
            set => SetValue(PropertyNameProperty, value);
        }

        public object TargetObject
        {
            get => GetValue(TargetObjectProperty);
            set => SetValue(TargetObjectProperty, value);
        }

        public object Value
        {
            get => GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public object Execute(object sender, object parameter)
        {
            var target = TargetObject ?? sender;
            var property = target?.GetType().GetProperty(PropertyName);
            // A missing or read-only property makes this stub return false without any error. The
            // library's ChangePropertyAction throws an ArgumentException in both cases.
            if (property == null || !property.CanWrite) return false;
            var value = Value;
            if (value != null && !property.PropertyType.IsInstanceOfType(value))
            {
                value = property.PropertyType.IsEnum
                    ? Enum.Parse(property.PropertyType, value.ToString(), true)
                    : Convert.ChangeType(value.ToString(), Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType, CultureInfo.InvariantCulture);
            }
            property.SetValue(target, value);
            return true;
        }
    }

    public sealed class GoToStateAction : DependencyObject, IAction
    {
        public static readonly DependencyProperty StateNameProperty =
            DependencyProperty.Register(nameof(StateName), typeof(string), typeof(GoToStateAction), new PropertyMetadata(null));

        public static readonly DependencyProperty UseTransitionsProperty =
            DependencyProperty.Register(nameof(UseTransitions), typeof(bool), typeof(GoToStateAction), new PropertyMetadata(true));

        public string StateName
        {
            get => (string)GetValue(StateNameProperty);
            set => SetValue(StateNameProperty, value);
        }

        public bool UseTransitions
        {
            get => (bool)GetValue(UseTransitionsProperty);
            set => SetValue(UseTransitionsProperty, value);
        }

        /// <summary>
        /// The library's GoToStateAction also has a TargetObject property to aim it at another
        /// element. This stub has none: it always starts from the sender and switches the nearest
        /// Control at or above it.
        /// </summary>
        public object Execute(object sender, object parameter)
        {
            var element = sender as FrameworkElement;
            while (element != null && element is not Control)
                element = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(element) as FrameworkElement;
            return element is Control control && VisualStateManager.GoToState(control, StateName, UseTransitions);
        }
    }
}
