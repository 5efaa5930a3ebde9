// Stand-in for the Unity engine's MonoBehaviour: runs a behaviour's coroutines on the Engine's game clock.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        internal Engine engine;
        private readonly List<(IEnumerator routine, float wakeAt)> pending = new List<(IEnumerator, float)>();

        /// <summary>
        /// Runs the routine at once up to its first yield, then keeps it until its wait runs out.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Step(routine);
        }

        /// <summary>
        /// Drops every waiting routine of this behaviour.
        /// </summary>
        public void StopAllCoroutines()
        {
            pending.Clear();
        }

        private void Step(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                float seconds = routine.Current is WaitForSeconds wait ? wait.seconds : 0f;
                pending.Add((routine, engine.Time + seconds));
            }
        }

        internal void ResumeDue()
        {
            foreach (var due in pending.FindAll(p => p.wakeAt <= engine.Time))
            {
                pending.Remove(due);
                Step(due.routine);
            }
        }
    }
}
