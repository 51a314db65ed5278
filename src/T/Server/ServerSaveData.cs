/*
 * Holds the server-side part of one player's save as public fields. These cover map progress,
 * achievements and missions, per-guardian arrays, relics, storage and currencies, party, costumes
 * and reprint state.
 */
using Newtonsoft.Json;
using T.Guardian;

namespace T.Server
{
    public sealed class ServerSaveData
    {
        /// <summary>
        /// Scalar fields start at -1, so a value never set can be told apart from a real zero.
        /// Newtonsoft.Json keeps this starting value when a JSON object lacks the member.
        /// </summary>
        public int MapCurrentStage = -1;

        /// <summary>
        /// Every array here starts null, so reading its Length or an element before it is assigned
        /// throws NullReferenceException.
        /// </summary>
        public bool[] AchievementsMissionComplete;
        public int[] AchievementsAchievementStep;
        public long[] EventAchievementsCount;
        public int[] EventAchievementsStep;
        public int[] ChallengeMissionCount;
        public int[] ChallengeMissionStep;

        public int[] GuardiansRank;
        public int[] GuardiansMagicStoneId;
        public bool[] GuardiansIsOpen;
        public int[] GuardiansHaveCostume_1;
        public int[] GuardiansHaveCostume_2;
        public int[] GuardiansRebirthExp;
        public int[] GuardiansRebirthLevel;
        public int[] GuardiansTranscendenceGrade;
        public int[] GuardiansSubStoryRead;
        public int[] GuardiansBossKillCount;

        /// <summary>
        /// Unlike the scalars around them, these two have no initializer, so they start at 0 and
        /// false.
        /// </summary>
        public int MapGuardianBoss;
        public bool MapIsAwakenGuardianBossStage;

        public int MasterHaveCostume1 =-1;
        public int MasterHaveCostume2 =-1;

        public int[] RelicsLevel;

        public int MagicStickLevel = -1;
        public int MagicStickSkill = -1;

        public int GoldStorageLevel = -1;
        public int StorageRuby = -1;
        public int StoragePayedRuby = -1;
        public int StorageVenus = -1;

        public int StorageCurrentInventorySize = -1;
        public int[] StorageInventory;
        public int[] StorageSealedInventory;
        public int[] StorageOwnStoreItem;

        public int LobbyBg = -1;
        public GuardianType[] PartyMember;
        public int[] EquipSkillStone;

        public int StorageFruit = -1;
        public int[] SkillStorageInventory;

        public long[] CostumeInfo1;
        public long[] CostumeInfo2;
        public long[] CostumeInfo3;
        public int[] CostumeBg;

        public int ReprintKey = -1;
        public int ReprintMoney = -1;
        public int[] ReprintInfos;
        public int[] ReprintRewards;
        public int ReprintShopInfo = -1;
    }
}
