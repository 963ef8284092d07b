/*
 * Builds Prism DelegateCommands whose execute and can-execute delegates are wrapped, so exceptions
 * go to an ICommandHandler instead of reaching the caller. The constructor makes two
 * TryCatchWrapper instances from the same handler. One also calls the handler's start and end
 * hooks around each call; the other reports only failures. Normal commands run through the full
 * wrapper, while dialog commands use the failure-only wrapper for execution too. Every can-execute
 * check given to Prism uses the failure-only wrapper, so querying CanExecute never fires the start
 * or end hooks.
 */
using System;
using Prism.Commands;

namespace Valmedor.Common.Prism.Core.Commands
{
    public class CommandCreator
    {
        public CommandCreator(ICommandHandler commandHandler)
        {
            DefaultTryCatchWrapper = new TryCatchWrapper(
                commandHandler.CommandFailed,
                commandHandler.CommandStart,
                commandHandler.CommandEnd);

            OnlyFailedTryCatchWrapper = new TryCatchWrapper(
                commandHandler.CommandFailed);
        }

        public TryCatchWrapper DefaultTryCatchWrapper { get; }
        public TryCatchWrapper OnlyFailedTryCatchWrapper { get; }

        public DelegateCommand CreateCommand(Action executeMethod)
        {
            return new DelegateCommand(DefaultTryCatchWrapper.Try(executeMethod));
        }

        public DelegateCommand<T> CreateCommand<T>(Action<T> executeMethod)
        {
            return new DelegateCommand<T>(DefaultTryCatchWrapper.Try(executeMethod));
        }

        public DelegateCommand CreateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            // Execution checks canExecuteMethod again inside the full wrapper. A run while it is
            // false still fires the start and end hooks but skips the action. The second delegate
            // is what Prism queries, and it returns false if the check throws.
            return new DelegateCommand(DefaultTryCatchWrapper.TryWithCanExecute(executeMethod, canExecuteMethod),
                OnlyFailedTryCatchWrapper.Try(canExecuteMethod));
        }

        public DelegateCommand<T> CreateCommand<T>(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            return new DelegateCommand<T>(DefaultTryCatchWrapper.TryWithCanExecute(executeMethod, canExecuteMethod),
                OnlyFailedTryCatchWrapper.Try(canExecuteMethod));
        }

        public DelegateCommand CreateDialogCommand(Action executeMethod)
        {
            // Only exceptions reach the handler here; no start or end hooks run around the dialog
            // action.
            return new DelegateCommand(OnlyFailedTryCatchWrapper.Try(executeMethod));
        }

        public DelegateCommand CreateDialogCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            return new DelegateCommand(OnlyFailedTryCatchWrapper.TryWithCanExecute(executeMethod, canExecuteMethod),
                OnlyFailedTryCatchWrapper.Try(canExecuteMethod));
        }
    }
}
