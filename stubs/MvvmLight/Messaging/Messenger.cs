// Stand-in for MvvmLight (GalaSoft.MvvmLight), which is not served here: only what ZSMOPL-GK calls.
using System;
using System.Collections.Generic;

namespace GalaSoft.MvvmLight.Messaging
{
    /// <summary>
    /// Passes messages from senders to the actions registered for the message's exact type.
    /// The recipient is not kept: ZSMOPL-GK never unregisters.
    /// </summary>
    public class Messenger
    {
        private static readonly Messenger defaultInstance = new Messenger();

        private readonly Dictionary<Type, List<Delegate>> registrations = new Dictionary<Type, List<Delegate>>();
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
                if (!registrations.TryGetValue(typeof(TMessage), out List<Delegate> list))
                {
                    list = new List<Delegate>();
                    registrations.Add(typeof(TMessage), list);
                }

                list.Add(action);
            }
        }

        /// <summary>
        /// Calls every action registered for exactly TMessage, in the order they were registered.
        /// </summary>
        public void Send<TMessage>(TMessage message)
        {
            Delegate[] targets;
            lock (sync)
            {
                if (!registrations.TryGetValue(typeof(TMessage), out List<Delegate> list))
                {
                    return;
                }

                targets = list.ToArray();
            }

            foreach (Delegate action in targets)
            {
                ((Action<TMessage>)action)(message);
            }
        }
    }
}
