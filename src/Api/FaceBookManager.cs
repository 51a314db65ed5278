/*
 * Wraps the Facebook SDK for login and e-mail lookup. Awake registers the singleton and starts
 * FB.Init. LoginV2 logs out any current session, logs in with public_profile, and waits on
 * LoginCompleteSignal, which AuthCallBack or GetFaceBookIdAndSaveAtDisk sends once per attempt.
 * The Graph id is prefixed and passed, together with the access token, to the callback stored in
 * _setDiskCallBack. LoginV2 then asks LogInManager whether valid login info was saved.
 */
using System;
using System.Collections;
using Telranor;
using Telranor.Achievement;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Utl;
using UI;
using UnityEngine;
using Facebook.Unity;
using System.Collections.Generic;
using TORTEVIO;

namespace Api
{
	public class FaceBookManager : MonoBehaviour
	{
		private const string LoginCompleteSignal = "LoginCompleteSignal";

		private static FaceBookManager gInstance;

		/// <summary>
		/// Starts as a no-op, so invoking it before any LoginV2 call does nothing; each LoginV2
		/// call replaces it.
		/// </summary>
		private Action<string, string, string> _setDiskCallBack = (a, b, c) => { };

		public static FaceBookManager Instance
		{
			get
			{
				DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
				return gInstance;
			}
		}

		private void Awake()
		{
			DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
			gInstance = this;
			// Init completes asynchronously, and its callbacks SetInit and OnHideUnity only log.
			FB.Init(SetInit, OnHideUnity);
		}

		private void SetInit()
		{
			if (FB.IsLoggedIn)
			{
				Debug.Log("FB is logged in");
			}
			else
			{
				Debug.Log("FB is not logged in");
			}
		}

		private void OnHideUnity(bool isGameShown)
		{
			Debug.LogFormat("OnHideUnity isGameShown = {0}", isGameShown);
			if (isGameShown)
			{
				
			}
		}

		public class Result
		{
			public string id { get; set; }
			public string name { get; set; }
			public string email { get; set; }
		}
		
		/// <summary>
		/// Parses the Graph /me response and saves its e-mail to disk and G.EMail.
		/// HandleResultSignal is always sent, even for an empty response, so GetEmail never stays
		/// waiting.
		/// </summary>
		protected void HandleResult(IResult result)
		{
			if (!string.IsNullOrEmpty(result.RawResult))
			{
				Result userData = Melvania.Json.ToObject<Result>(result.RawResult);
				
				Disk.SetString("Email", userData.email);
				PlayerPrefs.Save();
				G.EMail = userData.email;
			}

			Process.SendSignal("HandleResultSignal");
		}

		/// <summary>
		/// Waits for the Graph call only when the SDK is initialized and logged in. Otherwise it
		/// goes straight to the three-frame wait and leaves G.EMail unchanged.
		/// </summary>
		public IEnumerator GetEmail(string endSignal)
		{
			if (FB.IsInitialized && FB.IsLoggedIn)
			{
				FB.API("/me?fields=id,name,email", HttpMethod.GET, HandleResult);
				yield return Wait.Signal("HandleResultSignal");
			}

			//Wait 3f 때문 이유을 모르겠다.
			for (int i = 0; i < 3; i++)
				yield return null;

			Process.SendSignal(endSignal);
		}

		/// <summary>
		/// Field names match the keys of the login RawResult JSON.
		/// </summary>
		private class LoginResult
		{
			public string expiration_timestamp = null;
			public string access_token = null;
			public string user_id = null;
			public string callback_id = null;
		}

		private class AccessTokenToIdResult
		{
			public string name = null;
			public string id = null;
		}

		/// <summary>
		/// Results reach the caller only through setDiskCallBack. If no valid login info ends up on
		/// disk, a login-init popup is requested.
		/// </summary>
		public IEnumerator LoginV2(Action<string, string, string> setDiskCallBack)
		{
			LogOutWhenLogIn();

			yield return Wait.Seconds(1f);
			List<string> permissions = new List<string>();
			permissions.Add("public_profile");

			_setDiskCallBack = setDiskCallBack;
			FB.LogInWithReadPermissions(permissions, AuthCallBack);

			yield return Wait.Signal(LoginCompleteSignal);

			if (!LogInManager.Instance.HasValidLogInInfoAtDisk())
			{
				Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.GoogleLoginInit));
			}
		}

		/// <summary>
		/// Exchanges the access token for the Graph user id, prefixes it with C.Game.IdPrefixes[1],
		/// and passes the id and token on. Parse failures and empty ids skip the callback, but
		/// LoginCompleteSignal is always sent so that LoginV2 resumes.
		/// </summary>
		IEnumerator GetFaceBookIdAndSaveAtDisk(LoginResult loginResult)
		{
			WWW www = new WWW(string.Format("https://graph.facebook.com/me?access_token={0}",
				loginResult.access_token));
			yield return www;

			try
			{
				AccessTokenToIdResult accessTokenToIdResult =
					Melvania.Json.ToObject<AccessTokenToIdResult>(www.text);
				if (!string.IsNullOrEmpty(accessTokenToIdResult.id) &&
				    accessTokenToIdResult.id.Length > 0)
				{
					string id = C.Game.IdPrefixes[1] + accessTokenToIdResult.id;
					string accessToken = loginResult.access_token;
					_setDiskCallBack(id, accessToken, string.Empty);
				}
			}
			catch (Exception)
			{
			}

			Process.SendSignal(LoginCompleteSignal);
		}

		/// <summary>
		/// sendProcessSignel stays true on every path except a successful parse, where
		/// GetFaceBookIdAndSaveAtDisk takes over sending the signal. This keeps LoginV2 from
		/// waiting forever or getting two signals.
		/// </summary>
		private void AuthCallBack(IResult result)
		{
			bool sendProcessSignel = true;
			if (result.Error == null)
			{
				if (FB.IsLoggedIn)
				{
					Debug.Log("FB is logged in");
					try
					{
						LoginResult loginResult = Melvania.Json.ToObject<LoginResult>(result.RawResult);
						StartCoroutine(GetFaceBookIdAndSaveAtDisk(loginResult));
						sendProcessSignel = false;
					}
					catch (Exception)
					{
					}
				}
				else
				{
					Debug.Log("FB is not logged in");
				}
			}
			else
			{
				Debug.Log(result.Error);
			}

			if (sendProcessSignel)
				Process.SendSignal(LoginCompleteSignal);
		}

		protected string LastResponse
		{
			get { return lastResponse; }
			set { lastResponse = value; }
		}

		private string lastResponse = string.Empty;

		private void DealWithFBMenus(bool isLoggedIn)
		{
			if (isLoggedIn)
			{
				
			}
		}
		/// <summary>
		/// Opens a fixed Facebook page in the browser without calling the SDK.
		/// </summary>
		public static void ActivateApp()
		{
			Application.OpenURL("https://www.facebook.com/example-game-page/");
		}
		
		// FB 한번이라도 호출 안하면 에러가 난다.
		public void LogOutWhenLogIn()
		{
			if (FB.IsLoggedIn)
			{
				FB.LogOut();				
			}
		}

		/// <summary>
		/// Reports readiness, keyed by this type, to the start-up process one frame after Start.
		/// </summary>
		private IEnumerator Start()
		{
			yield return null;
			Process.SendSignal<FaceBookManager>();
		}
	}
}
