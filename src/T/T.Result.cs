/*
 * Result codes for four operations, each an enum nested in sealed Result. Every failure is
 * negative, and a value means something only within its own enum.
 */
namespace T
{
    public sealed class Result
    {
        public enum Storage
        {
            Fail_NotDefined = -1000,
            Fail_InvaildStorageItemType = -999,
            Fail_NotEnoughGold = -998,
            Fail_NotEnoughRuby = -997,
            Fail_NotEnoughFreeItem = -996,
            /// <summary>
            /// Success is -995, not 0, so a sign or zero test would treat every Storage result as
            /// failure.
            /// </summary>
            Success = -995,
        }

        public enum Equip
        {
            Fail_NotDefined = -1000,
            /// <summary>
            /// -999 means success here but Fail_AllGuardiansAwakenHighestGrade in Gurdian, so codes
            /// must not be compared across enums.
            /// </summary>
            Success = -999,
        }

        public enum Gurdian
        {
            Fail_NotDefined = -1000,
            Fail_AllGuardiansAwakenHighestGrade = -999,
            Fail_NotInitInstance = -998,
            Success = 0,
        }

        public enum Master
        {
            Fail_NotDefined = -1000,
            Fail_CanTDamageToEnemy = -999,
            Fail_UsingAutoHunt = -998,
            Fail_UsingPushBuff = -997,
            Fail_AnynotOpenSkill = -996,
            Fail_CanUseAllSkill = -995,
            Fail_NotInitInstance = -994,
            Success = 0,
        }
    }
}
