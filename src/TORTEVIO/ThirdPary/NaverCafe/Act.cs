/*
 * Static entry points to the Naver Cafe SDK's GLink singleton: setting the channel code, and
 * opening the cafe home, an article by number, or a post composer with an image path. Each opening
 * call runs GameManager.DelayPauseWindowThreeMinute first.
 */
using UnityEngine;

namespace TORTEVIO.ThirdPary.NaverCafe
{
	public sealed class Act
	{
		public static void SetChannelCode()
		{
			GLink.sharedInstance().setChannelCode("en");
		}

		public static void ExecuteHome()
		{
			GameManager.DelayPauseWindowThreeMinute();
			GLink.sharedInstance().executeHome();
		}

		public static void ExecuteArticle(int pageNumber)
		{
			GameManager.DelayPauseWindowThreeMinute();
			GLink.sharedInstance().executeArticle(pageNumber);
		}

		public static void ExecuteArticlePostWithImage(string path)
		{
			GameManager.DelayPauseWindowThreeMinute();
			GLink.sharedInstance().executeArticlePostWithImage(10, "스크린샷!!", "제 점수는요~", path);
		}
	}
}
