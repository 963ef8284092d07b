// Stand-in for Prism (Prism.Mvvm): BindableBase and view model location, written from the program's calls.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;

namespace Prism.Mvvm
{
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }

            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected virtual bool SetProperty<T>(ref T storage, T value, Action onChanged,
            [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }

            storage = value;
            onChanged?.Invoke();
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            PropertyChanged?.Invoke(this, args);
        }
    }

    /// <summary>Finds a view's view model type by a convention the application can replace, and makes it.</summary>
    public static class ViewModelLocationProvider
    {
        private static readonly Dictionary<Type, Type> Registrations = new();

        private static Func<Type, Type> _viewTypeToViewModelTypeResolver = DefaultViewTypeToViewModelType;
        private static Func<Type, object> _viewModelFactory = Activator.CreateInstance;

        public static void SetDefaultViewTypeToViewModelTypeResolver(Func<Type, Type> viewTypeToViewModelTypeResolver)
        {
            _viewTypeToViewModelTypeResolver = viewTypeToViewModelTypeResolver;
        }

        public static void SetDefaultViewModelFactory(Func<Type, object> viewModelFactory)
        {
            _viewModelFactory = viewModelFactory;
        }

        public static void Register(Type viewType, Type viewModelType)
        {
            Registrations[viewType] = viewModelType;
        }

        public static Type GetViewModelType(Type viewType)
        {
            return Registrations.TryGetValue(viewType, out var registered)
                ? registered
                : _viewTypeToViewModelTypeResolver(viewType);
        }

        public static void AutoWireViewModelChanged(object view, Action<object, object> setDataContextCallback)
        {
            var viewModelType = GetViewModelType(view.GetType());
            if (viewModelType == null)
            {
                return;
            }

            setDataContextCallback(view, _viewModelFactory(viewModelType));
        }

        /// <summary>Views.XView -> ViewModels.XViewModel in the view's assembly.</summary>
        private static Type DefaultViewTypeToViewModelType(Type viewType)
        {
            var viewName = viewType.FullName?.Replace(".Views.", ".ViewModels.");
            var suffix = viewName != null && viewName.EndsWith("View", StringComparison.Ordinal) ? "Model" : "ViewModel";
            return viewType.Assembly.GetType(viewName + suffix);
        }
    }

    public static class ViewModelLocator
    {
        public static readonly DependencyProperty AutoWireViewModelProperty = DependencyProperty.RegisterAttached(
            "AutoWireViewModel", typeof(bool?), typeof(ViewModelLocator),
            new PropertyMetadata(null, AutoWireViewModelChanged));

        public static bool? GetAutoWireViewModel(DependencyObject obj)
        {
            return (bool?)obj.GetValue(AutoWireViewModelProperty);
        }

        public static void SetAutoWireViewModel(DependencyObject obj, bool? value)
        {
            obj.SetValue(AutoWireViewModelProperty, value);
        }

        private static void AutoWireViewModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is true)
            {
                ViewModelLocationProvider.AutoWireViewModelChanged(d, (view, viewModel) =>
                {
                    if (view is FrameworkElement element)
                    {
                        element.DataContext = viewModel;
                    }
                });
            }
        }
    }
}
