// Does the Unity engine's part: attaches one of every script, fills movTex as the Inspector would and
// calls Start; then each input line is a frame ("E", "Q" or "enter TAG") that calls OnTriggerEnter and
// Update by name, running the coroutines they return; at the end of input it waits for them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;

var scripts = typeof(PlayMovie).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)))
    .Select(t => (MonoBehaviour)Activator.CreateInstance(t)).ToList();
var coroutines = new List<Task>();
foreach (var s in scripts)
{
    s.GetType().GetField("movTex")?.SetValue(s, new MovieTexture());
    Call(s, "Start");
}
string line;
while ((line = Console.ReadLine()) != null)
{
    Enum.TryParse(line, out Input.keyDown);
    if (line.StartsWith("enter "))
    {
        var other = new Collider();
        other.tag = line.Substring(6);
        foreach (var s in scripts)
            if (Call(s, "OnTriggerEnter", other) is IEnumerator c) coroutines.Add(Run(c));
    }
    foreach (var s in scripts) Call(s, "Update");
    foreach (var s in scripts)
        if (s.GetType().GetField("movTex")?.GetValue(s) is MovieTexture m)
            Console.WriteLine($"{s.GetType().Name}: shown={s.renderer.material.mainTexture == m} playing={m.isPlaying} loop={m.loop}");
}
Task.WaitAll(coroutines);

static object Call(MonoBehaviour s, string name, params object[] args) => s.GetType().GetMethod(name)?.Invoke(s, args);

static async Task Run(IEnumerator c)
{
    while (c.MoveNext())
        if (c.Current is WaitForSeconds w) await Task.Delay((int)(w.seconds * 1000));
}
