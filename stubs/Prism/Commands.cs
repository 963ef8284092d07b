// Stand-in for Prism (Prism.Commands): delegate commands, written from the program's calls.
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;

namespace Prism.Commands
{
    /// <summary>ICommand over delegates; CanExecuteChanged is raised on the context the command was made on.</summary>
    public abstract class DelegateCommandBase : ICommand
    {
        private readonly SynchronizationContext _synchronizationContext = SynchronizationContext.Current;
        private readonly List<PropertyObserver> _observers = new();

        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler == null)
            {
                return;
            }

            if (_synchronizationContext != null && _synchronizationContext != SynchronizationContext.Current)
            {
                _synchronizationContext.Post(_ => handler(this, EventArgs.Empty), null);
            }
            else
            {
                handler(this, EventArgs.Empty);
            }
        }

        void ICommand.Execute(object parameter) => Execute(parameter);

        bool ICommand.CanExecute(object parameter) => CanExecute(parameter);

        protected abstract void Execute(object parameter);

        protected abstract bool CanExecute(object parameter);

        /// <summary>Raises CanExecuteChanged whenever the property (or any link of the chain) the expression names changes.</summary>
        protected void ObservesPropertyInternal<T>(Expression<Func<T>> propertyExpression)
        {
            // The same expression can be observed twice here, and each copy raises
            // CanExecuteChanged, unlike Prism, which throws ArgumentException when a property is
            // already being observed.
            _observers.Add(PropertyObserver.Observe(propertyExpression.Body, RaiseCanExecuteChanged));
        }

        /// <summary>Follows a chain like () => A.B.C: listens on each link's owner and re-hooks when a link is replaced.</summary>
        private sealed class PropertyObserver
        {
            private readonly string _propertyName;
            private readonly Action _changed;
            private PropertyObserver _next;
            private INotifyPropertyChanged _source;

            private PropertyObserver(string propertyName, Action changed)
            {
                _propertyName = propertyName;
                _changed = changed;
            }

            public static PropertyObserver Observe(Expression body, Action changed)
            {
                var links = new Stack<MemberExpression>();
                var expression = body is UnaryExpression { NodeType: ExpressionType.Convert } unary ? unary.Operand : body;
                while (expression is MemberExpression member)
                {
                    links.Push(member);
                    expression = member.Expression;
                }

                if (links.Count == 0)
                {
                    throw new NotSupportedException("ObservesProperty needs a property expression like () => Property.");
                }

                var root = expression is ConstantExpression constant ? constant.Value : null;
                // A closure field (compiler-made) is the root, not a link.
                if (links.Peek().Member is FieldInfo)
                {
                    root = Evaluate(links.Pop(), root);
                }

                PropertyObserver first = null;
                PropertyObserver previous = null;
                foreach (var link in links)
                {
                    var observer = new PropertyObserver(link.Member.Name, changed);
                    if (previous == null)
                    {
                        first = observer;
                    }
                    else
                    {
                        previous._next = observer;
                    }

                    previous = observer;
                }

                first?.Attach(root);
                return first;
            }

            private static object Evaluate(MemberExpression member, object owner)
            {
                return member.Member switch
                {
                    FieldInfo field => field.GetValue(owner),
                    PropertyInfo property => property.GetValue(owner),
                    _ => null
                };
            }

            private void Attach(object owner)
            {
                if (_source != null)
                {
                    _source.PropertyChanged -= OnPropertyChanged;
                }

                _source = owner as INotifyPropertyChanged;
                if (_source != null)
                {
                    _source.PropertyChanged += OnPropertyChanged;
                }

                _next?.Attach(CurrentValue(owner));
            }

            private object CurrentValue(object owner)
            {
                if (owner == null)
                {
                    return null;
                }

                var property = owner.GetType().GetProperty(_propertyName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (property == null || property.GetIndexParameters().Length > 0)
                {
                    // Explicitly implemented properties (e.g. ICollection.Count) are looked up on the interfaces.
                    property = owner.GetType().GetInterfaces().Select(i => i.GetProperty(_propertyName))
                        .FirstOrDefault(p => p != null && p.GetIndexParameters().Length == 0);
                }

                return property?.GetValue(owner);
            }

            private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == _propertyName)
                {
                    _next?.Attach(CurrentValue(sender));
                    _changed();
                }
            }
        }
    }

    public class DelegateCommand : DelegateCommandBase
    {
        private readonly Action _executeMethod;
        private readonly Func<bool> _canExecuteMethod;

        public DelegateCommand(Action executeMethod)
            : this(executeMethod, () => true)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            _executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
            _canExecuteMethod = canExecuteMethod ?? throw new ArgumentNullException(nameof(canExecuteMethod));
        }

        public void Execute() => _executeMethod();

        public bool CanExecute() => _canExecuteMethod();

        public DelegateCommand ObservesProperty<T>(Expression<Func<T>> propertyExpression)
        {
            ObservesPropertyInternal(propertyExpression);
            return this;
        }

        protected override void Execute(object parameter) => Execute();

        protected override bool CanExecute(object parameter) => CanExecute();
    }

    public class DelegateCommand<T> : DelegateCommandBase
    {
        private readonly Action<T> _executeMethod;
        private readonly Func<T, bool> _canExecuteMethod;

        public DelegateCommand(Action<T> executeMethod)
            : this(executeMethod, _ => true)
        {
        }

        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            _executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
            _canExecuteMethod = canExecuteMethod ?? throw new ArgumentNullException(nameof(canExecuteMethod));
        }

        public void Execute(T parameter) => _executeMethod(parameter);

        public bool CanExecute(T parameter) => _canExecuteMethod(parameter);

        public DelegateCommand<T> ObservesProperty<TProperty>(Expression<Func<TProperty>> propertyExpression)
        {
            ObservesPropertyInternal(propertyExpression);
            return this;
        }

        protected override void Execute(object parameter) => Execute(Convert(parameter));

        protected override bool CanExecute(object parameter) => CanExecute(Convert(parameter));

        /// <summary>
        /// Null becomes default(T), and the constructors accept any T, unlike Prism, whose
        /// DelegateCommand&lt;T&gt; constructor throws InvalidCastException when T is a value type
        /// that is not Nullable.
        /// </summary>
        private static T Convert(object parameter) => parameter == null ? default : (T)parameter;
    }
}
