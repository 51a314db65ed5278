/*
 * Loads a file from the streaming assets folder synchronously and hands the finished request back
 * to the caller, who reads its data or error from it.
 */
using UnityEngine;
using System.Text;

namespace Utl
{
    public class IO
    {
        public static WWW SyncReadStreamAsset(string filePathFromStreamingAssetsFolder)
        {
            StringBuilder filePath = new StringBuilder();

            if (Application.platform == RuntimePlatform.WindowsEditor
                || Application.platform == RuntimePlatform.OSXEditor
                || Application.platform == RuntimePlatform.WindowsPlayer
                || Application.platform == RuntimePlatform.OSXPlayer
                || Application.platform == RuntimePlatform.LinuxPlayer
                || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                filePath.Append("file://");
            }

            filePath.Append(Application.streamingAssetsPath + "/" + filePathFromStreamingAssetsFolder);

            // The loop below spins until isDone, blocking the calling thread for the whole load.
            WWW www = new WWW(filePath.ToString());

            // WWW 다운로드
            do { } while (!www.isDone);

            return www;
        }
    }
}
