using UnityEngine;


public sealed class Dev
{
    public static void DebugBreak()
    {
#if UNITY_EDITOR
		Debug.Break();
#endif
    }

    public static void Assert(bool condition)
    {
#if STAGE || STAGE_DEV || STAGE_DIST || STAGE_HONGKONG || LOCAL || DEVELOPMENT ||DEVELOPMENT_BUILD
		if (condition == false)
		{
			DebugBreak();
		}
#endif
    }

    public static void Assert(bool condition, string message)
    {
#if STAGE || STAGE_DEV || STAGE_DIST || STAGE_HONGKONG || LOCAL || DEVELOPMENT || DEVELOPMENT_BUILD
		if (condition == false)
		{
			DebugBreak();
		}
#endif
    }

    public static void AssertFormat(bool condition, string format, params object[] args)
    {
#if STAGE || STAGE_DEV || STAGE_DIST || STAGE_HONGKONG || LOCAL || DEVELOPMENT ||DEVELOPMENT_BUILD
		if (condition == false)
		{
			DebugBreak();
		}
#endif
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
        Debug.LogErrorFormat(format, args);
    }

    public static void LogFormat(string format, params object[] args)
    {
        Debug.LogFormat(format, args);
    }

    public static void LogWarning(object message)
    {
        Debug.LogWarning(message);
    }

    public static void LogWarningFormat(string format, params object[] args)
    {
        Debug.LogWarningFormat(format, args);
    }

    public static void ConditionLogWarning(bool condition, object message)
    {
		if( condition )
		{
			Debug.LogWarning(message);
		}
    }

	public static void ConditionLogWarningFormat(bool condition, string format, params object[] args)
	{
		if (condition)
		{
			Debug.LogWarningFormat(format, args);
		}
	}
}
