/*
 * Runs the player's main character as one MonoBehaviour. Start stores the static instance and
 * registers event handlers, but FixedUpdate only runs skill and buff logic after a ReadyToPlay
 * event has built GameData and the per-kind skill array. Gold-paid level and skill upgrades, skill
 * activation with its cut-in, cooldown resets, and the auto-hunt and push timers change local
 * state and then send Api.Cash updates or enemy-damage requests. Raid tap counts, damage and clear
 * time are reset when a raid is accepted, gathered from damage responses, and reported by the
 * ResultRaid coroutine when a raid ends. Blessing, wand, buff, story, background and main-unit
 * changes go out as server packets, and their callbacks apply whatever values the server returns.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

using E;
using Skill = Telranor.Master.Skill;

namespace S
{
    /// <summary>
    /// The static members (Instance, RaidKey, the reset and buff flag arrays, and the CanUse*
    /// properties) all read through the single instance set in Start. Calling any of them before
    /// Start has run fails the singleton check.
    /// </summary>
    public class Master : MonoBehaviour
    {
        /// <summary>
        /// Start assigns this once, after asserting it is still null. The Instance property asserts
        /// it has been set before returning it.
        /// </summary>
        private static Master gInstance; 
        /// <summary>
        /// This stays null until the ReadyToPlay handler creates it. Every method that reads
        /// GameData.Ud, including the level, skill and raid code, depends on that handler having
        /// run first.
        /// </summary>
        public Telranor.Master.Master GameData;

        [HideInInspector]
        public static long RaidKey;

        // 지표 저장용도로 사용. 
        private int _raidCriticalCount; 
        /// <summary>
        /// Only Tap and ServantRaid damage responses in raid stages increment this, and the
        /// critical count is bumped from the same branch. That makes the critical count a subset of
        /// the tap count, so tap count minus critical count gives the number of normal taps.
        /// </summary>
        private long _raidTapCount;

        /// <summary>
        /// The ReadyToPlay handler sets this once, and nothing in this class clears it. Until it is
        /// set, FixedUpdate skips UpdateSkill and UpdateBuff, which would otherwise read the null
        /// skill array.
        /// </summary>
        private bool _isReadyToPlay; 
        /// <summary>
        /// Because this starts at 1, the first UpdateBuff call runs a full buff scan at once
        /// instead of waiting a second to build up time.
        /// </summary>
        private float _buffCheck = 1f;

        /// <summary>
        /// Each accumulator keeps leftover time between fixed steps. Subtracting one hit interval,
        /// instead of resetting to zero, keeps the average hit rate tied to the interval even when
        /// a step's delta does not divide it evenly.
        /// </summary>
        private float _accTimeForCountinuousAttackSkill;
        private float _accTimeForPushBuff;
        private float _accTimeForAutoHunt;

        /// <summary>
        /// While a wand upgrade request is in flight, this holds the packet value returned by
        /// AddPacket. P.Packet.End means nothing is pending, and the wand handler refuses new
        /// requests until the callback sets it back to End.
        /// </summary>
        P.Packet _isConnecting = P.Packet.End;

        /// <summary>
        /// This array is indexed directly by (int)SkillKind. ReadyToPlay sizes it to TapDamageUp +
        /// 1 and fills it only from StrikeAttack upward, so any slot below StrikeAttack stays null,
        /// which is why InitSkills skips nulls.
        /// </summary>
        Skill[] _gdSkills;

        T.GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// A slot is set when a cooldown reset arrives while that skill is still active.
        /// UpdateSkill applies the deferred reset as soon as the skill goes inactive and then
        /// clears the flag. Each flag is mirrored to disk under MasterSkillKeyFormat, so a pending
        /// reset survives a restart.
        /// </summary>
        static bool[] _skillReset;
        /// <summary>
        /// This holds the last observed active state of each buff kind. UpdateBuff compares against
        /// it so that it sends an Api.Cash update only when a buff turns on or off, not every
        /// second.
        /// </summary>
        static bool[] _buffActive;

        /// <summary>
        /// Formatted with a skill index to build the disk key for that skill's pending-reset flag.
        /// For example, index 2 gives "MasterSkill_2".
        /// </summary>
        const string MasterSkillKeyFormat = "MasterSkill_{0}"; 


		/// <summary>
		/// Returns false at the top level. Otherwise it clamps the requested step to the levels
		/// still available and asks whether gold can pay for that many levels after the relic price
		/// reduction. It never changes gold itself.
		/// </summary>
		public bool CanMasterLevelUp(int addLevel)
		{
            int maxLevel = DataBase.Master.Damage.MaxLevel();
            if (GameData.Ud.Level >= maxLevel) // 최종 레벨인지 체크. 
                return false; 
            
            int willTryMasterLevel = GameData.Ud.Level + addLevel; 
            // Worked example: level 95, max 100 and addLevel 10 give willTryMasterLevel 105, so
            // addLevel is clamped to 5 and the price is computed for 5 levels only.
            if (willTryMasterLevel > maxLevel)
                addLevel = maxLevel - GameData.Ud.Level;
            // The relic MasterPriceDown value is truncated to int before it goes to the price
            // table.
            long price = DataBase.Master.Damage.Price(GameData.Ud.Level, addLevel, (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.MasterPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue)); 

			// CanChangeGold is asked about the negative change, that is, whether spending price is
			// allowed. The actual deduction happens later in MasterLevelUpResponse.
			return Storage.Instance.GameData.CanChangeGold(-price); 
		}

        public bool CanSkillLearn(T.Master.SkillKind kind)
        {	
            // Compares the current master level with the minimum master level stored in the
            // skill's data row.
            return GameData.Ud.Level >= GetSkillGd(kind).Db.CanLearnMasterLevel; 
        }

        public bool CanSkillUpgrade(T.Master.SkillKind kind)
        {
            // Skills upgrade one level per request. The check fails when the next level would pass
            // the table's max level; otherwise it asks whether gold covers that next level's
            // price.
            Skill targetSkill = GetSkillGd(kind); 
			int maxLevel = DataBase.Master.Skill.MaxLevel(kind);
            int willTryLevel = targetSkill.Level + 1; 
            if (willTryLevel > maxLevel)
                return false; 

            long price = targetSkill.Price(willTryLevel); 
            return Storage.Instance.GameData.CanChangeGold(-price); 
        }

        public float RemainActiveTime(T.Master.SkillKind kind)
        {
            var gd = GetSkillGd(kind);
            // UpdateSkill counts MaintainTime down while the skill is active, and UnActiveSkill
            // sets it to 0. So this reads as remaining active time, and it is 0 for a skill that
            // is not running.
            return gd.MaintainTime;
        }

        public System.TimeSpan RemainCoolTime(T.Master.SkillKind kind)
        {
            var gd = GetSkillGd(kind);
            // The skill object computes its own remaining cooldown. This only looks it up by kind.
            return gd.RemainCoolTime();
        }

        public static Telranor.Master.Skill GetMasterSkill(T.Master.SkillKind kind)
		{
			// A static shortcut so static properties such as OpenSkillCount can reach the
			// instance's skill array.
			return Instance.GetSkillGd(kind); 
		}

        public static Master Instance
        {
            get
            {
                // If Instance is read before Start has stored gInstance, this assertion is where
                // the failure surfaces.
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }

        [HideInInspector]
        public static long RaidTapCount
        {
            get
            {
                // Returns 0 when no instance is stored, so raid UI can read the count before the
                // character exists.
                if (Instance == null)
                    return 0;

                return Instance._raidTapCount;
            }
        }


        [HideInInspector]
        public float AutoTime { get; private set;}
        [HideInInspector]
        public float PushTime { get; private set;}
        
        [HideInInspector]
        public bool IsAutoHunt { get; private set;}
        [HideInInspector]
        public bool IsPushBuff { get; private set;}

		/// <summary>
		/// CanUseAutoHunt and CanUsePushBuff apply the same test. Neither can start while either
		/// one is running, which keeps the two timed modes mutually exclusive. An active auto hunt
		/// is reported first when both flags are set.
		/// </summary>
		public static T.Result.Master CanUseAutoHunt
		{
			get
			{
				if (Instance.IsAutoHunt)
					return T.Result.Master.Fail_UsingAutoHunt;

				if (Instance.IsPushBuff)
					return T.Result.Master.Fail_UsingPushBuff;

				return T.Result.Master.Success;
			}
		}

		public static T.Result.Master CanUsePushBuff
		{
			get
			{
				if (Instance.IsAutoHunt)
					return T.Result.Master.Fail_UsingAutoHunt;

				if (Instance.IsPushBuff)
					return T.Result.Master.Fail_UsingPushBuff;

				return T.Result.Master.Success;
			}
		}

		public static T.Result.Master CanUseEnemyDestory
		{
			get
			{
				var canDamage = Api.Query.CanEnemyDamege(); 
				if (canDamage == false)
					return T.Result.Master.Success; 

				return T.Result.Master.Success; 
			}
		}

        public static int OpenSkillCount
		{
			get
			{
                // Walks every value in the SkillKind enum range and counts the skills that report
                // IsOpen. Each lookup goes through Instance, so this needs the skill array to be
                // built.
                var range = Utl.Common.EnumRange<T.Master.SkillKind>();

                int openCount = 0;
				for (int i = range.Begin; i < range.End; ++i)
				{
                    var skill = GetMasterSkill((T.Master.SkillKind)i);

					if (skill.IsOpen())
						openCount++;
				}
                return openCount; 
			}
		}

		/// <summary>
		/// Gives Fail_AnynotOpenSkill when no skill is open. Otherwise the reset is offered only if
		/// some learned skill is still waiting for its cooldown and has no deferred reset pending.
		/// </summary>
		public static T.Result.Master CanUseSkillCoolTimeReset
		{
			get
			{
				if (OpenSkillCount <= 0)
					return T.Result.Master.Fail_AnynotOpenSkill;

                var range = Utl.Common.EnumRange<T.Master.SkillKind>();

                bool AllCanUse = true;

                for(int i = range.Begin; i < range.End; i ++) 
				{
                    var ski = GetMasterSkill((T.Master.SkillKind)i);

                    // Skills below level 1 have not been learned, so their cooldown state does not
                    // count either way.
                    if(ski.Level < 1) continue; 

                    // Worked example: skills at levels 1, 2 and 0, where only the first is on
                    // cooldown and it has no pending reset. AllCanUse becomes false and the result
                    // is Success. If that skill already had _skillReset set, the result would be
                    // Fail_CanUseAllSkill.
                    if (ski.CanUse == false && _skillReset[i] == false)
					    AllCanUse = false;
                }

				if (AllCanUse)
					return T.Result.Master.Fail_CanUseAllSkill;

				return T.Result.Master.Success;
			}
		}

		public int GetBlessingLevel(T.Master.BlessingKind kind)
		{
			return GameData.Ud.GetBlessingLevel(kind);
		}


        private void FixedUpdate()
        {
            // Skill and buff updates run in every stage once ReadyToPlay has arrived. UpdateSkill
            // returns early by itself in servant raid stages.
            if(_isReadyToPlay)
            {
                UpdateSkill(); 
                UpdateBuff(); 
            }


            //$$ 도트뎀을 도입하며 예외 처리 추가. 
            if(Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsServantRaidStage || Api.Query.Stage.IsReprintStage)
                return; 
            // The raid, servant raid and reprint stage check above returns before this point. In
            // those stages the auto-hunt and push timers neither count down nor deal damage, so
            // their remaining time is held until the player leaves.
            if(IsAutoHunt)
            {
                UpdateAuto(); 
            }

            if(IsPushBuff)
            {
                UpdatePush(); 
            }
        }

        void UpdatePush()
        {
            // The whole second is taken before the decrement so that the code further down can
            // tell when the countdown has crossed a second boundary.
            var curSecond = (int)PushTime; 

            PushTime -= Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);
            if(PushTime > 0)
            {
                // Push damage is only dealt while a Touching event exists, and it lands at that
                // touch's position. The accumulator also only advances while touching, so time
                // spent not touching builds up no extra hits.
                if(Api.Events.IsExistEvent<Touching>())
                {
                    var scTouch = Api.Events.GetEvent<Touching>().scTouch;

                    _accTimeForPushBuff += Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation); 

                    //$$ 데미지 계산 매직넘버. 
                    const float term = 0.025f;
                    // At most one hit is sent per call, and the remainder is kept. Worked example:
                    // with a 0.02 delta, the accumulator runs 0.02, then 0.04 (hit, leaving
                    // 0.015), then 0.035 (hit, leaving 0.01), and so on, which is a hit on most
                    // steps but not all.
                    if(_accTimeForPushBuff >= term)
                    {
                        // FinalDamage returns the critical flag and writes the rolled damage into
                        // damage. The hit goes out as a Request event, and the enemy side answers
                        // with a Response.
                        var isCritical = Melvania.Ask.Master.FinalDamage(Api.Cash.Master, out var damage); 
                        Api.Events.AddEvent(EnemyDamagedEvent.GetFromPool(damage, EnemyDamageKind.PushOrAuto, scTouch, isCritical, EnemyDamagedEvent.Type.Request));
                        _accTimeForPushBuff -= term; 
                    }
                }

                var remainTime = (int)PushTime; 
                // Disk writes happen only when the whole second drops. Worked example: going from
                // 60.01 to 59.99 writes 59, while 59.98 to 59.96 writes nothing. A restored timer
                // therefore loses less than a second.
                if(curSecond - remainTime > 0)
                {
                    Api.Disk.SetInt("PushTime", remainTime);
                }
            }
            else
            {
                // On expiry the flag and accumulator are cleared and RequestPush(false) is sent
                // for listeners. This class's own RequestPush handler ignores false, so it does
                // not restart the buff.
                IsPushBuff = false;
                _accTimeForPushBuff = 0.0f;
                Api.Events.AddEvent(RequestPush.GetFromPool(false));

                // Saving 0 stops SetCashSkill from restoring an expired push buff.
                // PlayerPrefs.Save flushes the value at once instead of waiting for Unity's own
                // save on quit.
                Api.Disk.SetInt("PushTime", 0); 
                PlayerPrefs.Save();
            }
        }

        void UpdateAuto()
        {
            // Same countdown pattern as UpdatePush, but auto hunt needs no touch and sends its
            // hits at Vector2.zero.
            var curSecond = (int)AutoTime; 
            
            AutoTime -= Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);
            if(AutoTime > 0)
            {
                _accTimeForAutoHunt += Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation); 

                const float term = 0.1f; //$$ 데미지 계산 매직넘버. 
                // With a 0.1 interval, auto hunt sends at most one hit per call, about ten per
                // second of timer time once the accumulator has filled.
                if(_accTimeForAutoHunt >= term)
                {
                    var isCritical = Melvania.Ask.Master.FinalDamage(Api.Cash.Master, out var damage); 
                    Api.Events.AddEvent(EnemyDamagedEvent.GetFromPool(damage, EnemyDamageKind.PushOrAuto, Vector2.zero, isCritical, EnemyDamagedEvent.Type.Request));
                    _accTimeForAutoHunt -= term; 
                }

                var remainTime = (int)AutoTime; 
                if(curSecond - remainTime > 0)
                {
                    Api.Disk.SetInt("AutoTime", remainTime);
                }
            }
            else
            {
                // Unlike the push buff, expiry sends no event. Other code sees the end only
                // through IsAutoHunt and the stored AutoTime of 0.
                IsAutoHunt = false;
                _accTimeForAutoHunt = 0.0f;

                Api.Disk.SetInt("AutoTime", 0); 
                PlayerPrefs.Save();
            }
        }

		/// <param name="type">레이드 시작시에 한번 체크하기 때문에 맵 정보 대신 레이드 타입을 넘겨준다</param>
        void CalculateClearData(RaidRemainTime.RaidType type, float remainTime) 
        {
            // Only a season raid uses the season boss HP and time limit. Every other raid type
            // takes the servant raid values.
            long raidDamage = 0; 
            float limitTime = 0.0f; 

            //$$ 서번트 레이드 추가.
            if(type == RaidRemainTime.RaidType.SeasonRaid)
            {
                raidDamage = DataBase.Instance.CommonValue.RaidBossHP; 
                limitTime = DataBase.Map.Raid.LimitTime;
            }
            else
            {
                raidDamage = DataBase.Instance.CommonValue.ServantRaidBossHP;
                limitTime = DataBase.Map.Raid.ServantRaidLimitTime;
            }
            
            // The clear time is only written once the accumulated raid damage reaches the boss HP.
            // Worked example: a limit of 60 with 12.5 remaining gives a clear time of 47.5. A raid
            // that is never cleared keeps the 10000 set when it was accepted.
            if(GameData.Ud.RaidDamage >= raidDamage)
            {
                GameData.Ud.RaidClearTime = limitTime - remainTime;
            }
        }

		/// <summary> 
		/// 레이드 중에만 사용. 현재 데미지와 실제 데이터의 오차 체크후 오차가 일정 수치를 넘어가면 벤한다. 
        /// </summary>
		void CheckRaidDamage()
		{
			// Rebuilds the expected total raid damage from cached master and guardian stats plus
			// this run's tap and critical counts. It then sends that total beside the recorded
			// RaidDamage in one special packet, and the response callback does nothing with the
			// reply.
			var newMasterDB = DataBase.Instance.MasterValue; 
			var relicDB = DataBase.Instance.RelicsValue; 
			var relicUD = UserData.Instance.RelicsValue; 

			long base_damage = Api.Cash.Master.기본_데미지; 
			float normal_per_damage = Api.Cash.Master.일반_퍼뎀; 
			long relic_per_damage = Api.Cash.Master.유물_퍼뎀; 
			long additional_damage = Api.Cash.Master.추가_데미지; 
			long critical_per_damage = Api.Cash.Master.크리티컬_퍼뎀; 
			// The TapDamageUp skill percentage and the relic Skill5PercentUp percentage are added
			// together into one percentage that is applied on top of relic damage.
			long allin_skill_per_damage = (long)Melvania.Ask.Master.GetSkillValue(T.Master.SkillKind.TapDamageUp, GameData.Ud, newMasterDB.Skills) + (long)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill5PercentUp, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);

			// Worked example: base 1000, normal percentage 50 and additional 0 give a pure damage
			// of 1500. A relic percentage of 20 makes that 1800, and an all-in percentage of 10
			// makes 1980. With a critical percentage of 100, a critical tap is 3960. The casts
			// truncate the product toward zero before the integer division by 100.
			long pure_damage = base_damage + (long)((double)base_damage * (double)normal_per_damage) / 100 + additional_damage; 
			long relic_up_damage = pure_damage + ( (pure_damage * relic_per_damage) / 100 ); 
			long allin_applied_damage = relic_up_damage + ((relic_up_damage * allin_skill_per_damage) / 100);
			long normal_tap = allin_applied_damage; 
			long critical_tap = allin_applied_damage + ( (allin_applied_damage * critical_per_damage) / 100); 
			// The strike count adds the StrikeAttack skill value, the relic count bonus truncated
			// to int, and the wand StrikeAttackUp total. ActiveSkillImpl uses the same sum to
			// decide how many times a strike hits.
			float strikeAtkCount = Melvania.Ask.Master.GetSkillValue(T.Master.SkillKind.StrikeAttack, GameData.Ud, newMasterDB.Skills) + 
				(int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill1CountUp, relicDB, relicUD) + Melvania.Ask.MagicStick.GetTotalValue(UserData.Instance.MasterValue, T.Master.MagicStickKind.StrikeAttackUp); 
			long onlyNormalCount = _raidTapCount - _raidCriticalCount; //$$ 터치 횟수에서 터치에 의한 크리티컬 횟수를 빼면 순수하게 발생한 일반 횟수. 
			// Both skill durations are 30 plus their relic time-up bonus. The continuous-attack
			// damage multiplies hits per second by this duration.
			long valkyieSkillDuration = (30 + (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill2TimeUp, relicDB, relicUD)); 
			int alldamageSkillTimeUp = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill4TimeUp, relicDB, relicUD); 
			long alldamageSkillDuration = (30 + alldamageSkillTimeUp); 
			// Normal and critical taps are priced separately. Worked example: 100 taps with 20
			// criticals gives 80 × 1980 + 20 × 3960 using the values above.
			long tapDamage = (normal_tap * onlyNormalCount) + (critical_tap * _raidCriticalCount); 
			long strikeAttackDamage = normal_tap * (long)strikeAtkCount;

			long valkyieSkillDamage = normal_tap * (long)Api.Cash.Master.스킬_CountinuousAttack_HitPerSecond * valkyieSkillDuration;
			// The guardian part charges the master-buffed guardian damage for the buff duration,
			// plus the scroll-buffed damage for 30 minus the relic time-up.
			long guardianDamage = (long)Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_적용 * alldamageSkillDuration + (long)Api.Cash.Guardians.모든_가디언의_데미지_버프_스크롤_적용 * (30 - alldamageSkillTimeUp);

			long total_expect_damage = tapDamage + strikeAttackDamage + valkyieSkillDamage + guardianDamage;

			var s = Server.Instance; 
			var req = P.SpecialPacket_v2.Req.GetFromPool(T.Packet.SpecialPacket.RaidDamageHack, total_expect_damage, GameData.Ud.RaidDamage); 
			s.AddPacket(req, (resRaw) => 
				{
					return;  
				}); 
		}

        IEnumerator ResultRaid()
        {
			// Compares this run's ranking point with the stored best for the same raid type. A
			// full user detail for the ranking is built only when this run is at least as good.
			// Otherwise userDetail stays null in the result packet.
			var ud = GameData.Ud; 
			var serverUd = UserData.Instance.ServerValue;

			T.Ranking.UserDetail userDetail = null; 
			{
				long currentRankingPoint = 0; 
				if(G.PlayRaidType == T.Server.RaidType.SeasonRaid)
				{
					currentRankingPoint = T.Ranking.UserDetail.ComputeRaidRankingPoint(serverUd.RaidHighestDamage, serverUd.RaidBestClearTime, G.PlayRaidType);
				}
				else
				{
					currentRankingPoint = T.Ranking.UserDetail.ComputeRaidRankingPoint(serverUd.ServantRaidHighestDamage, serverUd.ServantRaidBestClearTime, G.PlayRaidType);
				}

				float newRankingPoint = T.Ranking.UserDetail.ComputeRaidRankingPoint(ud.RaidDamage, ud.RaidClearTime, G.PlayRaidType); 
				if(newRankingPoint >= currentRankingPoint)
				{
					// Three crew slots are read. An empty slot (the 선택안함 value) adds 0, and a
					// filled slot adds that guardian's cached final damage, truncated to int.
					int[] crewDamage = new int[3];
					for(int i = 0; i < 3; ++i)
					{
						T.Guardian.GuardianType type = ud.GetGuardianCrew(i);
						if(type == T.Guardian.GuardianType.선택안함)
							crewDamage[i] = 0;
						else
							crewDamage[i] = (int)Api.Cash.Guardians.CashingGuardians[(int)type].최종_데미지;
					}

					// Servant raids report the servant-raid totals for master and guardian damage,
					// while season raids report the pure totals. That keeps the ranking damage in
					// step with the ranking type picked one argument earlier.
					userDetail = Melvania.Lib.Ranking.F.MakeUserDetail(serverUd, 
																G.PlayRaidType != T.Server.RaidType.SeasonRaid ? T.Bs.RankingType.Servant : T.Bs.RankingType.Raid, 
																UserData.Instance.MasterValue, 
																UserData.Instance.GuardiansValue, 
																UserData.Instance.RelicsValue,
																crewDamage,
																//$$ 강탈을 포함한 서번트 레이드의 랭킹을 위해 추가. 
																G.PlayRaidType != T.Server.RaidType.SeasonRaid ? (long)Api.Cash.Master.총_데미지_서번트레이드 : (long)Api.Cash.Master.총_순수_데미지,
																G.PlayRaidType != T.Server.RaidType.SeasonRaid ? (long)Api.Cash.Guardians.서번트레이드_데미지 : (long)Api.Cash.Guardians.모든_가디언의_순수_데미지,
																ud.RaidClearTime,
																ud.RaidDamage); 
					// Yields one frame after building the detail. The packet is sent on the next
					// frame.
					yield return null; 
				}
			}

			bool success = false; 
			// The maximum tap count sent is this run's taps plus the count the server already
			// holds for the raid type.
			long maxRaidTapCount = _raidTapCount + Melvania.Ask.User.GetRaidTapCount(serverUd, G.PlayRaidType);
			// The critical count sent comes from G.ServantRaid, not from _raidCriticalCount.
			Server.Instance.AddPacket(P.ResultRaid.Req.GetFromPool(G.PlayRaidType, RaidKey, _raidTapCount, ud.RaidDamage, ud.RaidClearTime, maxRaidTapCount, G.ServantRaid.CriticalCount, userDetail), 
				(resRaw) => 
				{
					var res = (P.ResultRaid.Res)resRaw; 

					// A missing or wrongly typed response is treated as an Unknown error, so the
					// player gets the unknown-error popup rather than a null dereference.
					if(res == null)
					{
						res = new P.ResultRaid.Res(); 
						res.Result = T.Server.Err.Unknown; 
					}

					switch(res.Result)
					{
						case T.Server.Err.None: 
						{
							success = true; 

							// Both entries of the result flag array for the played raid type are
							// set. The newbie flags are set as well when the server account is
							// registered as NewAndIntegrate.
							if(G.PlayRaidType == T.Server.RaidType.SeasonRaid)
							{
								UI.G.RaidResult[ 0 ] = true; 
								UI.G.RaidResult[ 1 ] = true; 
							}
							else if(G.PlayRaidType == T.Server.RaidType.ServantRaid)
							{
								UI.G.ServantRaidResult[ 0 ] = true; 
								UI.G.ServantRaidResult[ 1 ] = true; 
							}

							if(serverUd.RaidRankRegisteType == T.Server.RaidRankRegisteType.NewAndIntegrate)
							{
								UI.G.NewbiRaidResult[ 0 ] = true; 
								UI.G.NewbiRaidResult[ 1 ] = true; 
							}

							bool raidCanReward = false; 
							// The raid menu's new icon lights up when any of the four reward
							// combinations (daily or season, for either raid type) can be claimed.
							raidCanReward = raidCanReward || Melvania.Game.F.CanReward(T.Map.RaidRewardType.Daily, T.Server.RaidType.SeasonRaid);
							raidCanReward = raidCanReward || Melvania.Game.F.CanReward(T.Map.RaidRewardType.Season, T.Server.RaidType.SeasonRaid);
							raidCanReward = raidCanReward || Melvania.Game.F.CanReward(T.Map.RaidRewardType.Daily, T.Server.RaidType.ServantRaid);
							raidCanReward = raidCanReward || Melvania.Game.F.CanReward(T.Map.RaidRewardType.Season, T.Server.RaidType.ServantRaid);
						
							Api.Events.AddEvent(SetNewIcon.GetFromPool(SetNewIcon.TargetType.Raid, raidCanReward, SetNewIcon.SetType.Set));
						}
						break; 
						case T.Server.Err.InValidRaidkey: 
						{
							Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidRaidKey));
						}
						break; 
						default: 
						{
							Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.UnknownErr));
						}
						break; 
					}

					//$$ 시작할때 레이드킨드를 저장하지 않으며 종료시 타입을 체크하므로 defaultvalue가 세팅됨. 또한 현재 상황에서 둘다를 체크해줘야함. 
					UI.G.FocusRaidType = (G.PlayRaidType);
					Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.RaidWindow, PopupUIRequest.OpenType.AddPopup));
					Api.Process.SendSignal("temp raid result");


				}, 3, 9000);
				
            // The string must match the SendSignal call in the callback exactly. Otherwise this
            // coroutine never resumes and the result window never opens.
            yield return Wait.Signal("temp raid result");
            // success is captured by the callback closure and set only on Err.None. The result
            // window therefore opens two seconds later only after a successful report.
            if(success == true)
            {
                yield return Wait.Seconds(2.0f); 
				Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.RaidResultWindow, PopupUIRequest.OpenType.AddPopup));
            }
        }

        public Skill GetSkillGd(T.Master.SkillKind kind)
        {
            // Reads the array by the enum's integer value. The array is null until ReadyToPlay has
            // run.
            var index = (int)kind; 
            return _gdSkills[index]; 
        }

        void ResetCoolTime(CoolTimeReset.ResetType rType, T.Master.SkillKind sType)
        {
            // The All reset covers skill indices 1 through 5. An idle skill gets its cooldown
            // cleared at once by moving its skill time to C.Time.BeginTime. An active skill
            // instead gets a deferred flag, saved to disk, which UpdateSkill applies once the
            // skill ends.
            if(rType == CoolTimeReset.ResetType.All)
            {
                const int _masterSkillBegin = 1; 
                const int _masterSkillEnd = 6;

                for(int index = _masterSkillBegin; index < _masterSkillEnd; ++index)
                {
                    // The use flag is raised for every skill in range, even those whose cooldown
                    // is deferred.
                    G.CanUseMasterSkill[ index ] = true; 
                    Skill skill = GetSkillGd((T.Master.SkillKind)index); 

                    if(skill.IsActive == false)
                    {
                        GameData.Ud.SetSkillTime((T.Master.SkillKind)index, C.Time.BeginTime);
                    }
                    else
                    {
                        _skillReset[ index ] = true;
                        Api.Disk.SetBool( Utl.Common.StringFormat(MasterSkillKeyFormat, index), _skillReset[ index ] );
                    }
                }

				// A Response event answers the original Request, so UI listeners can refresh. This
				// class's CoolTimeReset handler reacts only to Request, so the Response does not
				// loop back into ResetCoolTime.
				Api.Events.AddEvent(CoolTimeReset.GetFromPool(CoolTimeReset.ResetType.All, T.Master.SkillKind.None, CoolTimeReset.EventType.Response)); 
            }
            else
            {
                // The single-skill reset always moves the skill time to BeginTime. When the skill
                // is active it also stores the deferred flag, and UpdateSkill sets the time again
                // when the skill ends.
                int index = (int)sType; 
                G.CanUseMasterSkill[ index ] = true; 
                Skill skill = GetSkillGd(sType); 
                    
                if(skill.IsActive == true)
                {
                    _skillReset[ index ] = true;
                    Api.Disk.SetBool( Utl.Common.StringFormat(MasterSkillKeyFormat, index), _skillReset[ index ] );
                }

                GameData.Ud.SetSkillTime(sType, C.Time.BeginTime);
				Api.Events.AddEvent(CoolTimeReset.GetFromPool(CoolTimeReset.ResetType.Each, sType, CoolTimeReset.EventType.Response)); 
            }
        }

        void InitSkills()
        {
            // Null slots are the indices below StrikeAttack that ReadyToPlay never fills.
            for (int i = 0, end = _gdSkills.Length; i < end; ++i)
            {
                if (_gdSkills[i] == null)
                    continue; 

                // Each skill's current value from the data table is cached, and then a
                // Master_AddSkill cash update is sent per skill. ReadyToPlay calls this only after
                // every skill object exists.
                _gdSkills[i].ValueWhenActived = _gdSkills[i].ValueFromDB();

                
					Api.Cash.Update(T.Cash.Type.Master_AddSkill, _gdSkills[i].Kind);
            }
        }

        void MasterLevelUpResponse(int addLevel)
        {
            // The gold check runs again here, so a request arriving after gold has dropped does
            // nothing.
            if (CanMasterLevelUp(addLevel))
            {
                int willTryMasterLevel = GameData.Ud.Level + addLevel;
                int maxLevel = DataBase.Master.Damage.MaxLevel();
                // The level step is clamped before the charge, so the price covers only the
                // levels granted and GameData.Ud.Level never passes the table max.
                if (willTryMasterLevel > maxLevel)
                    addLevel = maxLevel - GameData.Ud.Level;

                long price = DataBase.Master.Damage.Price(GameData.Ud.Level, addLevel, (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.MasterPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue));
				Storage.Instance.GameData.ChangeGold(-price, T.Storage.ChangeGoldKind.UpgradeMasterSkill); 

				// Check 4. 환생 전 루티에 레벨 200 도달 
				if (UserData.Instance.ServerValue.RebirthCount == 0)
				{
					// preLevel is the level after this step. Worked example: 195 plus 10 gives
					// 205, which is at least 200 while the old level 195 is below 200, so the
					// tutorial step fires. From 201 nothing fires, because the old level is
					// already past the mark.
					int preLevel = addLevel + GameData.Ud.Level; 
					if (200 <= preLevel &&
						GameData.Ud.Level < 200)
					{
						Api.Events.AddEvent(ShowTutorial.GetFromPool(TORTEVIO.Tutorial.Tutorial.Step_9_환생)); 
					}
				}


                GameData.Ud.Level += addLevel;

				// Only in that publisher's build, every level gained here is added to the event
				// achievement until it reaches its last step.
				if( TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark )
				{					
					var eAchi = Api.Query.Achievement.GetEventAchievement(T.Achievement.EventAchievementType.루티에_레벨업_20회_달성);
					if(false == eAchi.IsMaxStep())
					{
						eAchi.Count += addLevel;
						Api.Events.AddEvent(UpdateEventAchievement.GetFromPool(eAchi));
					}
				}
				
				// A single Master_LevelUp cash update lets dependent damage values recalculate
				// after the level has changed.
				Api.Cash.Update(T.Cash.Type.Master_LevelUp);
            }
        }

        T.Master.SkillKind MasterSkillUpgradeResponse(MasterSkillUpgradeRequest e)
        {
            // Returns the upgraded kind on success and SkillKind.None otherwise. The
            // MasterSkillUpgradeRequest handler uses None to skip the cash update.
            Skill targetSkill = GetSkillGd(e.Kind);

            int willTryLevel = targetSkill.Level + 1;

            // CanSkillUpgrade checks the same next level and price again, so the level stays
            // within the table max and gold is only taken when affordable.
            if (CanSkillUpgrade(targetSkill.Kind))
            {
                long price = targetSkill.Price(willTryLevel);
				Storage.Instance.GameData.ChangeGold(-price, T.Storage.ChangeGoldKind.UpgradeMasterSkill); 

                targetSkill.Level = willTryLevel;
                return targetSkill.Kind;
            }

            return T.Master.SkillKind.None;
        }

        void UpdateSkill()
        {
            // In servant raid stages no skill timer counts down, no deferred reset is applied and
            // no skill ends.
            if(Api.Query.Stage.IsServantRaidStage)
                return; 

			// $$ 잦은 연산 함수 프로파일링으로 알아냄 
            var range = Utl.Common.EnumRange<T.Master.SkillKind>();

            for (int i = range.Begin; i < range.End; ++i)
            {
                // For each kind, the skill's own Update runs first. An inactive skill with a
                // pending reset then has it applied. An active skill either loses time or is ended
                // once its time reaches zero.
                var skill = GetSkillGd((T.Master.SkillKind)i);

                skill.Update();

				if (skill.IsActive == false)
				{
					if (_skillReset[i])
					{
						// The deferred reset from ResetCoolTime lands here. The flag is cleared
						// and the cleared value saved, so a restart does not apply it again.
						GameData.Ud.SetSkillTime((T.Master.SkillKind)i, C.Time.BeginTime); 
						_skillReset[i] = false;
						Api.Disk.SetBool( Utl.Common.StringFormat(MasterSkillKeyFormat, i), _skillReset[ i ] );
					}
				}
				else
				{
					if (0.0f < skill.MaintainTime)
					{
						skill.MaintainTime -= Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);
						var skillKind = (T.Master.SkillKind)i;
						switch (skillKind)
						{
						case T.Master.SkillKind.CountinuousAttack:
							{
								_accTimeForCountinuousAttackSkill += Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation); 

								// The hit interval is the inverse of the cached hits per second.
								// Worked example: 5 hits per second gives 0.2 seconds between
								// hits, and at most one hit goes out per fixed step.
								var term = 1f / Api.Cash.Master.스킬_CountinuousAttack_HitPerSecond;
								if (term <= _accTimeForCountinuousAttackSkill)
								{
									// Continuous-attack hits use the damage without critical
									// applied and always send isCritical false.
									var damageValue = Api.Cash.Master.총_데미지_크리티컬_미적용; 

									Api.Events.AddEvent(EnemyDamagedEvent.GetFromPool(damageValue, EnemyDamageKind.MasterSkillCountinuousAttack, Vector2.zero, false, EnemyDamagedEvent.Type.Request));

									//$$ 초과 오차는 scNow가 보장한다고 간주. 
									_accTimeForCountinuousAttackSkill -= term; 
								}
							}
						break; 
						}
					}
					else
					{
						// The skill ends on the first update after MaintainTime has reached zero
						// or below.
						UnActiveSkill(ref skill);
					}
				}
            }
        }

        void UnActiveSkill(ref Skill skill)
        {
			// Sets IsActive false first, runs the per-kind cleanup, sends the Master_UnActiveSkill
			// cash update, and zeroes MaintainTime. CriticalBuff and TapDamageUp need only the
			// cash update.
			skill.IsActive = false; 

			switch (skill.Kind) 
			{
				case T.Master.SkillKind.CountinuousAttack:
				{
					// The accumulator is cleared so the next activation does not start with
					// leftover time and hit early.
					_accTimeForCountinuousAttackSkill = 0; 
					//$$ 마스터 UI를 주체로 인디케이션 중지. 
					Api.Events.AddEvent(ActiveSkillRequest.GetFromPool(skill.Kind, false));
				}
				break;
				case T.Master.SkillKind.CriticalBuff:
				{		
				}
				break;
				case T.Master.SkillKind.TapDamageUp:
				{
				}
				break;
				case T.Master.SkillKind.GuardanPowerUpBuff:
				{
					//$$ 주의, 가디언 전체 스킬 버프 구현과 1.5배차 연동을 할 것. 
					Api.Events.AddEvent(UpgradeDPSByBuff.GetFromPool(skill.Kind, 0, false)); 
				}
				break;
			}
			// The Map_Rebirth handler also calls this for skills that are not active, so this
			// update and the per-kind events can go out even when nothing was running.
			Api.Cash.Update(T.Cash.Type.Master_UnActiveSkill, skill.Kind); 
			skill.MaintainTime = 0; 
        }

        IEnumerator PlaySkillIntroAnimation(T.Master.SkillKind kind)
        {
            // The skill's effect waits until the cut-in has played and the "CutInEnd" signal
            // arrives. IsActive and the timers were already set in ActiveSkill before this
            // coroutine started.
            Api.Events.AddEvent(PlayCutIn.GetFromPool(kind));
	        yield return Wait.Signal("CutInEnd");
            ActiveSkillImpl(kind); 
            yield return null; 
        }


        void ActiveSkillImpl(T.Master.SkillKind kind)
        {
            Skill newSkill = GetSkillGd(kind);

			// Sends the activation cash update and clears the use flag before applying the effect.
			Api.Cash.Update(T.Cash.Type.Master_ActiveSkill, kind); 

            G.CanUseMasterSkill[(int)newSkill.Kind] = false;

			switch (newSkill.Kind)
			{
				case T.Master.SkillKind.StrikeAttack:
				{
					float value = Melvania.Ask.Master.GetSkillValue(T.Master.SkillKind.StrikeAttack, GameData.Ud, DataBase.Instance.MasterValue.Skills);
					// Worked example: a skill value of 10, a relic count of 2 and a wand bonus of
					// 3 give a count of 15. With a non-critical total of 1000, one strike deals
					// 15000 as a single MasterStrikeAttack hit.
					float strikeAtkCount = value + 
						(int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill1CountUp, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue) + 
						Melvania.Ask.MagicStick.GetTotalValue(GameData.Ud, T.Master.MagicStickKind.StrikeAttackUp);
                    
                    long normalDamage = (long)Api.Cash.Master.총_데미지_크리티컬_미적용 * (long)strikeAtkCount;
					Api.Events.AddEvent(EnemyDamagedEvent.GetFromPool(normalDamage, EnemyDamageKind.MasterStrikeAttack, Vector2.zero, false, EnemyDamagedEvent.Type.Request));
				}
				break;
				case T.Master.SkillKind.CriticalBuff:
				{
					// $$ 사용하지 않는 스킬 
				}
				break;
				case T.Master.SkillKind.TapDamageUp:
				{
					// $$ 사용하지 않는 스킬 
				}
				break;
				case T.Master.SkillKind.GuardanPowerUpBuff:
				{
					//$$ 주의, 가디언 전체 스킬 버프 구현과 1.5배차 연동을 할 것. 
					Api.Events.AddEvent(UpgradeDPSByBuff.GetFromPool(newSkill.Kind, newSkill.Value, true)); 
				}
				break;
			}
        }

        void ActiveSkill(T.Master.SkillKind kind)
        {
            // The request is dropped while a cut-in is playing or while the skill is already
            // active, so no second cut-in or effect can start.
            if (Melvania.Timer.GetState() == T.Timer.State.PlayingCutInAnim)   //$$ 예외 케이스. 컷인 애니중에 강제로 호출 할 수 없다 참조함. 
                return; 

            Skill skill = GetSkillGd(kind);

            if (skill.IsActive)
                return; 

            // 카운트다운으로 한번 처리.             
            int t = 0;
            // Each kind reads its own relic cooldown reduction. Kinds without a case keep t at 0.
            switch (skill.Kind)
            {
                case T.Master.SkillKind.StrikeAttack:
					t = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill1CoolTimeDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                    break;
                case T.Master.SkillKind.CountinuousAttack:
					t = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill2CoolTimeDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                    break; 
                case T.Master.SkillKind.CriticalBuff:
					t = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill3CoolTimeDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                    break;
                case T.Master.SkillKind.GuardanPowerUpBuff:
					t = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill4CoolTimeDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                    break;
                case T.Master.SkillKind.TapDamageUp:
					t = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill5CoolTimeDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                    break;
            }

            skill.IsActive = true;
            skill.CanUse = false;
            // Backdating UsedTime by t seconds shortens the cooldown by t. Worked example: t = 30
            // records the use as 30 seconds ago, so the cooldown ends 30 seconds early.
            skill.UsedTime = DateTime.UtcNow.AddSeconds(-t);
            // The active duration comes from the skill level, data values and relics. UpdateSkill
            // counts it down.
            skill.MaintainTime = Melvania.Ask.Master.GetSkillDuration(kind, GameData.Ud, DataBase.Instance.MasterValue.Skills, UserData.Instance.RelicsValue, DataBase.Instance.RelicsValue);
            
            StartCoroutine(PlaySkillIntroAnimation(kind));                
        }
        
        void UpdateBuff()
        {
            // In FixedUpdate, Time.deltaTime returns the fixed step, so this runs the full scan
            // about once per second. Subtracting 1 instead of zeroing keeps the leftover fraction.
            if(_buffCheck < 1.0f)
                _buffCheck += Time.deltaTime;
            else
            {
                var uServer = UserData.Instance.ServerValue;

                var range = Utl.Common.EnumRange<T.Master.BuffKind>();
                bool buffActiveNow = false;
                bool changed = false; 
                
                for(int i = range.Begin; i < range.End; ++i)
                {
                    T.Master.BuffKind bk = (T.Master.BuffKind)i;
                    // Buff state is read from the server user data every scan, so a buff that
                    // switches on or expires on the server side shows up here within about a
                    // second.
                    buffActiveNow = Melvania.Ask.Buff.IsBuffActive(uServer, bk);

                    Utl.Common.IsDifference(buffActiveNow, _buffActive[i], ref changed);
					if (changed)
					{
                        _buffActive[i] = buffActiveNow;

                        if (buffActiveNow)
						    Api.Cash.Update(T.Cash.Type.Master_ActiveBuff, bk); 
                        else 
						    Api.Cash.Update(T.Cash.Type.Master_UnActiveBuff, bk); 
					}        
					changed = false;	//$$ ref 매개변수 사용후 꼭 초기화 해주자.
                }                

                _buffCheck -= 1.0f;    
            }
        }

        IEnumerator Start()
        {
            // Start runs as a coroutine. It claims the singleton, loads the persisted reset flags,
            // registers every handler, then announces readiness with SendSignal.
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this; 

            // This must come before everything else, because the query layer keeps the instance
            // for later lookups.
            Api.Query.Master.Init(gInstance); //$$ 가장 먼저 키를 메모리화 한다. 

            IsAutoHunt = false; 
            IsPushBuff = false;

            // The reset flags, one per skill kind, are loaded from their disk keys (the data table is
            // not loaded yet at this point of the start). A default of false means no pending reset.
            _skillReset = new bool[(int)T.Master.SkillKind.End]; 
            for(int i = 0; i < _skillReset.Length; ++i)
                _skillReset[i] = Api.Disk.GetBool( Utl.Common.StringFormat(MasterSkillKeyFormat, i), false);

            _buffActive = new bool[(int)T.Master.BuffKind.MaxValue]; 
            for(int i = 0; i < _buffActive.Length; ++i)
                _buffActive[i] = false; 


            // Handlers are registered in one chain and take effect after EndRegiste.
            _gameObjectEvents = new T.GameObjectEvents(this, -3).
                                        Registe<ReadyToPlay>((eRaw) => {
                                            _isReadyToPlay = true; 

                                            // GameData and the skill array are created only here.
                                            // Any level, skill or raid request handled before
                                            // ReadyToPlay would find them null.
                                            GameData = new Telranor.Master.Master(T.Master.Type.루티에);

                                            // Init 순서 중요. 스킬 데이터가 만능값과 연동.  
                                            _gdSkills = new Skill[(int)T.Master.SkillKind.TapDamageUp + 1];
                                            
                                            for(int i = (int)T.Master.SkillKind.StrikeAttack; i <= (int)T.Master.SkillKind.TapDamageUp; ++i)
                                            {
                                                _gdSkills[i] = new Skill((T.Master.SkillKind)i); 
                                                // A stored use time in the future is reset to
                                                // BeginTime, which leaves the skill off cooldown.
                                                if(_gdSkills[i].UsedTime > DateTime.UtcNow) //$$ 스킬 특성상 미래일수 는 없다. 미래값이 들어 있을 경우 초기화. 
                                                    _gdSkills[i].UsedTime = C.Time.BeginTime;

                                            }

                                            InitSkills();


                                            Api.Cash.Update(T.Cash.Type.Master_Init); 
                                        }).
                                        Registe<TouchEnemyPanelArea>((e) => {
                                            if(Api.Query.Stage.IsServantRaidStage == true)
                                                return;

                                            if(Api.Query.CanEnemyDamege())
                                            {
											    var isCritical = Melvania.Ask.Master.FinalDamage(Api.Cash.Master, out var damage); 
                                                Api.Events.AddEvent(EnemyDamagedEvent.GetFromPool(damage, EnemyDamageKind.Tap, e.ScTouch, isCritical, EnemyDamagedEvent.Type.Request));
                                            }
                                        }).
                                        Registe<ActiveSkillRequest>((e) => {
                                            if(Api.Query.Stage.IsServantRaidStage == true)
                                                return; 

                                            if (e.Active == true)
                                            {
                                                // Only activation requests are handled. The false
                                                // request that UnActiveSkill sends to stop the
                                                // indicator is ignored here.
                                                ActiveSkill((T.Master.SkillKind)e.Kind);
                                            }
                                        }).
                                        Registe<SetCashSkill>((e) => {
											// Restores the timers saved by UpdateAuto and
											// UpdatePush. When both are positive, auto hunt wins,
											// which keeps the two modes exclusive after a restart.
											var autohunt = Api.Disk.GetInt("AutoTime", 0);
											var pushbuff = Api.Disk.GetInt("PushTime", 0);
											if(autohunt > 0)
											{
												AutoTime = autohunt;
												IsAutoHunt = true;
											}
											else if(pushbuff > 0)
											{
												PushTime = pushbuff;
												IsPushBuff = true;
											}
                                        }).
                                        Registe<MasterLevelUpRequest>((e) => {
                                            MasterLevelUpResponse(e.AddLevel);
                                        }).
                                        Registe<MasterSkillUpgradeRequest>((e) => {
                                            var kind = MasterSkillUpgradeResponse(e);
                                            if (kind != T.Master.SkillKind.None)
                                            {
                                                Api.Cash.Update(T.Cash.Type.Master_SkillLevelUp, e.Kind);
                                            }
                                        }).
                                        Registe<CoolTimeReset>((e) => {
                                            if(e.Type == CoolTimeReset.EventType.Request)
                                                ResetCoolTime(e.RType, e.SType); 
                                        }).
                                        Registe<RequestAuto>((e) => {
                                            // Activation sets 1200 and saves it at once. A false
                                            // request does nothing here, because expiry is handled
                                            // inside UpdateAuto.
                                            if (e.Active)
                                            {
                                                IsAutoHunt = e.Active;
                                                AutoTime = 1200;

                                                Api.Disk.SetInt("AutoTime", (int)AutoTime); 
                                            }
                                        }).
                                        Registe<RequestPush>((e) => {
                                            // The push buff gets a fixed 60 and is saved right
                                            // away. The false request sent by UpdatePush on expiry
                                            // is ignored.
                                            if (e.Active)
                                            {
                                                IsPushBuff = e.Active;
                                                PushTime = 60; 
                                                Api.Disk.SetInt("PushTime", (int)PushTime); 
                                            }
                                        }).
                                        Registe<RequestGuardianCrew>((e) => {
                                            // A slot is only filled when it is empty, and only
                                            // emptied when it is set. Either way the crew info
                                            // cash update goes out.
                                            if (e.IsCrew)
                                            {
                                                if (GameData.Ud.GetGuardianCrew(e.Index) == T.Guardian.GuardianType.선택안함)
                                                {
                                                    GameData.Ud.SetGuardianCrew(e.Index, e.GType);

                                                    Api.Events.AddEvent(StopVoice.GetFromPool(VoiceType.Profile)); 
                                                    Api.Events.AddEvent(PlayVoice.GetFromPool(VoiceType.Profile, T.Unit.Type.가디언, (int)e.GType, 0));
                                                }
                                            }
                                            else
                                            {
                                                if (GameData.Ud.GetGuardianCrew(e.Index) != T.Guardian.GuardianType.선택안함)
                                                {
                                                    GameData.Ud.SetGuardianCrew(e.Index, T.Guardian.GuardianType.선택안함);
                                                }
                                            }
                                            Api.Cash.Update(T.Cash.Type.Master_GuardianCrewInfo);
                                        }).
                                        Registe<RequestMasterCostume>((e) => {
                                            switch (e.Kind)
                                            {
                                                case RequestMasterCostume.RequestKind.Equip:
                                                {
                                                    // Equip takes the index as given. Any other
                                                    // request kind adds the costume to the owned list
                                                    // and marks the album's new icon.
                                                    GameData.Ud.EquipCostume = e.CostumeIndex; // 가지고 있는 의상인지 유효성 체크는 서버에서. 
                                                    Api.Cash.Update(T.Cash.Type.Master_ChangeEquipCostume);
                                                }
                                                break; 

                                                default:
                                                {
                                                    GameData.AddCostume(e.CostumeIndex); 

                                                    Api.Events.AddEvent(SetNewIcon.GetFromPool(SetNewIcon.TargetType.AlbumLimit, true, SetNewIcon.SetType.Set));
                                                    Api.Cash.Update(T.Cash.Type.Master_ChangeHaveCostumes);
                                                }
                                                break;
                                            }
                                        }).
                                        Registe<RaidAcceptRequest>((e) =>
                                        {
                                            // Accepting either raid type zeroes the run's tap,
                                            // critical and damage counters. It also sets the clear
                                            // time to 10000, which CalculateClearData overwrites
                                            // only when the boss HP is reached.
                                            if(e.Kind == RaidAcceptRequest.RequestKind.AcceptRaid ||
												e.Kind == RaidAcceptRequest.RequestKind.AcceptServantRaid)
                                            {
                                                _raidCriticalCount = 0; 
                                                _raidTapCount = 0; 
                                                GameData.Ud.RaidDamage = 0; 
                                                GameData.Ud.RaidTapCount = 0;

                                                GameData.Ud.RaidClearTime = 10000.0f;
                                            }

                                        }).
                                        Registe<RaidRemainTime>((e) =>
                                        {
                                            // Each remaining-time event can rewrite the clear time
                                            // while the damage stays at or above the boss HP.
                                            CalculateClearData(e.Type, e.RemainTime); 
                                        }).
                                        Registe<UpdateAreaStatus>((e) => 
                                        {
                                            // Leaving a raid area starts the result report.
                                            if( e.MoveAreaKind == T.Map.Stage.MoveAreaKind.EndRaid ||
                                                e.MoveAreaKind == T.Map.Stage.MoveAreaKind.EndServantRaid)
                                                StartCoroutine(ResultRaid()); 
                                        }).
                                        Registe<EnemyDamagedEvent>((e) => {
                                            // Only Response events in raid stages are counted, so
                                            // every tap is counted once, after the enemy side has
                                            // processed it.
                                            if (Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsServantRaidStage)
                                            {
                                                if(e.EventType == EnemyDamagedEvent.Type.Response)
                                                {
                                                    switch(e.EnemyDamageKind)
                                                    {
                                                        case EnemyDamageKind.Tap: 
                                                        case EnemyDamageKind.ServantRaid: //$$ 서번트 레이드 보상 안주고 도망 가기 버그 수정. 
                                                        {
                                                            _raidTapCount++;
                                                            if (e.IsCritical)
                                                                _raidCriticalCount++;
                                                        }
                                                        break;

                                                        case EnemyDamageKind.MasterStrikeAttack:
                                                        {
                                                            //$$ 마스터 스킬에서 들어온 데미지로 적 체력보다 높은 데미지가 들어오면 최대 데미지로 갱신.
                                                            var enemyHp = Map.Instance.Enemy.MaxEnemyHp; 
                                                            // A strike larger than the enemy's max HP replaces
                                                            // the accumulated RaidDamage rather than adding to
                                                            // it.
                                                            if(e.Damage > enemyHp)
                                                                GameData.Ud.RaidDamage = e.Damage; 

                                                        }
                                                        break;
                                                    }
                                                }
                                            }  
                                        }).
                                        Registe<UpdateCash>((e) => {
                                            // Changes in other systems trigger a master
                                            // recalculation. The listed guardian skills and relic
                                            // types feed master damage, and a rebirth ends every
                                            // skill.
                                            switch (e.Category)
                                            {
                                                case T.Cash.Category.Guardian:
                                                {
                                                    if (e.Type == T.Cash.Type.Guardian_SkillUp)
                                                    {
                                                        switch (e.GuardianSKillType)
                                                        {
                                                            case T.Guardian.GuardianSkillType.소울_스톤:
                                                            case T.Guardian.GuardianSkillType.딸기맛_사탕:
                                                            case T.Guardian.GuardianSkillType.오렌지맛_사탕:
                                                            case T.Guardian.GuardianSkillType.루티에_마법봉:
                                                            case T.Guardian.GuardianSkillType.마력_변환:
                                                            Api.Cash.Update(T.Cash.Type.Master_Update);
                                                            break;
                                                        }
                                                    }
                                                }
                                                break; 

                                                case T.Cash.Category.Relic:
                                                {
                                                    if (e.Type == T.Cash.Type.Relic_Add ||
                                                        e.Type == T.Cash.Type.Relic_MsgAdd ||
                                                        e.Type == T.Cash.Type.Relic_Update ||
                                                        e.Type == T.Cash.Type.Relic_Remove)
                                                    {
                                                        switch (e.RelicType)
                                                        {
                                                            case T.Relic.RelicType.MasterDamageUp:
                                                            case T.Relic.RelicType.MasterPercentDamageUp:
                                                            {
                                                                Api.Cash.Update(T.Cash.Type.Master_Update);
                                                            }
                                                            break;
                                                        }
                                                    }
                                                }
                                                break;

                                                case T.Cash.Category.Map:
                                                {
                                                    //$$ 루티에의 환생, 작동 순서. 강탈들은 스테이지 클리어를 기준으로. 
                                                    if (e.Type == T.Cash.Type.Map_Rebirth)
                                                    {
                                                        var range = Utl.Common.EnumRange<T.Master.SkillKind>(); 
                                                        for(int i = range.Begin; i < range.End; ++i) 
                                                        {
                                                            var skill = GetSkillGd((T.Master.SkillKind)i); 
                                                            // Update runs before the forced end, so each skill
                                                            // refreshes its own state first. UnActiveSkill is
                                                            // then called for every kind, active or not.
                                                            skill.Update(); 
                                                            UnActiveSkill(ref skill); 
                                                        }
                                                    }
                                                }
                                                break; 
                                            }
                                        }). 
                                        Registe<RewardStoryRequest>((e) => {
                                            //$$ caution. e.storyindex는 0 based이다. 
                                            Server.Instance.AddPacket(P.ReadMainStory.Req.GetFromPool(e.StoryType, e.StoryIndex), (resRaw) => 
                                            {
												// The callback reads the server's reply. A field
												// holding -1 means the server sent no new value, and
												// only Err.None changes local data.
												var res = resRaw as P.ReadMainStory.Res; 
                                                
                                                if(res == null)
                                                {
                                                    res = new P.ReadMainStory.Res(); 
                                                    res.Result = T.Server.Err.Unknown; 
                                                }

												switch(res.Result)
												{
													case T.Server.Err.None:
													{
                                                        if(res.RewardStory != -1) 
                                                        {
                                                            // HaveCostume2 is overwritten with the reward value
                                                            // only when the server sends one.
                                                            GameData.Ud.HaveCostume2 = res.RewardStory; //$$ min만 바꾸는거다. 
                                                        }

                                                        if(res.CurrentFreeRuby != -1)
                                                            Melvania.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.RewardStory, res.CurrentFreeRuby, res.AddRuby, T.Storage.StoreItemType.None); 

                                                        Api.Cash.Update(T.Cash.Type.Master_StoryRead); 
                                                        Api.Events.AddEvent(RewardStory.GetFromPool(e.StoryType, (int)e.StoryIndex)); 

                                                        if(e.StoryType == T.Story.Type.Main)
                                                        {
                                                            // Beginning stories with indices 2, 4, 6 or 8 also
                                                            // light the album-story new icon. StoryIndex is
                                                            // 0-based, as the request handler notes.
                                                            switch(e.StoryIndex) 
                                                            {
                                                                case 2: 
                                                                case 4: 
                                                                case 6: 
                                                                case 8: 
                                                                {
														            Api.Events.AddEvent(SetNewIcon.GetFromPool(SetNewIcon.TargetType.AlbumStory, true, SetNewIcon.SetType.Set));
                                                                }
                                                                break;
                                                            }
                                                        }
													}
													break;
												}
                                            }); 
                                        }). 
                                        Registe<UpgradeBlessingRequest>((e) => {
                                            // The blessing level and Venus balance are both
                                            // applied from the reply, never changed locally in
                                            // advance. Error codes other than the two listed show
                                            // nothing.
                                            Server.Instance.AddPacket(P.UpgradeBlessing.Req.GetFromPool((int)e.BType), (resRaw) => 
                                            {
												var res = resRaw as P.UpgradeBlessing.Res; 
                                                
                                                if(res == null)
                                                {
                                                    res = new P.UpgradeBlessing.Res(); 
                                                    res.Result = T.Server.Err.Unknown; 
                                                }

												switch(res.Result)
												{
													case T.Server.Err.None:
													{
                                                        // Both index and level must be present before the
                                                        // level is stored. A -1 in either field skips the
                                                        // update.
                                                        if(res.BlessingIndex != -1 && res.BlessingLevel != -1) 
                                                        {
                                                            GameData.Ud.SetBlessingLevel(res.BlessingIndex, res.BlessingLevel);
                                                        }

                                                        if(res.CurrentVenus != -1)
                                                            Melvania.Ask.Storage.SetVenus(UserData.Instance.StorageValue, T.Storage.ChangeVenusKind.UpgradeBlessing, res.CurrentVenus, res.AddVenus, T.Storage.StoreItemType.None); 

                                                        Api.Cash.Update(T.Cash.Type.Master_BlessingUp, e.BType);
                                                        
													}
													break;
                                                    
													case T.Server.Err.InvalidReqValue:
													{
                                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidReq)); 
                                                    }
                                                    break; 

													case T.Server.Err.NotEnoughVenus:
													{
                                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.NotEnoughVenus)); 
                                                    }
                                                    break; 
												}
                                            }); 
                                        }). 
                                        Registe<UpgradeMagicStickRequest>((e) => {
                                            // Requests are ignored while one is in flight, so a
                                            // double tap cannot send two paid upgrades.
                                            if (_isConnecting == P.Packet.UpgradeMagicStick)
                                                return;

                                            int StepIndex = e.StepIndex;
                                            P.UpgradeMagicStick.UpgradeType UpgradeIndex = P.UpgradeMagicStick.UpgradeType.LevelUp;

                                            switch (e.UType)
                                            {
                                                case UpgradeMagicStickRequest.UpgradeType.LevelUp:
                                                    UpgradeIndex = P.UpgradeMagicStick.UpgradeType.LevelUp;
                                                    // A level-up ignores the requested step and always
                                                    // sends step 0.
                                                    StepIndex = 0;
                                                    break;
                                                case UpgradeMagicStickRequest.UpgradeType.StepUp:
                                                    UpgradeIndex = P.UpgradeMagicStick.UpgradeType.StepUp;
                                                    break;
                                                case UpgradeMagicStickRequest.UpgradeType.Change:
                                                    UpgradeIndex = P.UpgradeMagicStick.UpgradeType.Change;
                                                    break;
                                            }

                                            _isConnecting = Server.Instance.AddPacket(
                                                P.UpgradeMagicStick.Req.GetFromPool(UpgradeIndex, StepIndex),
                                                (resRaw) =>
                                                {
                                                    var res = resRaw as P.UpgradeMagicStick.Res;
                                                    if (res == null)
                                                    {
                                                        res = new P.UpgradeMagicStick.Res();
                                                        res.Result = T.Server.Err.Unknown;
                                                    }

                                                    // Cleared before the result switch, so any reply,
                                                    // error or success, unblocks the next request.
                                                    _isConnecting = P.Packet.End;

                                                    switch (res.Result)
                                                    {
                                                        case T.Server.Err.None:
                                                        {
                                                            // Free and paid ruby balances are set from the
                                                            // reply, and each wand field found sends its own
                                                            // cash update.
                                                            if (res.CurrentFreeRuby != -1)
                                                                Melvania.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.UpgradeMagicStick, res.CurrentFreeRuby, res.AddRuby, T.Storage.StoreItemType.None);
                                                            if (res.CurrentPaidRuby != -1)
                                                                Melvania.Ask.Storage.SetPaidRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.UpgradeMagicStick, res.CurrentPaidRuby, res.AddRuby, T.Storage.StoreItemType.None);

                                                            if (res.MagicStickLevel != -1)
                                                            {
                                                                Melvania.Ask.MagicStick.SetMagicStickLevel(GameData.Ud, res.MagicStickLevel);
                                                                Api.Cash.Update(T.Cash.Type.Master_MagicStickLevelUp);
                                                            }
                                                            if (res.MagicStickStep != -1)
                                                            {
                                                                GameData.Ud.MagicStickSkill = res.MagicStickStep;
                                                                Api.Cash.Update(T.Cash.Type.Master_MagicStickSkillUp);
                                                            }
                                                            if (res.MagicStickSelect != -1)
                                                            {
                                                                Melvania.Ask.MagicStick.SetMagicStickSelect(GameData.Ud, res.MagicStickSelect);
                                                                Api.Cash.Update(T.Cash.Type.Master_MagicStickSelect);
                                                            }

                                                        }
                                                        break;

                                                        case T.Server.Err.InvalidReqValue:
                                                        {
                                                            Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidReq));
                                                        }
                                                        break;

                                                        case T.Server.Err.NotEnoughRuby:
                                                        {
                                                            Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.NotEnoughRubyWindow, PopupUIRequest.OpenType.AddPopup));
                                                        }
                                                        break;
                                                    }
                                                });
                                        }). 
                                        Registe<ActiveBuff>((e) => {
                                            // A successful purchase only updates the ruby balances
                                            // and shows a confirmation. This handler leaves
                                            // _buffActive alone, and UpdateBuff's once-a-second
                                            // scan of server values reports the buff turning on.
                                            Server.Instance.AddPacket(P.ActiveBuff.Req.GetFromPool(e.BType, e.AddHour), (resRaw) => 
                                            {
												var res = resRaw as P.ActiveBuff.Res; 
                                                
                                                if(res == null)
                                                {
                                                    res = new P.ActiveBuff.Res(); 
                                                    res.Result = T.Server.Err.Unknown; 
                                                }

												switch(res.Result)
												{
													case T.Server.Err.None:
													{
                                                        if(res.CurrentFreeRuby != -1)
                                                            Melvania.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.ActiveBuff, res.CurrentFreeRuby, res.AddRuby, T.Storage.StoreItemType.None); 
                                                        
                                                        if(res.CurrentPaidRuby != -1)
                                                            Melvania.Ask.Storage.SetPaidRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.ActiveBuff, res.CurrentPaidRuby, res.AddRuby, T.Storage.StoreItemType.None); 
                                                        

                                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.BuyBuffComplete));
													}
													break;

													case T.Server.Err.InvalidReqValue:
													{
                                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidReq));
                                                    }
                                                    break; 

													case T.Server.Err.NotEnoughRuby:
													{
                                                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.NotEnoughRubyWindow, PopupUIRequest.OpenType.AddPopup));
                                                    }
                                                    break; 
												}
                                            }); 
                                        }). 
                                        Registe<ChangeLobbyBg>((e) => 
                                        {
                                            if (e.Send)
                                            {
                                                var lobbyBgId = e.LobbyBgId; 
                                                var changed = false; 
                                                // The packet is only sent when the requested
                                                // background differs from the current one.
                                                Utl.Common.IsDifference(GameData.Ud.LobbyBg, lobbyBgId, ref changed);
                                                if (changed)
                                                {
                                                    Server.Instance.AddPacket(P.ChangeLobbyBg.Req.GetFromPool(lobbyBgId), (resRaw) =>
                                                    {
                                                        // The callback stores the new background only on
                                                        // success and refreshes the connection UI whatever
                                                        // the reply holds.
                                                        var res = resRaw as P.ChangeLobbyBg.Res;
                                                        if (res != null && res.Result == T.Server.Err.None)
                                                            GameData.Ud.LobbyBg = lobbyBgId;

                                                        Api.Events.AddEvent(UpdateServerConnectUI.GetFromPool(resRaw.Packet)); 

                                                        PlayerPrefs.Save(); 
                                                    }); 
                                                }
                                            }
                                        }). 
                                        Registe<ChangeMainUnit>((e) => {
                                            // Guardians send their grade and rebirth level, and
                                            // the master sends the defaults. Any other unit type,
                                            // or a guardian without game data, aborts with no
                                            // packet sent.
                                            var changeMainUnit = e.MainUnitId; 
                                            var u = Api.Unit.GetById(changeMainUnit); 
                                            
                                            //$$ 만약 가디언 형식이라면 등급과 환생을 가져오고 아니면 기본값을 전달. 
                                            T.Guardian.Grade grade = T.Guardian.Grade.Normal; 
                                            int rebirthLevel = 0; 
                                            int costume = u.EquipCostume();
                                            if(u.UnitType() == T.Unit.Type.가디언)
                                            {
                                                var guardian = Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)u.UnitIndex()); 
                                                if(guardian == null) 
                                                    return; //$$ 이상 케이스. 

                                                grade = guardian.Rank; 
                                                rebirthLevel = guardian.RebirthLevel; 
                                            }
                                            else if(u.UnitType() != T.Unit.Type.마스터)
                                            {
                                                return; //$$ 이건 상식적으로 이상. 
                                            }


                                            Server.Instance.AddPacket(P.ChangeMainUnit.Req.GetFromPool(changeMainUnit, grade, rebirthLevel, costume), (resRaw) =>
                                            {
                                                // On success the callback saves the representative
                                                // unit and its costume to disk, then updates
                                                // MainUnit. The costume is read again here, when
                                                // the reply arrives.
                                                var res = resRaw as P.ChangeMainUnit.Res;
                                                if (res != null && res.Result == T.Server.Err.None)
                                                {
                                                    Api.Disk.SetInt("Representation", changeMainUnit);
                                                    Api.Disk.SetInt("Costume", u.EquipCostume()); 
                                                    GameData.Ud.MainUnit = changeMainUnit;
                                                }
                                
                                                Api.Events.AddEvent(UpdateServerConnectUI.GetFromPool(resRaw.Packet)); 

                                                PlayerPrefs.Save(); 
                                            });
                                        });
            
            // EndRegiste closes the registration chain. SendSignal(this) then tells anything
            // waiting on this component that its handlers are live.
            _gameObjectEvents.EndRegiste(); 
			Api.Process.SendSignal(this); 

			yield break; 
        }

    }
}
