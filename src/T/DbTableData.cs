/*
 * Holds server records and settings. ServerSecrets keys an access token by user id, and MsgPush
 * describes one push of a message item with a count and an hour window. ServerConfig gathers
 * version strings, rates, limits and seven MsgPush slots. It is refreshed from another instance by
 * AssignFromDocs, which takes every field, or by AssignFromTools, which keeps the current
 * ApkVersion.
 */
using UnityEngine.SceneManagement;
using T.Server;
using T.Bs;
using T.Guardian;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace T
{
	public sealed class ServerSecrets
	{
		public ServerSecrets()
		{
		}

		[Key]
		public string UserId { get; set; }
		public string GoogleAccessToken { get; set; }

		public void Assign(ServerSecrets rhs)
		{
			UserId = rhs.UserId;
			GoogleAccessToken = rhs.GoogleAccessToken;
		}
	}

	public class MsgPush
	{
		public MsgPush()
		{
			IsActive = false;
		}

		public bool IsActive { get; set; }
		public Server.Msg MsgType { get; set; }
		public Server.MsgPurpose MsgPurpose { get; set; }
		public Server.MsgExprirationKind MsgExprirationKind { get; set; }
		public int Count { get; set; }


		public const int BeginPush = 1;
		public const int EndPush = 7;
		public int BeginHour;
		public int EndHour;

		public void MakeDefaultInvalid()
		{
		}
	}

	public sealed class ServerConfig
	{
		public ServerConfig()
		{
			ApkVersion = "1.6.620";
			TestApkVersion = "1.6.710";
			ImageCDNId = "SomeWord";
			YggdrasilRate = 5;
			GuardianSoulRate = 50;
			MaxConvertFruitCount = 3;
			MaxExtractionCount = 3;
			MultipleRebirthRuby = 500;

			// Always makes seven slots, each a new inactive MsgPush, so no slot is null after
			// construction.
			MsgPushs = new MsgPush[7];
			for (int i = 0; i < MsgPushs.Length; i++)
			{
				MsgPushs[i] = new MsgPush();
			}
		}
		public string ApkVersion;
		public string TestApkVersion;
		public string ImageCDNId;
		public int YggdrasilRate;
		public int GuardianSoulRate;
		public int MaxConvertFruitCount;
		public int MaxExtractionCount;
		public int MultipleRebirthRuby;
		public MsgPush[] MsgPushs;

		/// <summary>
		/// Lifts hours past midnight when a window wraps: with min 22 and max 4, hour 2 becomes 26
		/// and hour 23 stays 23, so both compare in order. With min 9 and max 18, the hour comes
		/// back unchanged.
		/// </summary>
		static int HourAdjust(int hour, int min, int max)
		{
			if (min <= max)
				return hour;

			if (hour <= max)
				return hour + 24;

			return hour;
		}

		public void TakePushItem(Ud.Server serverUd)
		{
		}

		public void AssignFromDocs(ServerConfig config)
		{
			ApkVersion = config.ApkVersion;
			TestApkVersion = config.TestApkVersion;
			ImageCDNId = config.ImageCDNId;
			YggdrasilRate = config.YggdrasilRate;
			GuardianSoulRate = config.GuardianSoulRate;
			MaxConvertFruitCount = config.MaxConvertFruitCount;
			MaxExtractionCount = config.MaxExtractionCount;
			MultipleRebirthRuby = config.MultipleRebirthRuby;
			// Takes the other config's array itself, so both configs share the same MsgPush
			// objects afterward.
			MsgPushs = config.MsgPushs;
		}

		public void AssignFromTools(ServerConfig config)
		{
			TestApkVersion = config.TestApkVersion;
			ImageCDNId = config.ImageCDNId;
			YggdrasilRate = config.YggdrasilRate;
			GuardianSoulRate = config.GuardianSoulRate;
			MaxConvertFruitCount = config.MaxConvertFruitCount;
			MaxExtractionCount = config.MaxExtractionCount;
			MultipleRebirthRuby = config.MultipleRebirthRuby;
			MsgPushs = config.MsgPushs;
		}
	}
}
