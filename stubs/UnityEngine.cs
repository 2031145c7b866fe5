// Stand-in for the Unity engine, with the host's part: SendMessage, and Time.Step for a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
}

public class Collider
{
    public string tag;
}

public class MonoBehaviour
{
    /// <summary>
    /// This finds only non-public methods and throws on a missing one, while Unity also calls
    /// public ones and logs an error instead.
    /// </summary>
    public void SendMessage(string methodName, params object[] value) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, value);

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            Time.coroutines.Add(routine);
        }
    }
}

public class WaitForSecondsRealtime
{
    public float until;
    public WaitForSecondsRealtime(float seconds) => until = Time.realtimeSinceStartup + seconds;
}

public static class Time
{
    public static float timeScale = 1;
    public static float realtimeSinceStartup;
    internal static List<IEnumerator> coroutines = new List<IEnumerator>();

    public static void Step(float seconds)
    {
        realtimeSinceStartup += seconds;
        foreach (IEnumerator routine in coroutines.ToArray())
        {
            // Any yield other than WaitForSecondsRealtime fails this cast.
            if (((WaitForSecondsRealtime)routine.Current).until <= realtimeSinceStartup && !routine.MoveNext())
            {
                coroutines.Remove(routine);
            }
        }
    }
}

public static class AudioListener
{
    public static bool pause;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
