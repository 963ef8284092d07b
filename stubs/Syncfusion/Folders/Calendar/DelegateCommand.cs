// Stand-in for Syncfusion's DelegateCommand (Syncfusion.UI.Xaml.Core), the calendar header's navigation commands (025).
namespace Syncfusion.UI.Xaml.Core
{
    using System;
    using System.Windows.Input;

    /// <summary>A command that runs one delegate and asks another whether it can run.</summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action<object> execute;
        private readonly Predicate<object> canExecute;

        public DelegateCommand(Action<object> execute, Predicate<object> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return this.canExecute == null || this.canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            this.execute?.Invoke(parameter);
        }

        public void RaiseCanExecuteChanged()
        {
            this.CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
