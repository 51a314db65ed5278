using UnityEngine;
using Melvania;

public class G
{
	/// <summary>
	/// Has an empty body, so calling it changes no state.
	/// </summary>
	public static void StaticInit()
	{
	}

    public sealed class Tool
    {
		public static string SendAddress = "http://localhost:900";
        public static string SendAddressFormat = "http://{0}:900";
    }

    public static bool IsEditTime = false;
    public static bool IsLoginSuccess = false;
    public static bool IsBlockId = false;
    public static bool IsInvalidGoogleToken = false;
    public static bool IsDestoryLoadingPanel = false;

    public static System.DateTime LogoToLanveVioSceneChangeTime = System.DateTime.Now;

    public static string UserId = string.Empty;
    public static string Token = string.Empty;
    public static bool IsNetworkMode = true;
    public static bool IsMatchApkVersion  = false;
    public static bool IsDevMode = false;
    public static bool IsLogoWait = true;
    public static bool IsFailedToStart = false;
    
    /// <summary>
    /// Starts at C.Time.BeginTime so the first comparison against it treats no packet as sent yet.
    /// </summary>
    public static System.DateTime LastSendUseMsgPacket = C.Time.BeginTime;
    public static System.DateTime LastSendUseHaveStoreItemPacket = C.Time.BeginTime;
    /// <summary>
    /// One flag per master skill slot, six slots, all usable at start.
    /// </summary>
    public static bool[] CanUseMasterSkill = new bool[]{true, true, true, true, true, true};
}
