/*
 * Totals damage, levels and counts over servants numbered 1 to C.Servant.Count, and decides which
 * servants may be awakened, transcended or upgraded. AllDamage runs Damage for each open servant,
 * and CanUpgradeAnyServant combines HaveCount with HaveOverGradeCount.
 */
using System;
using System.Linq;
using System.CodeDom.Compiler;
using T.Db;
using T.Master;
using T.Server;
using T.Guardian;
using T.Ud;

namespace Melvania
{
	public sealed partial class Ask
	{
		public static bool GetDamageData(out long allGuardianDps, out long allMasterDamage)
		{
			allGuardianDps = 0;
			allMasterDamage = 0;
			return false;
		}

		public static class Servant
		{
			public static long AllDamage(T.Ud.Guardians ud, T.Ud.Master masterUd , T.Db.Guardian.Guardians db)
			{
				long attackDamage = 0;
				for(int i = 1; i <= C.Servant.Count; ++i)
				{
					var isOpen = ud.GetServantOpen(i);
					if(isOpen)
					{
						var servantLevel = ud.GetServantLevel(i);
						var servantGrade = ud.GetServantGrade(i);

						long servantAttack = Damage(db, masterUd, servantLevel, servantGrade);
						attackDamage += servantAttack;
					}
				}

				return attackDamage;
			}
			public static int AllLevel(T.Ud.Guardians ud)
			{
				int level = 0;
				for (int i = 1; i <= C.Servant.Count; ++i)
				{
					var isOpen = ud.GetServantOpen(i); 
					if (isOpen)
					{
						var servantLevel = ud.GetServantLevel(i);
						level += servantLevel;
					}
				}

				return level;
			}
			public static int HaveCount(T.Ud.Guardians ud)
			{
				int count = 0;
				for (int i = 1; i <= C.Servant.Count; ++i)
				{
					count = ud.GetServantOpen(i) ? count + 1 : count;
				}

				return count;
			}
			/// <summary>
			/// Counts every servant at or above grade in enum order, whether or not it is open.
			/// </summary>
			public static int HaveOverGradeCount(T.Ud.Guardians ud, Grade grade)
			{
				int count = 0;
				for (int i = 1; i <= C.Servant.Count; ++i)
				{
					var openGrade = ud.GetServantGrade(i);
					if(openGrade >= grade)
					{
						++count;
					}
				}

				return count;
			}
			public static int HaveEqualGradeCount(T.Ud.Guardians ud, Grade grade)
			{
				int count = 0;
				for (int i = 1; i <= C.Servant.Count; ++i)
				{
					var openGrade = ud.GetServantGrade(i);
					if (openGrade == grade)
					{
						++count;
					}
				}

				return count;
			}
			/// <summary>
			/// Awakening applies below Gold and transcendence exactly at Gold, by enum order.
			/// </summary>
			public static bool CanAwakenServant(T.Ud.Guardians ud, int servantindex)
			{
				return ud.GetServantGrade(servantindex) < Grade.Gold;
			}
			public static bool CanTranscendenceServant(T.Ud.Guardians ud, int servantindex)
			{
				return ud.GetServantGrade(servantindex) == Grade.Gold;
			}

			public static bool CanUpgradeAnyServant(T.Ud.Server serverUd, T.Ud.Guardians guardianUd)
			{
				// 각성 잼이 25000 모자른 상황
				if (serverUd.AwakenGage < 25000)
				{
					return false;
				}

				// 소유한 가디언이 30개가 되지 않은 상황
				int haveCount = HaveCount(guardianUd);
				if (haveCount != C.Servant.Count)
				{
					return false;
				}

				// 소유중인 가디언이 모든 힘을 해방 상태
				int overGoldCount = HaveOverGradeCount(guardianUd, T.Guardian.Grade.Gold);
				if (overGoldCount >= 30)
				{
					return false;
				}


				return true;
			}
			/// <summary>
			/// Servant numbers are 1-based and include C.Servant.Count, so 0 is never valid and
			/// callers use it to mean no servant.
			/// </summary>
			public static bool IsValidServantIndex(int servantIndex)
			{
				if(servantIndex < 1 || servantIndex > C.Servant.Count)
				{
					return false;
				}

				return true;
			}

			/// <summary>
			/// Damage is the level's ServantATK entry plus the ServantATKUp blessing, then raised
			/// 60% for Platinum, 40% for Gold or 20% for Silver; other grades keep the base. The
			/// bonus is truncated, so base 1003 at Gold gives 1003 + 401 = 1404. A level at or past
			/// the table length gives 0.
			/// </summary>
			public static long Damage(T.Db.Guardian.Guardians db, T.Ud.Master masterUd, int level, T.Guardian.Grade grade)
			{
				if (level >= db.ServantATK.Length)
				{
					return 0;
				}

				long atk = (long)Ask.Blessing.GetValue(masterUd, BlessingKind.ServantATKUp);
				var damage = db.ServantATK[level] + atk;
				switch (grade)
				{
				case Grade.Platinum:
					{
						damage += (long)((float)damage * 0.6f);
					}
					break;
				case Grade.Gold:
					{
						damage += (long)((float)damage * 0.4f);
					}
					break;
				case Grade.Silver:
					{
						damage += (long)((float)damage * 0.2f);
					}
					break;
				}

				return damage;
			}
		}
	}
}
