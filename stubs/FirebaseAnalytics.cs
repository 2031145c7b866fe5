// Stand-in for Firebase Analytics.
using System;

namespace Firebase.Analytics;

public static class FirebaseAnalytics
{
    /// <summary>
    /// This only prints, where Firebase sends the event to Analytics.
    /// </summary>
    public static void LogEvent(string name, string parameterName, string parameterValue) =>
        Console.WriteLine("Analytics " + name + ": " + parameterName + " = " + parameterValue);
}
