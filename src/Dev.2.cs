/*
 * Static logging front end that passes messages and format strings straight to Unity's Debug log
 * at info, warning or error level.
 */
using UnityEngine;

public sealed class Dev {
	public Dev () { }

	public static void DebugBreak () {
	}

	public static void Assert(bool condition)
	{
		DebugBreak ();
	}

	public static void Assert(bool condition, string message)
	{
		DebugBreak ();
	}

	public static void AssertFormat(bool condition, string format, params object[] args)
	{
		DebugBreak ();
	}
		
	public static void Log(object message)
	{
		Debug.Log(message);
	}

	public static void LogError(object message)
	{
		Debug.LogError(message);
	}

	public static void LogErrorFormat(string format, params object[] args)
	{
		Debug.LogErrorFormat (format, args);
	}

	public static void LogFormat(string format, params object[] args)
	{
		Debug.LogFormat(format, args);
	}

	public static void LogWarning(object message)
	{
		Debug.LogWarning(message);
	}

    public static void LogWarningFormat(string format, params object[] args) {
        Debug.LogWarningFormat(format, args);
    }

    /// <summary>
    /// Logs a warning only when condition is true; the caller evaluates the message argument either
    /// way.
    /// </summary>
    public static void ConditionLogWarning(bool condition, object message) {
        if (condition)
            Debug.LogWarning(message);
    }

    /// <summary>
    /// Uses the same gating as ConditionLogWarning. The params array is built at the call site even
    /// when nothing is logged.
    /// </summary>
    public static void ConditionLogWarningFormat(bool condition, string format, params object[] args) {
        if (condition)
            Debug.LogWarningFormat(format, args);
    }
}
