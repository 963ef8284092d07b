/*
 * Builds Prism DelegateCommands around async work, turning each Func<Task> into an async void
 * delegate that reports failures to an ICommandHandlerAsync. Three wrappers come from the one
 * handler: a full async wrapper that calls the start and end hooks, an async wrapper that reports
 * only failures, and a synchronous failure-only wrapper used for every can-execute check.
 * Overloads without extra start/end actions pass no-op lambdas. Overloads with a canceled callback
 * route OperationCanceledException to it. The returned Action does not hand back the task, so
 * Execute returns at the first await, and the end hooks run when the task finishes.
 */
using System;
using System.Threading.Tasks;
using Prism.Commands;

namespace Valmedor.Common.Prism.Core.Commands
{
    public class CommandCreatorAsync
    {
        /// <summary>
        /// This wrapper is synchronous and has no start/end hooks. It guards only canExecuteMethod,
        /// because Prism's CanExecute must return a bool at once; it yields false if the check
        /// throws.
        /// </summary>
        private readonly TryCatchWrapper _onlyFailedTryCatchWrapper;

        public CommandCreatorAsync(ICommandHandlerAsync commandHandlerAsync)
        {
            _onlyFailedTryCatchWrapper = new TryCatchWrapper(
                commandHandlerAsync.CommandFailed);

            DefaultTryCatchWrapperAsync = new TryCatchWrapperAsync(
                commandHandlerAsync.CommandFailed,
                commandHandlerAsync.CommandStart,
                commandHandlerAsync.CommandEnd);

            OnlyFailedTryCatchWrapperAsync = new TryCatchWrapperAsync(
                commandHandlerAsync.CommandFailed);
        }

        public TryCatchWrapperAsync DefaultTryCatchWrapperAsync { get; }
        public TryCatchWrapperAsync OnlyFailedTryCatchWrapperAsync { get; }

        public DelegateCommand CreateAsyncCommand(Func<Task> asyncExecuteMethod)
        {
            // Passes no-op extra actions so the wrapper can call both without null checks.
            return CreateAsyncCommand(asyncExecuteMethod, () => { }, () => { });
        }

        public DelegateCommand CreateAsyncCommand(Func<Task> asyncExecuteMethod, Action additionalActionStart,
            Action additionalActionEnd)
        {
            // Order per run: the handler start hook, then additionalActionStart, then the awaited
            // task, then CommandFailed if anything threw. Finally come the handler end hook and
            // additionalActionEnd, which also run after a failure.
            return new DelegateCommand(DefaultTryCatchWrapperAsync.TryAsync(asyncExecuteMethod, additionalActionStart,
                additionalActionEnd));
        }

        /// <summary>
        /// A canceled run goes to the canceled callback instead of the failure handler.
        /// </summary>
        public DelegateCommand CreateAsyncCommand(Func<Task> asyncExecuteMethod, Action additionalActionStart,
            Action additionalActionEnd, Action canceled)
        {
            return new DelegateCommand(DefaultTryCatchWrapperAsync.TryAsync(asyncExecuteMethod, additionalActionStart,
                additionalActionEnd, canceled));
        }

        public DelegateCommand CreateAsyncCommand(Func<Task> asyncExecuteMethod, Func<bool> canExecuteMethod)
        {
            return CreateAsyncCommand(asyncExecuteMethod, canExecuteMethod, () => { }, () => { });
        }

        public DelegateCommand CreateAsyncCommand(Func<Task> asyncExecuteMethod, Func<bool> canExecuteMethod,
            Action additionalActionStart, Action additionalActionEnd)
        {
            // Execution evaluates canExecuteMethod itself. When it returns false, the handler
            // start and end hooks still fire, but the extra actions and the task do not.
            return new DelegateCommand(
                DefaultTryCatchWrapperAsync.TryAsyncWithCanExecute(asyncExecuteMethod, canExecuteMethod,
                    additionalActionStart, additionalActionEnd),
                _onlyFailedTryCatchWrapper.Try(canExecuteMethod));
        }

        public DelegateCommand CreateAsyncCommand(Func<Task> asyncExecuteMethod, Func<bool> canExecuteMethod,
            Action additionalActionStart, Action additionalActionEnd, Action canceled)
        {
            // Same as the overload above, except that cancellation during the task calls canceled
            // and skips CommandFailed.
            return new DelegateCommand(
                DefaultTryCatchWrapperAsync.TryAsyncWithCanExecute(asyncExecuteMethod, canExecuteMethod,
                    additionalActionStart, additionalActionEnd, canceled),
                _onlyFailedTryCatchWrapper.Try(canExecuteMethod));
        }

        /// <summary>
        /// The generic overloads have no canceled variant, so a canceled task here is reported
        /// through CommandFailed.
        /// </summary>
        public DelegateCommand<T> CreateAsyncCommand<T>(Func<T, Task> asyncExecuteMethod)
        {
            return CreateAsyncCommand(asyncExecuteMethod, () => { }, () => { });
        }

        public DelegateCommand<T> CreateAsyncCommand<T>(Func<T, Task> asyncExecuteMethod, Action additionalActionStart,
            Action additionalActionEnd)
        {
            return new DelegateCommand<T>(DefaultTryCatchWrapperAsync.TryAsync(asyncExecuteMethod, additionalActionStart,
                additionalActionEnd));
        }

        public DelegateCommand<T> CreateAsyncCommand<T>(Func<T, Task> asyncExecuteMethod, Func<T, bool> canExecuteMethod)
        {
            return CreateAsyncCommand(asyncExecuteMethod, canExecuteMethod, () => { }, () => { });
        }

        public DelegateCommand<T> CreateAsyncCommand<T>(Func<T, Task> asyncExecuteMethod, Func<T, bool> canExecuteMethod,
            Action additionalActionStart, Action additionalActionEnd)
        {
            return new DelegateCommand<T>(
                DefaultTryCatchWrapperAsync.TryAsyncWithCanExecute(asyncExecuteMethod, canExecuteMethod,
                    additionalActionStart, additionalActionEnd),
                _onlyFailedTryCatchWrapper.Try(canExecuteMethod));
        }

        /// <summary>
        /// Dialog commands use the failure-only async wrapper, so the handler's start and end hooks
        /// never run; only exceptions are reported.
        /// </summary>
        public DelegateCommand CreateAsyncDialogCommand(Func<Task> asyncExecuteMethod)
        {
            return new DelegateCommand(OnlyFailedTryCatchWrapperAsync.TryAsync(asyncExecuteMethod, () => { },
                () => { }));
        }

        public DelegateCommand CreateAsyncDialogCommand(Func<Task> asyncExecuteMethod, Func<bool> canExecuteMethod,
            Action additionalActionStart, Action additionalActionEnd)
        {
            // The extra start and end actions still run here whenever canExecuteMethod passes.
            // Only the handler's own start and end hooks are left out.
            return new DelegateCommand(
                OnlyFailedTryCatchWrapperAsync.TryAsyncWithCanExecute(asyncExecuteMethod, canExecuteMethod,
                    additionalActionStart, additionalActionEnd),
                _onlyFailedTryCatchWrapper.Try(canExecuteMethod));
        }
    }
}
