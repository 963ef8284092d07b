/*
 * Wraps delegates so that each call runs a start hook, then the delegate, then a failure hook if
 * it throws, then an end hook in a finally block. Exceptions from the delegate therefore do not
 * propagate unless a hook itself throws. The hooks are fixed at construction; the one-argument
 * constructor makes start and end no-ops, so only failures are reported. Bool-returning wrappers
 * yield false after a caught exception. The WithCanExecute variants test the predicate inside the
 * same try, so a throwing predicate is reported the same way as a throwing action.
 */
using System;

namespace Valmedor.Common.Prism.Core.Commands
{
    public class TryCatchWrapper
    {
        /// <summary>
        /// These hooks are shared by every delegate this instance produces.
        /// </summary>
        private readonly Action<Exception> _commandFailed;
        private readonly Action _commandStart;
        private readonly Action _commandEnd;

        public TryCatchWrapper(Action<Exception> commandFailed, Action commandStart, Action commandEnd)
        {
            _commandFailed = commandFailed;
            _commandStart = commandStart;
            _commandEnd = commandEnd;
        }

        public TryCatchWrapper(Action<Exception> commandFailed)
        : this(commandFailed, () => { }, () => { })
        {
        }

        public Func<bool> Try(Func<bool> canExecute)
        {
            return () =>
            {
                try
                {
                    _commandStart();
                    // The finally block still runs _commandEnd before this value is returned.
                    return canExecute();
                }
                catch (Exception e)
                {
                    _commandFailed(e);
                }
                finally
                {
                    _commandEnd();
                }

                // Reached only after an exception was caught, so a throwing check reads as cannot
                // execute.
                return false;
            };
        }

        public Func<T, bool> Try<T>(Func<T, bool> canExecute)
        {
            return value =>
            {
                try
                {
                    _commandStart();
                    return canExecute(value);
                }
                catch (Exception e)
                {
                    _commandFailed(e);
                }
                finally
                {
                    _commandEnd();
                }

                return false;
            };
        }

        /// <summary>
        /// Example of a failing run: start hook, action throws e, _commandFailed(e), end hook, and
        /// the caller then returns normally.
        /// </summary>
        public Action Try(Action action)
        {
            return () =>
            {
                try
                {
                    _commandStart();
                    action();
                }
                catch (Exception e)
                {
                    _commandFailed(e);
                }
                finally
                {
                    _commandEnd();
                }
            };
        }

        public Action<T> Try<T>(Action<T> action)
        {
            return value =>
            {
                try
                {
                    _commandStart();
                    action(value);
                }
                catch (Exception e)
                {
                    _commandFailed(e);
                }
                finally
                {
                    _commandEnd();
                }
            };
        }

        /// <summary>
        /// When canExecute returns false, the action is skipped without any report, but the start
        /// and end hooks still run.
        /// </summary>
        public Action TryWithCanExecute(Action action, Func<bool> canExecute)
        {
            return () =>
            {
                try
                {
                    _commandStart();
                    if (canExecute())
                    {
                        action();
                    }
                }
                catch (Exception e)
                {
                    _commandFailed(e);
                }
                finally
                {
                    _commandEnd();
                }
            };
        }

        public Action<T> TryWithCanExecute<T>(Action<T> action, Func<T, bool> canExecute)
        {
            return value =>
            {
                try
                {
                    _commandStart();
                    if (canExecute(value))
                    {
                        action(value);
                    }
                }
                catch (Exception e)
                {
                    _commandFailed(e);
                }
                finally
                {
                    _commandEnd();
                }
            };
        }
    }
}
