// The start: plays the Unity engine's part for one component on the stand-in in stubs/UnityEngine.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    private static readonly string[] Components = { "Randam1", "RandamH", "RandamK", "RandamK1", "RandamVoice" };

    /// <summary>
    /// Arguments are a component name, the game seconds to simulate, then any number of
    /// Method@SECOND calls. Bad usage exits with code 2.
    /// </summary>
    public static int Main(string[] args)
    {
        // Parsing uses the invariant culture, so "7.5" reads alike under any locale.
        if (args.Length < 2 || !Components.Contains(args[0])
            || !float.TryParse(args[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            Console.Error.WriteLine("usage: example Randam1|RandamH|RandamK|RandamK1|RandamVoice SECONDS [Method@SECOND ...]");
            return 2;
        }
        var engine = new Engine();
        // The type is looked up in the assembly holding Randam1, so every listed component must
        // live there.
        var component = engine.AddComponent(typeof(Randam1).Assembly.GetType(args[0]));
        LinkButtons(component, name => Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0,7:F3}s {1}", engine.Time, name)));
        // Sorting lets the loop below check only the head. OrderBy is stable, so calls at the same
        // second keep command-line order.
        var calls = args.Skip(2).Select(arg => arg.Split('@'))
            .Select(call => (method: call[0], at: float.Parse(call[1], CultureInfo.InvariantCulture)))
            .OrderBy(call => call.at).ToList();
        while (engine.Time < seconds)
        {
            // A call runs before the first frame whose start time has reached its second. With
            // 0.125 steps, a call at 2.1 runs at 2.125.
            while (calls.Count > 0 && calls[0].at <= engine.Time)
            {
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0,7:F3}s {1}()", engine.Time, calls[0].method));
                component.GetType().GetMethod(calls[0].method).Invoke(component, null);
                calls.RemoveAt(0);
            }
            engine.RunFrame();
        }
        return 0;
    }

    /// <summary>
    /// Links each of the component's Button fields as the Inspector does, to a Button whose listener
    /// hands on the field's name.
    /// </summary>
    public static void LinkButtons(MonoBehaviour component, Action<string> pressed)
    {
        foreach (var field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
        {
            if (field.FieldType == typeof(Button))
            {
                var button = new Button();
                // Each foreach iteration has its own field variable, so every button reports its
                // own field's name.
                button.onClick.AddListener(() => pressed(field.Name));
                field.SetValue(component, button);
            }
        }
    }
}
