namespace T
{
	/// <summary>
	/// Result codes for feature checks; failures sit at -1000 and up, counted by one per reason.
	/// </summary>
	public sealed class Result
	{
		/// <summary>
		/// 장비 관련 제작 결과
		/// </summary>
		public enum Equip
		{
			#region Fail
			Fail_NotDefined = -1000,
			#endregion
			/// <summary>
			/// Success here is -999, not 0, so callers cannot test Equip results with a sign or
			/// zero check.
			/// </summary>
			Success = -999,
		}

		/// <summary>
		/// 플레이어 익스피리언스 성장 가능 확인
		/// </summary>
		public enum Master
		{
			#region Fail
			Fail_NotDefined = -1000,
			Fail_CanTDamageToEnemy = -999,
			Fail_UsingAutoHunt = -998,
			Fail_UsingPushBuff = -997,
			Fail_AnynotOpenSkill = -996,
			Fail_CanUseAllSkill = -995,
			Fail_NotInitInstance = -994,
			#endregion
			/// <summary>
			/// Master and Gurdian use 0 for success, with every failure negative.
			/// </summary>
			Success = 0,
		}

		/// <summary>
		/// 가디언 성장 가능 확인
		/// </summary>
		public enum Gurdian
		{
			#region Fail
			Fail_NotDefined = -1000,
			Fail_AllGuardiansAwakenHighestGrade = -999,
			Fail_NotInitInstance = -998,
			#endregion
			Success = 0,
		}

		public enum Storage
		{
			#region Fail
			Fail_NotDefined = -1000,
			Fail_InvaildStorageItemType = -999,
			Fail_NotEnoughGold = -998,
			Fail_NotEnoughRuby = -997,
			Fail_NotEnoughFreeItem = -996,
			/// <summary>
			/// Storage success is -995, placed inside the Fail region, so it must be compared by
			/// name, not by sign.
			/// </summary>
			Success = -995,
			#endregion
		}
	}
}
