using UnityEngine;
using Newtonsoft.Json.Linq;
using T;

namespace Melvania.Game
{
	public sealed partial class F
	{
		// 넘버값 -> 메인 우우측 버튼 배치 설정
		// index : 버튼 우선 순위, isView : 보기여부 반환
		public static int MainUIRightBtnViewAndPosition( RightBtnKind kind, ref bool isView )
		{
			switch ( kind )
			{
				case RightBtnKind.GoogleBtn:

				isView = true;
				int googleIndex = 0;
				if ( IsKOR() == true )
				{
					googleIndex = 0;
				}
				else
				{
					googleIndex = 1;
				}
				return googleIndex;

				case RightBtnKind.NaverCafe:
				T.Ud.Server server = UserData.Instance.ServerValue;
				isView = ( IsKOR() == true ); // 한국어 제공 일경우
				return 0;

				case RightBtnKind.FreeAdsBtn:

				isView = true;
				int freeAdsIndex = 0;

				// isView was just set to true, so only the first branch of each inner check runs:
				// 0 for Korean, 1 otherwise.
				if ( IsKOR() == true )
				{
					if ( isView == true )
					{
						// 구글 보기, 인디번 보기, 프리애즈 보기
						freeAdsIndex = 0;
					}
					else
					{
						freeAdsIndex = 1;
					}
				}
				else
				{
					if ( isView == true )
					{
						// 프리애즈 보기
						freeAdsIndex = 1;
					}
					else
					{
						freeAdsIndex = 2;
					}
				}
				return freeAdsIndex;
			}

			return 0;
		}
	}
}
