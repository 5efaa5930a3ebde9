// Stand-in for the Unity engine's frame loop: game time is simulated in fixed steps, never slept.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Engine
    {
        /// <summary>Game seconds per frame, exact in binary so that printed times are exact.</summary>
        public const float Step = 0.125f;

        private readonly List<(MonoBehaviour behaviour, MethodInfo update)> live = new List<(MonoBehaviour, MethodInfo)>();

        public float Time { get; private set; }

        public MonoBehaviour AddComponent(Type type)
        {
            var behaviour = (MonoBehaviour)Activator.CreateInstance(type);
            behaviour.engine = this;
            live.Add((behaviour, type.GetMethod("Update", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)));
            return behaviour;
        }

        /// <summary>
        /// One frame: each behaviour's Update, then the clock moves one step and each routine whose
        /// wait has run out resumes.
        /// </summary>
        public void RunFrame()
        {
            foreach (var (behaviour, update) in live)
            {
                update?.Invoke(behaviour, null);
            }
            Time += Step;
            foreach (var (behaviour, _) in live)
            {
                behaviour.ResumeDue();
            }
        }
    }
}
