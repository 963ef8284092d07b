// Stand-in for Prism (Prism.Events): event aggregator with publisher/UI/background thread delivery.
using System.Reflection;

namespace Prism.Events
{
    public enum ThreadOption
    {
        PublisherThread,
        UIThread,
        BackgroundThread
    }

    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    /// <summary>One instance per event type; UIThread subscribers run on the context captured when the aggregator was made.</summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new();
        private readonly SynchronizationContext _uiContext = SynchronizationContext.Current;

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (_events)
            {
                if (!_events.TryGetValue(typeof(TEventType), out var existing))
                {
                    existing = new TEventType { SynchronizationContext = _uiContext };
                    _events[typeof(TEventType)] = existing;
                }

                return (TEventType)existing;
            }
        }
    }

    public abstract class EventBase
    {
        private readonly List<Subscription> _subscriptions = new();

        public SynchronizationContext SynchronizationContext { get; set; }

        protected void InternalSubscribe(Delegate action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            ArgumentNullException.ThrowIfNull(action);
            lock (_subscriptions)
            {
                _subscriptions.Add(new Subscription(action, threadOption, keepSubscriberReferenceAlive));
            }
        }

        /// <summary>
        /// Every matching subscription is removed here, while Prism's Unsubscribe removes only the
        /// first match.
        /// </summary>
        protected void InternalUnsubscribe(Delegate action)
        {
            lock (_subscriptions)
            {
                _subscriptions.RemoveAll(s => s.Matches(action));
            }
        }

        protected void InternalPublish(params object[] arguments)
        {
            List<Subscription> current;
            lock (_subscriptions)
            {
                // Subscribers whose target was collected drop out here.
                _subscriptions.RemoveAll(s => !s.IsAlive);
                current = _subscriptions.ToList();
            }

            foreach (var subscription in current)
            {
                var target = subscription.GetDelegate();
                if (target == null)
                {
                    continue;
                }

                switch (subscription.ThreadOption)
                {
                    // UIThread work runs inline here when the publisher is already on the captured
                    // context, and also when no context was captured; Prism posts every UIThread
                    // call, and throws when subscribing with UIThread if the aggregator was made
                    // off a UI thread.
                    case ThreadOption.UIThread when SynchronizationContext != null &&
                                                    SynchronizationContext != SynchronizationContext.Current:
                        SynchronizationContext.Post(_ => target.DynamicInvoke(arguments), null);
                        break;
                    case ThreadOption.BackgroundThread:
                        Task.Run(() => target.DynamicInvoke(arguments));
                        break;
                    default:
                        Invoke(target, arguments);
                        break;
                }
            }
        }

        private static void Invoke(Delegate target, object[] arguments)
        {
            try
            {
                target.DynamicInvoke(arguments);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>Holds the subscriber strongly, or only weakly (target object + method) unless kept alive.</summary>
        private sealed class Subscription
        {
            private readonly Delegate _strong;
            private readonly WeakReference _weakTarget;
            private readonly MethodInfo _method;
            private readonly Type _delegateType;

            public Subscription(Delegate action, ThreadOption threadOption, bool keepAlive)
            {
                ThreadOption = threadOption;
                if (keepAlive || action.Target == null)
                {
                    _strong = action;
                }
                else
                {
                    _weakTarget = new WeakReference(action.Target);
                    _method = action.Method;
                    _delegateType = action.GetType();
                }
            }

            public ThreadOption ThreadOption { get; }

            public bool IsAlive => _strong != null || _weakTarget.IsAlive;

            public Delegate GetDelegate()
            {
                if (_strong != null)
                {
                    return _strong;
                }

                var target = _weakTarget.Target;
                return target == null ? null : Delegate.CreateDelegate(_delegateType, target, _method);
            }

            public bool Matches(Delegate action)
            {
                if (_strong != null)
                {
                    return _strong.Equals(action);
                }

                return _method == action.Method && ReferenceEquals(_weakTarget.Target, action.Target);
            }
        }
    }

    public class PubSubEvent : EventBase
    {
        public void Subscribe(Action action) => Subscribe(action, ThreadOption.PublisherThread);

        public void Subscribe(Action action, ThreadOption threadOption) => Subscribe(action, threadOption, false);

        /// <summary>
        /// Subscribe returns nothing in this stub and takes no filter, while Prism's returns a
        /// SubscriptionToken and has overloads with a filter predicate.
        /// </summary>
        public void Subscribe(Action action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            InternalSubscribe(action, threadOption, keepSubscriberReferenceAlive);
        }

        public void Unsubscribe(Action subscriber) => InternalUnsubscribe(subscriber);

        public void Publish() => InternalPublish();
    }

    public class PubSubEvent<TPayload> : EventBase
    {
        public void Subscribe(Action<TPayload> action) => Subscribe(action, ThreadOption.PublisherThread);

        public void Subscribe(Action<TPayload> action, ThreadOption threadOption) => Subscribe(action, threadOption, false);

        public void Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            InternalSubscribe(action, threadOption, keepSubscriberReferenceAlive);
        }

        public void Unsubscribe(Action<TPayload> subscriber) => InternalUnsubscribe(subscriber);

        public void Publish(TPayload payload) => InternalPublish(payload);
    }
}
