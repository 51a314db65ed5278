/*
 * Defines login kinds and, on quit, writes global and user data to disk, then flushes PlayerPrefs.
 */
using UnityEngine;

namespace Api
{
	public sealed class Game
	{
		public enum LogInType : int
		{
			None = 0,
			FaceBook = 1,
			Google = 2,
			Guest = 3,
			GameCenter = 4,
		}

		public static void OnApplicationQuite()
		{
			// 현재 모든 데이터를 백업
			Utl.BsData.SaveAllGlobalAtDisk();
			Utl.BsData.SaveAllUserDataAtDisk();
			PlayerPrefs.Save();
		}
	}
}
