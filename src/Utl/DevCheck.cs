using UnityEngine;

namespace Utl
{
	/// <summary>
	/// 개발중 확인용으로만 사용할 곳에는 무조건 F를 붙이세요.
	/// </summary>
	public sealed class F
	{
		/// <summary>
		/// 안쓰기로함
		/// </summary>
		public static void NoUse (object obj)
		{
		}
	}
	
	/// <summary>
	/// These assertion methods have empty bodies and check nothing.
	/// </summary>
	public sealed class DevCheck
	{
		public static void AssertSingtonInstanceMustBeNull<T> (T instance) where T : MonoBehaviour
		{
		}
		
		public static void AssertSingtonInstanceMustBeInitialized<T> (T instance) where T : MonoBehaviour
		{
		}
		
		public static void AssertNotExisetInstance<T> (T instance) where T : class
		{
		}
	}
}
