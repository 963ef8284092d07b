/*
 * Async counterpart of TryCatchWrapper. Each method returns a synchronous Action built from an
 * async lambda, so the invoker gets control back at the first await while the rest of the
 * try/catch/finally runs as the task completes. Exceptions thrown after the await are still caught
 * there and sent to the failure hook. Each run calls the fixed start hook, then a per-call extra
 * start action, before the task; in finally it calls the fixed end hook, then the extra end
 * action. Overloads taking a canceled callback catch OperationCanceledException separately; the
 * others report cancellation as an ordinary failure.
 */
using System;
using System.Threading.Tasks;

namespace Valmedor.Common.Prism.Core.Commands
{
    public class TryCatchWrapperAsync
    {
        /// <summary>
        /// These are fixed at construction; with the one-argument constructor, start and end are
        /// no-ops.
        /// </summary>
        private readonly Action<Exception> _commandFailed;
        private readonly Action _commandStart;
        private readonly Action _commandEnd;

        public TryCatchWrapperAsync(Action<Exception> commandFailed, Action commandStart, Action commandEnd)
        {
            _commandFailed = commandFailed;
            _commandStart = commandStart;
            _commandEnd = commandEnd;
        }

        public TryCatchWrapperAsync(Action<Exception> commandFailed) 
            : this(commandFailed, () => { }, () => { })
        {
        }


        public Action TryAsync(Func<Task> asyncAction, Action additionalActionStart, Action additionalActionEnd)
        {
            return async () =>
            {
                try
                {
                    // Both start calls sit inside the try, so a throwing start hook is reported as
                    // a failure and the end hooks still run.
                    _commandStart();
                    additionalActionStart();
                    // The lambda suspends here, and the Action's invoker has already returned. The
                    // finally block runs only once the task completes, faults or is canceled.
                    await asyncAction();
                }
                catch (Exception e)
                {
                    _commandFailed(e);
                }
                finally
                {
                    _commandEnd();
                    // This runs after _commandEnd, so it is skipped if _commandEnd throws.
                    additionalActionEnd();
                }
            };
        }

        /// <summary>
        /// As TryAsync, but a canceled task (OperationCanceledException) goes to the canceled callback
        /// instead of the failure callback; the end hooks still run.
        /// </summary>
        public Action TryAsync(Func<Task> asyncAction, Action additionalActionStart, Action additionalActionEnd, Action canceled)
        {
            return async () =>
            {
                try
                {
                    _commandStart();
                    additionalActionStart();
                    await asyncAction();
                }
                catch (OperationCanceledException)
                {
                    // TaskCanceledException derives from OperationCanceledException, so canceled
                    // tasks land here. The more specific catch has to precede catch (Exception)
                    // for C# to accept it.
                    canceled();
                }
                catch (Exception e)
                {
                    _commandFailed(e);
                }
                finally
                {
                    _commandEnd();
                    additionalActionEnd();
                }
            };
        }

        /// <summary>
        /// Each invocation passes its own argument to asyncAction; there is no canceled overload,
        /// so cancellation is reported as a failure.
        /// </summary>
        public Action<T> TryAsync<T>(Func<T, Task> asyncAction, Action additionalActionStart, Action additionalActionEnd)
        {
            return async value =>
            {
                try
                {
                    _commandStart();
                    additionalActionStart();
                    await asyncAction(value);
                }
                catch (Exception e)
                {
                    _commandFailed(e);
                }
                finally
                {
                    _commandEnd();
                    additionalActionEnd();
                }
            };
        }


        public Action TryAsyncWithCanExecute(Func<Task> asyncAction, Func<bool> canExecute, Action additionalActionStart, Action additionalActionEnd)
        {
            return async () =>
            {
                // The flag is set before additionalActionStart runs, so if that action throws,
                // additionalActionEnd still runs in finally.
                var started = false;
                try
                {
                    _commandStart();
                    // The extra start action runs only when canExecute passes, and the extra end
                    // action runs only in that case too, so the two stay balanced.
                    if (canExecute())
                    {
                        started = true;
                        additionalActionStart();
                        await asyncAction();
                    }
                }
                catch (Exception e)
                {
                    _commandFailed(e);
                }
                finally
                {
                    _commandEnd();
                    if (started)
                    {
                        additionalActionEnd();
                    }
                }
            };
        }

        public Action TryAsyncWithCanExecute(Func<Task> asyncAction, Func<bool> canExecute, Action additionalActionStart, Action additionalActionEnd, Action canceled)
        {
            return async () =>
            {
                var started = false;
                try
                {
                    _commandStart();
                    // When canExecute is false, only the handler's start and end hooks run; the
                    // extra actions and the task are skipped.
                    if (canExecute())
                    {
                        started = true;
                        additionalActionStart();
                        await asyncAction();
                    }
                }
                catch (OperationCanceledException)
                {
                    // A canceled task, or a canExecute that throws OperationCanceledException,
                    // ends up here instead of at the failure hook.
                    canceled();
                }
                catch (Exception e)
                {
                    _commandFailed(e);
                }
                finally
                {
                    _commandEnd();
                    if (started)
                    {
                        additionalActionEnd();
                    }
                }
            };
        }

        /// <summary>
        /// With no canceled overload for the generic form, a canceled task reaches the failure
        /// hook. The started flag keeps the extra end action paired with the extra start action, as
        /// in the non-generic version.
        /// </summary>
        public Action<T> TryAsyncWithCanExecute<T>(Func<T, Task> asyncAction, Func<T, bool> canExecute, Action additionalActionStart, Action additionalActionEnd)
        {
            return async value =>
            {
                var started = false;
                try
                {
                    _commandStart();
                    if (canExecute(value))
                    {
                        started = true;
                        additionalActionStart();
                        await asyncAction(value);
                    }
                }
                catch (Exception e)
                {
                    _commandFailed(e);
                }
                finally
                {
                    _commandEnd();
                    if (started)
                    {
                        additionalActionEnd();
                    }
                }
            };
        }
    }
}
