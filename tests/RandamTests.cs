using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class RandamTests
{
    // Per component: its interval and the highest number of each button but the last, which takes the rest.
    public static TheoryData<string, float, int[]> Draws => new TheoryData<string, float, int[]>
    {
        { "Randam1", 5f, new[] { 18, 36, 54, 72, 90 } },
        { "RandamH", 10f, Enumerable.Range(1, 19).Select(i => i * 5).ToArray() },
        { "RandamK", 10f, Enumerable.Range(1, 83).ToArray() },
        { "RandamK1", 10f, new[] { 25, 40, 65, 80 } },
        { "RandamVoice", 10f, Enumerable.Range(0, 15).Select(i => 5 + i * 6).ToArray() },
    };

    // Per component: its interval and its two presets, the longer first.
    public static TheoryData<string, float, string, float, string> Presets => new TheoryData<string, float, string, float, string>
    {
        { "Randam1", 5f, "Randam10int", 10f, "Randam05int" },
        { "RandamH", 10f, "RandamH20int", 20f, "RandamH10int" },
        { "RandamK", 10f, "RandamK20int", 20f, "RandamK10int" },
        { "RandamK1", 10f, "RandamK20int", 20f, "RandamK10int" },
        { "RandamVoice", 10f, "RandamV20int", 20f, "RandamV10int" },
    };

    /// <summary>
    /// Per component: its interval and the booloff method that the last theory calls.
    /// </summary>
    public static TheoryData<string, float, string> Booloffs => new TheoryData<string, float, string>
    {
        { "Randam1", 5f, "Randam1booloff" },
        { "RandamH", 10f, "RandamHbooloff" },
        { "RandamK", 10f, "Randambooloff" },
        { "RandamK1", 10f, "Randambooloff" },
        { "RandamVoice", 10f, "RandamVoicebooloff" },
    };

    private sealed class Host
    {
        public readonly Engine Engine = new Engine();
        public readonly MonoBehaviour Component;
        public readonly List<(float time, string button, int number)> Presses = new List<(float, string, int)>();

        public Host(string name)
        {
            Component = Engine.AddComponent(typeof(Randam1).Assembly.GetType(name));
            var number = Component.GetType().GetField("number", BindingFlags.Instance | BindingFlags.NonPublic);
            Program.LinkButtons(Component, button => Presses.Add((Engine.Time, button, (int)number.GetValue(Component))));
        }

        public void RunTo(float seconds)
        {
            // Stops once Time reaches the target, so no frame starting at exactly that time runs;
            // RunTo(15) runs 120 frames.
            while (Engine.Time < seconds)
            {
                Engine.RunFrame();
            }
        }

        public void Call(string method)
        {
            Component.GetType().GetMethod(method).Invoke(Component, null);
        }

        public float[] Times => Presses.Select(p => p.time).ToArray();
    }

    [Theory]
    [MemberData(nameof(Draws))]
    public void PressesTheButtonOfTheDrawnNumberEachInterval(string name, float a, int[] highest)
    {
        var host = new Host(name);
        host.RunTo(3 * a);

        Assert.Equal(new[] { 0f, a, 2 * a }, host.Times);
        foreach (var (_, button, number) in host.Presses)
        {
            // The index counts the thresholds the number exceeds. For Randam1, 40 exceeds 18 and
            // 36 but not 54, so it gives index 2 and "btn3". 91 exceeds all five and gives "btn6",
            // the last button.
            int index = highest.TakeWhile(high => number > high).Count();
            Assert.Equal("btn" + (index + 1), button);
        }
    }

    [Theory]
    [MemberData(nameof(Draws))]
    public void PressesEveryLinkedButtonOverManyCycles(string name, float a, int[] highest)
    {
        var host = new Host(name);
        // The many draws let every button, even those with narrow ranges, be expected to appear.
        host.RunTo(3000 * a);

        var linked = Enumerable.Range(1, highest.Length + 1).Select(i => "btn" + i);
        // Both sides are sorted the same way, so the check is set equality: every linked button
        // pressed and no other name seen.
        Assert.Equal(linked.OrderBy(b => b), host.Presses.Select(p => p.button).Distinct().OrderBy(b => b));
    }

    [Theory]
    [MemberData(nameof(Presets))]
    public void PresetCalledMidWaitSetsTheNextInterval(string name, float a, string longPreset, float longA, string shortPreset)
    {
        var host = new Host(name);
        // For Randam1 the expected times are 0, 5, 15, 20. A preset called mid-wait leaves the
        // current press in place and sets only the interval after it.
        host.RunTo(2f);
        host.Call(longPreset);
        host.RunTo(a + 1f);
        host.Call(shortPreset);
        host.RunTo(a + longA + a + 1f);

        Assert.Equal(new[] { 0f, a, a + longA, a + longA + a }, host.Times);
    }

    [Theory]
    [MemberData(nameof(Booloffs))]
    public void BooloffStopsTheWaitAndPressesOnTheNextFrame(string name, float a, string booloff)
    {
        var host = new Host(name);
        // For RandamH the expected times are 0, 2, 12. The call at 2 cuts the wait, a press
        // follows at once, and then a full interval passes.
        host.RunTo(2f);
        host.Call(booloff);
        host.RunTo(a + 3f);

        Assert.Equal(new[] { 0f, 2f, a + 2f }, host.Times);
    }
}
