using System.Text;

using UnityEngine;

using Sc = System.Collections;
using Sd = System.Diagnostics;
using Sg = System.Collections.Generic;
using St = System.Threading;
using Su = System.Reflection;
using Su2	= System.Runtime;
using Sx = System.Text;

namespace Utl
{
	/// <summary>
	/// IO Helper
	/// </summary>
	public class IO
	{
		/// <summary>
		/// 파일 Content를 Sync로 읽어들인다.
		/// </summary>
		public static WWW SyncReadStreamAsset( string filePathFromStreamingAssetsFolder )
		{
			StringBuilder builder = new StringBuilder();
			if ( Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor
				|| Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer
				|| Application.platform == RuntimePlatform.LinuxPlayer )
				builder.Append("file://");
			builder.Append(Application.streamingAssetsPath + "/" + filePathFromStreamingAssetsFolder);

			WWW www = new WWW(builder.ToString());

			// Spins on isDone without yielding, so the calling thread is held until the request
			// completes.
			while ( !www.isDone )
			{
			}

			return www;
		}
	}
}
