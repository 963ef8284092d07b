// Stand-in for Microsoft.Xaml.Interactivity (Microsoft.Xaml.Behaviors.WinUI.Managed), which is not served here:
// attached behaviors, triggers and actions as the program's XAML uses them.
using System.Reflection;
using Microsoft.UI.Xaml;

namespace Microsoft.Xaml.Interactivity
{
    public interface IBehavior
    {
        DependencyObject AssociatedObject { get; }
        void Attach(DependencyObject associatedObject);
        void Detach();
    }

    public interface IAction
    {
        object Execute(object sender, object parameter);
    }

    public abstract class Behavior : DependencyObject, IBehavior
    {
        public DependencyObject AssociatedObject { get; private set; }

        public void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = associatedObject;
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached() { }
        protected virtual void OnDetaching() { }
    }

    public abstract class Trigger : Behavior
    {
        public static readonly DependencyProperty ActionsProperty =
            DependencyProperty.Register(nameof(Actions), typeof(ActionCollection), typeof(Trigger), new PropertyMetadata(null));

        public ActionCollection Actions
        {
            get
            {
                var actions = (ActionCollection)GetValue(ActionsProperty);
                if (actions == null)
                {
                    actions = new ActionCollection();
                    SetValue(ActionsProperty, actions);
                }
                return actions;
            }
        }
    }

    public sealed class ActionCollection : DependencyObjectCollection
    {
    }

    public sealed class BehaviorCollection : DependencyObjectCollection
    {
        public DependencyObject AssociatedObject { get; private set; }

        public void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = associatedObject;
            foreach (var behavior in this.OfType<IBehavior>()) behavior.Attach(associatedObject);
        }

        public void Detach()
        {
            foreach (var behavior in this.OfType<IBehavior>()) behavior.Detach();
            AssociatedObject = null;
        }
    }

    public static class Interaction
    {
        public static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("Behaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection();
                obj.SetValue(BehaviorsProperty, behaviors);
                if (obj is FrameworkElement element)
                {
                    element.Loaded += (_, _) => behaviors.Attach(obj);
                    element.Unloaded += (_, _) => behaviors.Detach();
                }
                else
                {
                    behaviors.Attach(obj);
                }
            }
            return behaviors;
        }

        public static void SetBehaviors(DependencyObject obj, BehaviorCollection value) => obj.SetValue(BehaviorsProperty, value);

        public static IEnumerable<object> ExecuteActions(object sender, ActionCollection actions, object parameter) =>
            actions.OfType<IAction>().Select(action => action.Execute(sender, parameter)).ToList();
    }

    public sealed class EventTriggerBehavior : Trigger
    {
        public static readonly DependencyProperty EventNameProperty =
            DependencyProperty.Register(nameof(EventName), typeof(string), typeof(EventTriggerBehavior), new PropertyMetadata("Loaded"));

        public static readonly DependencyProperty SourceObjectProperty =
            DependencyProperty.Register(nameof(SourceObject), typeof(object), typeof(EventTriggerBehavior), new PropertyMetadata(null));

        private object _source;
        private EventInfo _event;
        private Delegate _handler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public object SourceObject
        {
            get => GetValue(SourceObjectProperty);
            set => SetValue(SourceObjectProperty, value);
        }

        /// <summary>
        /// This stub looks up the source and the event only once, when the behavior attaches, so
        /// later changes to SourceObject or EventName leave the old handler in place. The library's
        /// EventTriggerBehavior registers change callbacks on both properties and re-registers its
        /// handler.
        /// </summary>
        protected override void OnAttached()
        {
            _source = SourceObject ?? AssociatedObject;
            _event = _source?.GetType().GetEvent(EventName);
            // An event name that the source type lacks makes this stub attach nothing, without any
            // error; the library's EventTriggerBehavior throws an ArgumentException for such a
            // name instead.
            if (_event == null) return;
            var invoke = _event.EventHandlerType.GetMethod("Invoke");
            var parameters = invoke.GetParameters().Select(p => System.Linq.Expressions.Expression.Parameter(p.ParameterType)).ToArray();
            var call = System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Constant(this),
                typeof(EventTriggerBehavior).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance),
                System.Linq.Expressions.Expression.Convert(parameters[0], typeof(object)),
                System.Linq.Expressions.Expression.Convert(parameters[1], typeof(object)));
            _handler = System.Linq.Expressions.Expression.Lambda(_event.EventHandlerType, call, parameters).Compile();
            _event.AddEventHandler(_source, _handler);
        }

        protected override void OnDetaching()
        {
            if (_event != null && _handler != null) _event.RemoveEventHandler(_source, _handler);
            _event = null;
            _handler = null;
        }

        private void OnEvent(object sender, object args) => Interaction.ExecuteActions(AssociatedObject, Actions, args);
    }

    public sealed class InvokeCommandAction : DependencyObject, IAction
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register(nameof(Command), typeof(System.Windows.Input.ICommand), typeof(InvokeCommandAction), new PropertyMetadata(null));

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(InvokeCommandAction), new PropertyMetadata(null));

        public System.Windows.Input.ICommand Command
        {
            get => (System.Windows.Input.ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public object Execute(object sender, object parameter)
        {
            var argument = CommandParameter ?? parameter;
            if (Command == null || !Command.CanExecute(argument)) return false;
            Command.Execute(argument);
            return true;
        }
    }
}
