using UnityEngine;

namespace TORTEVIO.UI
{
	/// <summary>
	/// T4를 통해 Visual Studio에서 자동 생성한 파일입니다.
	/// Prefab에 속성 수정사항이 있다면, 다시 빌드하여 속성을 파일 및 프리팹에 적용할 수 있습니다.
	/// </summary>
	public abstract class SIAct_AutoGen
	{
		
	}
}
