/*
 * Copies player progress between the local data objects and one ServerSaveData record, in both
 * directions. MakeServerSaveData fills a section only when its source is not null, leaving the
 * other sections as the new record holds them. SetMakeServerSaveData reverses the copy section by
 * section and skips any section whose target or array is null, and most scalars holding -1. Both
 * sides share the same layouts and the same skipped achievement types. Arrays are indexed by enum
 * ordinal or by 1-based guardian and season numbers, so a change on one side must be made on the
 * other.
 */
using System.CodeDom.Compiler;
using T.Db;
using T.Master;
using T.Server;
using T.Guardian;

namespace Melvania
{
	public sealed partial class Ask
	{
		public static partial class Server
		{
			/// <summary>
			/// Builds a fresh record on each call; the local objects are only read.
			/// </summary>
			public static T.Server.ServerSaveData MakeServerSaveData(T.Ud.Achievements achievementsUd, T.Ud.Guardians guardiansUd, T.Ud.Map mapUd, T.Ud.Master masterUd, T.Ud.Relics relicsUd, T.Ud.Storage storageUd, T.Ud.SkillStorage skillStorageUd, T.Ud.CostumeState costumeStateUd, T.Ud.Reprint reprintUd)
			{
				var serverSaveData = new ServerSaveData();

				//업적 ( )
                if (achievementsUd != null)
                {
	                // Lengths come from the enum Count members, so each position is an enum
	                // ordinal; reordering or inserting members changes which entry a saved
	                // position means.
	                serverSaveData.AchievementsMissionComplete = new bool[(int)T.Achievement.MissionType.Count];
	                serverSaveData.AchievementsAchievementStep = new int[(int)T.Achievement.AchievementType.Count];
	                serverSaveData.EventAchievementsCount = new long[(int)T.Achievement.EventAchievementType.Count];
	                serverSaveData.EventAchievementsStep  = new int[(int)T.Achievement.EventAchievementType.Count];
                    serverSaveData.ChallengeMissionCount = new int[(int)T.Achievement.ChallengeMissionType.Count];
                    serverSaveData.ChallengeMissionStep = new int[(int)T.Achievement.ChallengeMissionType.Count];
                    for (int idx = 0; idx < serverSaveData.AchievementsMissionComplete.Length; idx++)
	                {
		                serverSaveData.AchievementsMissionComplete[idx] = achievementsUd.GetMissionComplete(idx);
	                }
	                for (int idx = 0; idx < serverSaveData.AchievementsAchievementStep.Length; idx++)
	                {
		                serverSaveData.AchievementsAchievementStep[idx] = achievementsUd.GetAchievementStep(idx);
	                }
	                for (int idx = 0; idx < serverSaveData.EventAchievementsCount.Length; idx++)
	                {
		                var type = (T.Achievement.EventAchievementType)idx;
		                // These two event types are never saved, so they keep the array default of
		                // 0; the restore loop skips the same two.
		                switch (type)
		                {
			                case T.Achievement.EventAchievementType.루티에_레벨업_20회_달성:
			                case T.Achievement.EventAchievementType.가디언_레벨업_20회_달성: continue;
		                }

		                // The array position is the enum ordinal, while the achievements object is
		                // keyed by the index this call returns; restore uses the same mapping.
		                var eventkey = Ask.Achievement.GetEventAchievementIndex(type);

						serverSaveData.EventAchievementsCount[idx] = achievementsUd.GetEventAchievementCount(eventkey);
	                }
	                // Steps are saved for every event type, including the two whose counts are
	                // skipped.
	                for (int idx = 0; idx < serverSaveData.EventAchievementsStep.Length; idx++)
	                {
		                var type = (T.Achievement.EventAchievementType)idx;
		                var eventkey = Ask.Achievement.GetEventAchievementIndex(type);

						serverSaveData.EventAchievementsStep[idx] = achievementsUd.GetEventAchievementStep(eventkey);
	                }
                    for (int idx = 0; idx < serverSaveData.ChallengeMissionCount.Length; idx++)
                    {
	                    // Counts for these five challenge types stay 0 in the record and are not
	                    // restored, but their steps are still saved below.
	                    switch ((T.Achievement.ChallengeMissionType)idx)
	                    {
		                    case T.Achievement.ChallengeMissionType.한_스테이지_나자르_10회_처치:
		                    case T.Achievement.ChallengeMissionType.한_스테이지_나자르_25회_처치:
		                    case T.Achievement.ChallengeMissionType.한_스테이지_나자르_50회_처치:
		                    case T.Achievement.ChallengeMissionType.일반_몬스터_처치:
		                    case T.Achievement.ChallengeMissionType.보스_몬스터_처치:
			                    continue;
	                    }
	                    serverSaveData.ChallengeMissionCount[idx] = achievementsUd.GetChallengeMissionCount(idx);
                    }
                    for (int idx = 0; idx < serverSaveData.ChallengeMissionStep.Length; idx++)
                    {
	                    serverSaveData.ChallengeMissionStep[idx] = achievementsUd.GetChallengeMissionStep(idx);
                    }
                }
                if (guardiansUd != null)
				{
					// Guardian arrays hold Count + 1 entries because guardians are numbered from
					// 1; position 0 keeps its default.
					serverSaveData.GuardiansRank = new int[C.Guardian.Count + 1];
					serverSaveData.GuardiansMagicStoneId = new int[C.Guardian.Count + 1];
					serverSaveData.GuardiansIsOpen = new bool[C.Guardian.Count + 1];
					serverSaveData.GuardiansHaveCostume_1 = new int[C.Guardian.Count + 1];
					serverSaveData.GuardiansHaveCostume_2 = new int[C.Guardian.Count + 1];
					serverSaveData.GuardiansRebirthExp = new int[C.Guardian.Count + 1];
					serverSaveData.GuardiansRebirthLevel = new int[C.Guardian.Count + 1];
					serverSaveData.GuardiansTranscendenceGrade = new int[C.Guardian.Count + 1];
					serverSaveData.GuardiansSubStoryRead = new int[C.Guardian.Count + 1];
					serverSaveData.GuardiansBossKillCount = new int[C.Guardian.Count + 1];
					for (int idx = 1; idx < C.Guardian.Count + 1; idx++)
					{
						// Rank is stored as the integer value of the grade and cast back to Grade
						// on restore.
						serverSaveData.GuardiansRank[idx] = (int)guardiansUd.GetRank(idx);
						serverSaveData.GuardiansMagicStoneId[idx] = guardiansUd.GetMagicStoneId(idx);
						serverSaveData.GuardiansIsOpen[idx] = guardiansUd.GetIsOpen(idx);
						serverSaveData.GuardiansHaveCostume_1[idx] = guardiansUd.GetHaveCostume_1(idx);
						serverSaveData.GuardiansHaveCostume_2[idx] = guardiansUd.GetHaveCostume_2(idx);
						serverSaveData.GuardiansRebirthExp[idx] = guardiansUd.GetRebirthExp(idx);
						serverSaveData.GuardiansRebirthLevel[idx] = guardiansUd.GetRebirthLevel(idx);
						serverSaveData.GuardiansTranscendenceGrade[idx] = guardiansUd.GetTranscendenceGrade(idx);
						serverSaveData.GuardiansSubStoryRead[idx] = guardiansUd.GetSubStoryRead(idx);
						serverSaveData.GuardiansBossKillCount[idx] = guardiansUd.GetBossKillCount(idx);
					}
				}
                if (mapUd != null)
				{
					serverSaveData.MapCurrentStage = mapUd.CurrentStage;
					// The boss is stored as its enum integer; on restore 0 means keep the current
					// boss.
					serverSaveData.MapGuardianBoss = (int)mapUd.GuardianBoss;
					serverSaveData.MapIsAwakenGuardianBossStage = mapUd.IsAwakenGuardianBossStage;
				}
                if (masterUd != null)
				{
					serverSaveData.MagicStickLevel = masterUd.MagicStickLevel;
					serverSaveData.MagicStickSkill = masterUd.MagicStickSkill;

					serverSaveData.MasterHaveCostume1 = masterUd.HaveCostume1;
					serverSaveData.MasterHaveCostume2 = masterUd.HaveCostume2;

					serverSaveData.LobbyBg = masterUd.LobbyBg;
				}

                if (relicsUd != null)
                {
					// The relic count is the literal 43 here, while restore loops over whatever
					// length the record carries.
					serverSaveData.RelicsLevel = new int[43];
					for (int idx = 0; idx < serverSaveData.RelicsLevel.Length; idx++)
					{
						serverSaveData.RelicsLevel[idx] = relicsUd.GetLevel(idx);
					}
				}

                if (storageUd != null)
				{
					serverSaveData.GoldStorageLevel = storageUd.GoldStorageLevel;
					serverSaveData.StorageRuby = storageUd.Ruby;
					serverSaveData.StoragePayedRuby = storageUd.PayedRuby;
					serverSaveData.StorageVenus = storageUd.Venus;
					serverSaveData.StorageCurrentInventorySize = storageUd.CurrentInventorySize;
					serverSaveData.StorageFruit = storageUd.Fruit;
					
					{
						// Sizes come from the C.Inventory and C.Master constants, not from
						// CurrentInventorySize, so every slot up to the constant is saved.
						serverSaveData.StorageInventory = new int[C.Inventory.InventoryCount];
					    for (int idx = 0; idx < serverSaveData.StorageInventory.Length; idx++)
					    {
						    serverSaveData.StorageInventory[idx] = storageUd.GetInventory(idx);
					    }

					    serverSaveData.StorageSealedInventory = new int[C.Inventory.SealedInventoryCount];
					    for (int idx = 0; idx < serverSaveData.StorageSealedInventory.Length; idx++)
					    {
						    serverSaveData.StorageSealedInventory[idx] = storageUd.GetSealedInventory(idx);
					    }

					    serverSaveData.StorageOwnStoreItem = new int[C.Master.StoreOwnCount];
					    for (int idx = 0; idx < serverSaveData.StorageOwnStoreItem.Length; idx++)
					    {
						    serverSaveData.StorageOwnStoreItem[idx] = storageUd.GetOwnStoreItem(idx);
					    }
				    }
				}

				if (skillStorageUd != null)
				{
					// PartyMember and EquipSkillStone share PartyMemberCount: one equipped stone
					// per party position.
					serverSaveData.PartyMember = new GuardianType[C.SkillStone.PartyMemberCount];
					for (int idx = 0; idx < serverSaveData.PartyMember.Length; idx++)
					{
						serverSaveData.PartyMember[idx] = skillStorageUd.GetPartyMember(idx);
					}

					serverSaveData.EquipSkillStone = new int[C.SkillStone.PartyMemberCount];
					for (int idx = 0; idx < serverSaveData.EquipSkillStone.Length; idx++)
					{
						serverSaveData.EquipSkillStone[idx] = skillStorageUd.GetEquipSkillStone(idx);
					}

					serverSaveData.SkillStorageInventory = new int[C.SkillStone.InventoryCount];
					for (int idx = 0; idx < serverSaveData.SkillStorageInventory.Length; idx++)
					{
						serverSaveData.SkillStorageInventory[idx] = skillStorageUd.GetInventory(idx);
					}
				}

				if (costumeStateUd != null)
				{
					// Each guardian has three costume info longs, read by slot 0, 1 and 2 into
					// three parallel arrays, plus one background value.
					serverSaveData.CostumeInfo1 = new long[C.Guardian.Count + 1];
					serverSaveData.CostumeInfo2 = new long[C.Guardian.Count + 1];
					serverSaveData.CostumeInfo3 = new long[C.Guardian.Count + 1];
					serverSaveData.CostumeBg = new int[C.Guardian.Count + 1];
					for (int idx = 1; idx < C.Guardian.Count + 1; idx++)
					{
						serverSaveData.CostumeInfo1[idx] = costumeStateUd.GetCostumeInfo(idx, 0);
						serverSaveData.CostumeInfo2[idx] = costumeStateUd.GetCostumeInfo(idx, 1);
						serverSaveData.CostumeInfo3[idx] = costumeStateUd.GetCostumeInfo(idx, 2);
						serverSaveData.CostumeBg[idx] = costumeStateUd.GetCostumeBg(idx);
					}
				}
				
				if (reprintUd != null)
				{
					serverSaveData.ReprintKey = reprintUd.ReprintKey;
					serverSaveData.ReprintMoney = reprintUd.ReprintMoney;
					serverSaveData.ReprintShopInfo = reprintUd.ReprintShopInfo;

					// Season arrays are 1-based like the guardian arrays, so position 0 stays
					// unused.
					serverSaveData.ReprintInfos = new int[C.SeasonReprint.Count + 1];
					for (int idx = 1; idx < C.SeasonReprint.Count + 1; idx++)
					{
						serverSaveData.ReprintInfos[idx] = reprintUd.GetReprintSeasonInfo(idx);
					}

					serverSaveData.ReprintRewards = new int[C.SeasonReprint.Count + 1];
					for (int idx = 1; idx < C.SeasonReprint.Count + 1; idx++)
					{
						serverSaveData.ReprintRewards[idx] = reprintUd.GetReprintSeasonReward(idx);
					}
				}

				return serverSaveData;
			}

			
            /// <summary>
            /// A null record changes nothing. Each section runs only when its target is not null,
            /// and array sections also need the record's array, so a partial record updates only
            /// what it carries.
            /// </summary>
            public static void SetMakeServerSaveData(T.Server.ServerSaveData data, T.Ud.Achievements achievementsUd, T.Ud.Guardians guardiansUd, T.Ud.Map mapUd, T.Ud.Master masterUd, T.Ud.Relics relicsUd, T.Ud.Storage storageUd, T.Ud.SkillStorage skillStorageUd, T.Ud.CostumeState costumeStateUd, T.Ud.Reprint reprintUd)
            {
	            if (data == null)
	            {
		            return;
	            }
              	//업적 ( )
                if (achievementsUd != null)
                {
	                // Achievement arrays are looped over the record's own length, so the setters
	                // receive as many positions as the record has.
	                if (data.AchievementsMissionComplete != null)
	                {
		                for (int idx = 0; idx < data.AchievementsMissionComplete.Length; idx++)
		                {
			                achievementsUd.SetMissionComplete(idx, data.AchievementsMissionComplete[idx]);
		                }
	                }
	                
	                if (data.AchievementsAchievementStep != null)
	                {
		                for (int idx = 0; idx < data.AchievementsAchievementStep.Length; idx++)
		                {
			                achievementsUd.SetAchievementStep(idx, data.AchievementsAchievementStep[idx]);
		                }
	                }
	                
	                if (data.EventAchievementsCount != null)
	                {
		                for (int idx = 0; idx < data.EventAchievementsCount.Length; idx++)
		                {
			                var type = (T.Achievement.EventAchievementType)idx;
			                // Must match the skip list in MakeServerSaveData, or the zeros saved
			                // for these types would overwrite the local counts.
			                switch (type)
			                {
				                case T.Achievement.EventAchievementType.루티에_레벨업_20회_달성:
				                case T.Achievement.EventAchievementType.가디언_레벨업_20회_달성: continue;
			                }

			                var eventkey = Ask.Achievement.GetEventAchievementIndex(type);
			                
			                achievementsUd.SetEventAchievementCount(eventkey, data.EventAchievementsCount[idx]);
		                }
	                }
	                
	                if (data.EventAchievementsStep != null)
	                {
		                for (int idx = 0; idx < data.EventAchievementsStep.Length; idx++)
		                {
			                var type = (T.Achievement.EventAchievementType)idx;
			                var eventkey = Ask.Achievement.GetEventAchievementIndex(type);
			                
			                achievementsUd.SetEventAchievementStep(eventkey, data.EventAchievementsStep[idx]);
		                }
	                }
	                
	                if (data.ChallengeMissionCount != null)
	                {
		                for (int idx = 0; idx < data.ChallengeMissionCount.Length; idx++)
		                {
			                // Same five types as on the save side, so their local counts survive a
			                // restore.
			                switch ((T.Achievement.ChallengeMissionType)idx)
			                {
				                case T.Achievement.ChallengeMissionType.한_스테이지_나자르_10회_처치:
				                case T.Achievement.ChallengeMissionType.한_스테이지_나자르_25회_처치:
				                case T.Achievement.ChallengeMissionType.한_스테이지_나자르_50회_처치:
				                case T.Achievement.ChallengeMissionType.일반_몬스터_처치:
				                case T.Achievement.ChallengeMissionType.보스_몬스터_처치:
					                continue;
			                }
			                achievementsUd.SetChallengeMissionCount(idx, data.ChallengeMissionCount[idx]);
		                }
	                }
	                
	                if (data.ChallengeMissionStep != null)
	                {
		                for (int idx = 0; idx < data.ChallengeMissionStep.Length; idx++)
		                {
			                achievementsUd.SetChallengeMissionStep(idx, data.ChallengeMissionStep[idx]);
		                }
	                }
                    
                }
                
				// Loops over the local guardian count and checks each array's length, so a shorter
				// array restores only the guardians it covers and the rest keep their values.
				if (guardiansUd != null)
				{
					for(int idx = 1; idx < C.Guardian.Count + 1; idx++)
					{
						if(data.GuardiansRank != null && idx < data.GuardiansRank.Length)
						{
							// The saved integer is cast back to Grade as it stands.
							guardiansUd.SetRank(idx, (T.Guardian.Grade)data.GuardiansRank[idx]);
						}
						if (data.GuardiansMagicStoneId != null && idx < data.GuardiansMagicStoneId.Length)
						{
							guardiansUd.SetMagicStoneId(idx, data.GuardiansMagicStoneId[idx]);
						}
						if (data.GuardiansIsOpen != null && idx < data.GuardiansIsOpen.Length)
						{
							guardiansUd.SetIsOpen(idx, data.GuardiansIsOpen[idx]);
						}
						if (data.GuardiansHaveCostume_1 != null && idx < data.GuardiansHaveCostume_1.Length)
						{
							guardiansUd.SetHaveCostume_1(idx, data.GuardiansHaveCostume_1[idx]);
						}
						if (data.GuardiansHaveCostume_2 != null && idx < data.GuardiansHaveCostume_2.Length)
						{
							guardiansUd.SetHaveCostume_2(idx, data.GuardiansHaveCostume_2[idx]);
						}
						if (data.GuardiansRebirthExp != null && idx < data.GuardiansRebirthExp.Length)
						{
							guardiansUd.SetRebirthExp(idx, data.GuardiansRebirthExp[idx]);
						}
						if (data.GuardiansRebirthLevel != null && idx < data.GuardiansRebirthLevel.Length)
						{
							guardiansUd.SetRebirthLevel(idx, data.GuardiansRebirthLevel[idx]);
						}
						if (data.GuardiansTranscendenceGrade != null && idx < data.GuardiansTranscendenceGrade.Length)
						{
							guardiansUd.SetTranscendenceGrade(idx, data.GuardiansTranscendenceGrade[idx]);
						}
						if (data.GuardiansSubStoryRead != null && idx < data.GuardiansSubStoryRead.Length)
						{
							guardiansUd.SetSubStoryRead(idx, data.GuardiansSubStoryRead[idx]);
						}
						if (data.GuardiansBossKillCount != null && idx < data.GuardiansBossKillCount.Length)
						{
							guardiansUd.SetBossKillCount(idx, data.GuardiansBossKillCount[idx]);
						}
					}
				}
				if (mapUd != null)
				{
					// -1 in a scalar means keep the local value; the master and storage scalars
					// below follow the same rule.
					if(data.MapCurrentStage != -1)
					{
						mapUd.CurrentStage = data.MapCurrentStage;
					}
					// For the boss, 0 rather than -1 means keep the current value.
					if (data.MapGuardianBoss != 0)
					{
						mapUd.GuardianBoss = (T.Guardian.GuardianType)data.MapGuardianBoss;
					}

					// The flag has no skip value and is always copied.
					mapUd.IsAwakenGuardianBossStage = data.MapIsAwakenGuardianBossStage;
				}
				if (masterUd != null)
				{
					if (data.MagicStickLevel != -1)
					{
						masterUd.MagicStickLevel = data.MagicStickLevel;
					}
					if (data.MagicStickSkill != -1)
					{
						masterUd.MagicStickSkill = data.MagicStickSkill;
					}
					if (data.MasterHaveCostume1 != -1)
					{
						masterUd.HaveCostume1 = data.MasterHaveCostume1;
					}
					if (data.MasterHaveCostume2 != -1)
					{
						masterUd.HaveCostume2 = data.MasterHaveCostume2;
					}
					if (data.LobbyBg != -1)
					{
						masterUd.LobbyBg = data.LobbyBg;
					}
				}
				if (relicsUd != null)
				{
					if (data.RelicsLevel != null)
					{
						// Relic levels restore by the record's length, so 43 saved entries set
						// positions 0 to 42.
						for (int idx = 0; idx < data.RelicsLevel.Length; idx++)
						{
							relicsUd.SetLevel(idx, data.RelicsLevel[idx]);
						}
					}
				}

				if (storageUd != null)
				{
					if (data.GoldStorageLevel != -1)
					{
						storageUd.GoldStorageLevel = data.GoldStorageLevel;
					}
					if (data.StorageRuby != -1)
					{
						storageUd.Ruby = data.StorageRuby;
					}
					if (data.StoragePayedRuby != -1)
					{
						storageUd.PayedRuby = data.StoragePayedRuby;
					}
					if (data.StorageVenus != -1)
					{
						storageUd.Venus = data.StorageVenus;
					}
					if (data.StorageCurrentInventorySize != -1)
					{
						storageUd.CurrentInventorySize = data.StorageCurrentInventorySize;
					}
					if (data.StorageFruit != -1)
					{
						storageUd.Fruit = data.StorageFruit;
					}
					// The inventory arrays restore by the record's length, independently of the
					// CurrentInventorySize set above.
					if (data.StorageInventory != null)
					{
						for (int idx = 0; idx < data.StorageInventory.Length; idx++)
						{
							storageUd.SetInventory(idx, data.StorageInventory[idx]);
						}
					}
					if (data.StorageSealedInventory != null)
					{
						for (int idx = 0; idx < data.StorageSealedInventory.Length; idx++)
						{
							storageUd.SetSealedInventory(idx, data.StorageSealedInventory[idx]);
						}
					}
					if (data.StorageOwnStoreItem != null)
					{
						for (int idx = 0; idx < data.StorageOwnStoreItem.Length; idx++)
						{
							storageUd.SetOwnStoreItem(idx, data.StorageOwnStoreItem[idx]);
						}
					}
				}

				if (skillStorageUd != null)
				{	
					// Party, equipped stones and skill inventory restore independently; a null
					// array leaves its part unchanged.
					if (data.PartyMember != null)
					{
						for (int idx = 0; idx < data.PartyMember.Length; idx++)
						{
							skillStorageUd.SetPartyMember(idx, data.PartyMember[idx]);
						}
					}
					if (data.EquipSkillStone != null)
					{
						for (int idx = 0; idx < data.EquipSkillStone.Length; idx++)
						{
							skillStorageUd.SetEquipSkillStone(idx, data.EquipSkillStone[idx]);
						}
					}
					if (data.SkillStorageInventory != null)
					{
						for (int idx = 0; idx < data.SkillStorageInventory.Length; idx++)
						{
							skillStorageUd.SetInventory(idx, data.SkillStorageInventory[idx]);
						}
					}
				}

				if (costumeStateUd != null)
				{
					// Checked per guardian like the guardian arrays, so position 0 is never read.
					for (int idx = 1; idx < C.Guardian.Count + 1; idx++)
					{
						if (data.CostumeInfo1 != null && idx < data.CostumeInfo1.Length)
						{
							costumeStateUd.SetCostumeInfo(idx, 0, data.CostumeInfo1[idx]);
						}
						if (data.CostumeInfo2 != null && idx < data.CostumeInfo2.Length)
						{
							costumeStateUd.SetCostumeInfo(idx, 1, data.CostumeInfo2[idx]);
						}
						if (data.CostumeInfo3 != null && idx < data.CostumeInfo3.Length)
						{
							costumeStateUd.SetCostumeInfo(idx, 2, data.CostumeInfo3[idx]);
						}
						if (data.CostumeBg != null && idx < data.CostumeBg.Length)
						{
							costumeStateUd.SetCostumeBg(idx, data.CostumeBg[idx]);
						}
					}
				}
				
				if (reprintUd != null)
				{	
					// Reprint scalars have no -1 check, so whatever the record holds replaces the
					// local values.
					reprintUd.ReprintKey = data.ReprintKey;
					reprintUd.ReprintMoney = data.ReprintMoney;
					reprintUd.ReprintShopInfo = data.ReprintShopInfo;

					if (data.ReprintInfos != null)
					{
						// These loops run to C.SeasonReprint.Count and stop at the array length,
						// so a shorter season array restores only the seasons it covers.
						for (int idx = 1; idx < C.SeasonReprint.Count + 1 && idx < data.ReprintInfos.Length; idx++)
						{
							reprintUd.SetReprintSeasonInfo(idx, data.ReprintInfos[idx]);
						}
					}

					if (data.ReprintRewards != null)
					{
						for (int idx = 1; idx < C.SeasonReprint.Count + 1 && idx < data.ReprintRewards.Length; idx++)
						{
							reprintUd.SetReprintSeasonReward(idx, data.ReprintRewards[idx]);
						}
					}
				}
            }
		}
	}
}
