/*
 * Saves global and user data to disk and flushes PlayerPrefs when the application quits, and
 * defines the login providers the game distinguishes.
 */
using Bs = Melvania;
using T = T;
using Api = Api;
using E = E;

namespace Api
{
    public sealed class Game
    {

        public static void OnApplicationQuite()
        {
            Utl.BsData.SaveAllGlobalAtDisk();
            Utl.BsData.SaveAllUserDataAtDisk();
            UnityEngine.PlayerPrefs.Save();
        }




        public enum LogInType
        {
            None,
            FaceBook,
            Google,
            Guest,

            GameCenter,

            Twitter,
        }
    }
}
