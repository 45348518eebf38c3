// Stand-in for MvvmCross 3's Messenger plug-in: messages are delivered at once, on the publishing thread,
// to every live subscription for their type. A subscription lives as long as its token.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cirrious.MvvmCross.Plugins.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; private set; }
    }

    /// <summary>
    /// The token is not IDisposable and the hub has no Unsubscribe, unlike MvvmCross; a
    /// subscription ends only once its delivery action is collected.
    /// </summary>
    public sealed class MvxSubscriptionToken
    {
        internal MvxSubscriptionToken(object deliveryAction)
        {
            DeliveryAction = deliveryAction;
        }

        internal object DeliveryAction { get; private set; }
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly List<KeyValuePair<Type, WeakReference>> _subscriptions = new List<KeyValuePair<Type, WeakReference>>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            lock (_subscriptions)
            {
                _subscriptions.Add(new KeyValuePair<Type, WeakReference>(typeof(TMessage), new WeakReference(deliveryAction)));
            }
            return new MvxSubscriptionToken(deliveryAction);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            List<Action<TMessage>> deliveryActions;
            lock (_subscriptions)
            {
                _subscriptions.RemoveAll(s => !s.Value.IsAlive);
                // Subscribers to a base message type receive derived messages here too, while
                // MvvmCross delivers only to subscribers of the exact message type.
                deliveryActions = _subscriptions
                    .Where(s => s.Key.IsInstanceOfType(message))
                    .Select(s => s.Value.Target as Action<TMessage>)
                    .Where(a => a != null)
                    .ToList();
            }
            foreach (var deliveryAction in deliveryActions)
            {
                deliveryAction(message);
            }
        }
    }
}
