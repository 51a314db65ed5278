/*
 * Asset bundle load states: None is -1, then Loading 0, LoadComplete 1 and LoadFail 2.
 */
namespace TORTEVIO.K {
	public class AssetBundleState {
		public enum E {
			None = -1,
			/// <summary>
			/// 로딩 중
			/// </summary>
			Loading,

			/// <summary>
			/// 로딩 완료
			/// </summary>
			LoadComplete,

			/// <summary>
			/// 로딩 실패
			/// </summary>
			LoadFail,
		}
	}
}
