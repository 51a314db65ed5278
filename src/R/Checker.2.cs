namespace R
{
	/// <summary>
	/// Validation hooks. Both currently do nothing.
	/// </summary>
	public class Checker
	{

		/// <summary>
		/// 시작시에 바로 체크가 가능한 검수를 한다.
		/// </summary>
		public static void ValidCheckWhenGameStart()
		{
		}

		/// <summary>
		/// 리소스 교체를 마친후에 하는 검수
		/// </summary>
		public static void ValidCheckWhenResourceComplete()
		{
		}
	}
}
