// Stand-in for MvvmLight (GalaSoft.MvvmLight), which is not served here: only what ZSMOPL-GK calls.
using System;
using System.Collections.Generic;

namespace GalaSoft.MvvmLight.Messaging
{
    /// <summary>
    /// Passes messages from senders to the actions registered for the message's exact type.
    /// Recipients are held by plain (strong) references.
    /// </summary>
    public class Messenger
    {
        private static readonly Messenger defaultInstance = new Messenger();

        private readonly Dictionary<Type, List<Registration>> registrations = new Dictionary<Type, List<Registration>>();
        private readonly object sync = new object();

        public static Messenger Default => defaultInstance;

        public void Register<TMessage>(object recipient, Action<TMessage> action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            lock (sync)
            {
                if (!registrations.TryGetValue(typeof(TMessage), out List<Registration> list))
                {
                    list = new List<Registration>();
                    registrations.Add(typeof(TMessage), list);
                }

                list.Add(new Registration(recipient, action));
            }
        }

        /// <summary>
        /// Calls every action registered for exactly TMessage, in the order they were registered.
        /// </summary>
        public void Send<TMessage>(TMessage message)
        {
            Registration[] targets;
            lock (sync)
            {
                if (!registrations.TryGetValue(typeof(TMessage), out List<Registration> list))
                {
                    return;
                }

                targets = list.ToArray();
            }

            foreach (Registration registration in targets)
            {
                ((Action<TMessage>)registration.Action)(message);
            }
        }

        private sealed class Registration
        {
            public Registration(object recipient, Delegate action)
            {
                Recipient = recipient;
                Action = action;
            }

            public object Recipient { get; }

            public Delegate Action { get; }
        }
    }
}
