// Stand-in for the Unity engine's UnityEvent: a list of listeners that Invoke runs in order.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        private readonly List<Action> listeners = new List<Action>();

        public void AddListener(Action listener)
        {
            listeners.Add(listener);
        }

        public void Invoke()
        {
            foreach (var listener in listeners)
            {
                listener();
            }
        }
    }
}
