/*
 * Decides whether servants may go on timed adventures, starts and clears adventures, and reads
 * their time, success and reward figures. Each adventure kind stores its party as one long with
 * five slots of three decimal digits, each holding grade*100 + servant index and read as (value /
 * 1000^slot) % 1000. SetServantInfo packs the slots and GetFromAdventureServantInfo unpacks them.
 * MakeAdventureInfoFromServerUd turns a stored long into an AdventureInfo for the figure lookups.
 * ActiveAdventure writes a party and a completion time, CanTakeItem checks that time, and
 * CompleteAdventure clears both so the kind reads as free again.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;
using UnityEngine.UI;
using T.Server;
using T.Guardian;
using T.Ud;
using T.Db.Guardian;
namespace Melvania
{
	public sealed partial class Ask
	{
		public static class Adventure
		{
			/// <summary>
			/// A servant qualifies only if its index is valid, it has a grade, it is at least
			/// Platinum for Level7 and Level8, and it is in no kind's party. The Platinum test
			/// relies on Grade values being ordered by rank.
			/// </summary>
			public static bool CanAdventure(T.Ud.Server serverUd, T.Ud.Guardians guardiansUd, int servantIndex, T.Server.AdventureKind kind)
			{
				if(!Ask.Servant.IsValidServantIndex(servantIndex))
				{
					return false;
				}

				var ServantGrade = guardiansUd.GetServantGrade(servantIndex);
				if (ServantGrade == T.Guardian.Grade.None)
				{
					return false;
				}

				switch(kind)
				{
				case T.Server.AdventureKind.Level7:
					if (ServantGrade < T.Guardian.Grade.Platinum)
					{
						return false;
					}
					break;

				case T.Server.AdventureKind.Level8:
					if (ServantGrade < T.Guardian.Grade.Platinum)
					{
						return false;
					}
					break;
				}

				// Scanning every kind keeps a servant in at most one party at a time.
				var isAdventuring = IsAdventuringServant(serverUd, servantIndex);
				if (isAdventuring)
				{
					return false;
				}

				return true;
			}
			/// <summary>
			/// Unpacks the slot at position index: the hundreds digit is the grade and the last two
			/// digits are the servant index, so 312 gives grade 3 and servant 12. The outputs stay
			/// -1 and Grade.None when the position is outside 0..5, the slot is empty, or the index
			/// or grade (1..5) is invalid. Callers can therefore treat None as an empty slot.
			/// </summary>
			static void GetFromAdventureServantInfo(long AdventureServantInfo, int index, out int servantIndex, out T.Guardian.Grade grade)
			{
				servantIndex = -1;
				grade = Grade.None;

				if (index < 0 || index > 5)
				{
					return;
				}

				long somethign = (AdventureServantInfo / Utl.Number.Pow(1000, index)) % 1000;

				int read_servantIndex = (int)(somethign % 100);
				var read_grade = (T.Guardian.Grade)(int)(somethign / 100);
				if (Ask.Servant.IsValidServantIndex(read_servantIndex) && (int)read_grade > 0 && (int)read_grade <= 5)
				{
					servantIndex = read_servantIndex;
					grade = read_grade;
				}

			}
			/// <summary>
			/// Counts non-zero slots among the five, so 207312 (slots 312 and 207) counts 2.
			/// </summary>
			public static int AdventureServantInfoCount(long AdventureServantInfo)
			{
				int count = 0;
				for(int i=0; i<5; i++)
				{
					long something = (AdventureServantInfo / Utl.Number.Pow(1000, i)) % 1000;
					if (something != 0)
					{
						count += 1;
					}
				}
				return count;
			}
			/// <summary>
			/// The second argument is a slot position 0..5, not a servant number; outside that
			/// range the result is 0.
			/// </summary>
			static long GetServantRawData(long AdventureServantInfo, int servantIndex)
			{
				if (servantIndex < 0 || servantIndex > 5)
				{
					return 0;
				}
				long rawData = (AdventureServantInfo / Utl.Number.Pow(1000, servantIndex)) % 1000;
				return rawData;
			}
			/// <summary>
			/// Writes into the first empty slot and returns the new value, leaving the other slots
			/// alone; a value with five slots used comes back unchanged. Example: from 312, adding
			/// grade 2 and servant 7 fills slot 1, giving 312 + 207*1000 = 207312.
			/// </summary>
			static long SetServantInfo(long AdventureServantInfo, T.Guardian.Grade agrade, int aservantIndex)
			{
				var count = AdventureServantInfoCount(AdventureServantInfo);
				if (count >= 5)
				{
					return AdventureServantInfo;
				}

				long result = 0;
				int beSetting = -1;
				// Because fewer than five slots are used, this loop always finds an empty one.
				for (int i = 0; i < 5; i++)
				{
					long something = (AdventureServantInfo / Utl.Number.Pow(1000, i)) % 1000;

					if (something == 0)
					{
						beSetting = i;
						break;
					}
				}

				// Rebuilding slot by slot puts the new entry exactly at beSetting.
				for (int i = 0; i < 5; i++)
				{
					long somedata = 0;
					if (i == beSetting)
					{
						somedata = ((int)agrade*100) + aservantIndex;
					}
					else
					{
						somedata = GetServantRawData(AdventureServantInfo, i);
					}

					result += (somedata * Utl.Number.Pow(1000, i));
				}

				return result;
			}
			/// <summary>
			/// Filled slots are added in slot order; empty or invalid ones are dropped.
			/// </summary>
			public static AdventureInfo MakeAdventureInfoFromServerUd(T.Server.AdventureKind kind, T.Ud.Server serverUd)
			{
                AdventureInfo info = new AdventureInfo(kind);
                long AdventureServantInfo = serverUd.GetAdventureServantInfo((int)kind);
                for (int i = 0; i < 5; i++)
                {
                    int servantIndex;
                    T.Guardian.Grade servantGrade;

                    GetFromAdventureServantInfo(AdventureServantInfo, i, out servantIndex, out servantGrade);

                    if (servantGrade == T.Guardian.Grade.None)
                    {
                        continue;
                    }
                    info.Add(servantGrade, servantIndex);
                }

                return info;
			}
			/// <summary>
			/// Empty slots decode to -1, which cannot match because negative indexes are rejected
			/// first. Index 0 never matches either, because decoded indexes start at 1.
			/// </summary>
			public static bool IsAdventuringServant(long adventuringInfo, int servantIndex)
			{
				if (servantIndex < 0 || servantIndex > C.Servant.Count)
				{
					return false;
				}

                for (int i = 0; i < 5; i++)
                {
                    int servantIndex_;
                    T.Guardian.Grade servantGrade;

                    GetFromAdventureServantInfo(adventuringInfo, i, out servantIndex_, out servantGrade);

                    if (servantIndex_ == servantIndex)
                    {
						return true;
                    }
                }
				return false;
			}
            /// <summary>
            /// Covers every kind from Level1 up to End, Level9 included.
            /// </summary>
            public static bool IsAdventuringServant(T.Ud.Server serverUd, int servantIndex)
            {
                for (int i = (int)T.Server.AdventureKind.Level1; i < (int)T.Server.AdventureKind.End; i++)
                {
                    long info = serverUd.GetAdventureServantInfo(i);
                    bool isAdventurigServant = IsAdventuringServant(info, servantIndex);
                    if (isAdventurigServant)
                    {
                        return true;
                    }
                }
                return false;
            }
			public static AdventureInfo MakeAdventureInfoFromGurdianUd(T.Server.AdventureKind kind, T.Ud.Guardians guardians, int patIndex0, int patIndex1 = 0, int patIndex2 = 0, int patIndex3 = 0, int patIndex4 = 0)
			{
				AdventureInfo info = new AdventureInfo(kind);
				return info;
			}
			/// <summary>
			/// Adds the per-kind base, a grade bonus for each member and a bonus indexed directly
			/// by servantHaveCount, which must lie within that table. Example: with base 30, member
			/// bonuses 5 and 10, and a count bonus of 2, the result is 47. The sum is not capped.
			/// </summary>
			public static int SuccessPercent(AdventureInfo ai, int servantHaveCount)
			{
				int returnValue = C.Adventure.SuccessPercent[(int)ai.Kind];
				for (int i = 0; i < ai.Count; i++)
				{
					// 가디언 만족 도에 따라 올려줌.
					T.Guardian.Grade grade = ai.Grades[i];
					int up = C.Adventure.GradeIncreasePercentByGrade[(int)grade];
					returnValue += up;
				}
				// 가디언 수에 따라 올려줌.
				returnValue += C.Adventure.DefaultPercent[servantHaveCount];
				return returnValue;
			}
			/// <summary>
			/// Seconds, as ActiveAdventure adds it with AddSeconds; only the kind matters.
			/// </summary>
			public static int TakeTime(AdventureInfo ai)
			{
				int Value = C.Adventure.AdventureTime[(int)ai.Kind];
				return Value;
			}

			public static int GetSummonStonePercent(AdventureInfo ai)
			{
				int Value = C.Adventure.GetSummonStonePercent[(int)ai.Kind];
				return Value;
			}
			public static int GetRunePercent(AdventureInfo ai)
			{
				int Value = C.Adventure.GetRunePercent[(int)ai.Kind];
				return Value;
			}
			public static int GetRareBoxPercent(AdventureInfo ai)
			{
				int Value = C.Adventure.GetRareBoxPercent[(int)ai.Kind];
				return Value;
			}

			/// <summary>
			/// Random.Range with int arguments excludes its upper bound, so max+1 makes max
			/// reachable: min 2 and max 4 give 2, 3 or 4.
			/// </summary>
			public static int GetReinforcementCount(AdventureInfo ai)
			{
				int min = C.Adventure.GetMinReinforcementCount[(int)ai.Kind];
				int max = C.Adventure.GetMaxReinforcementCount[(int)ai.Kind];
				int count = UnityEngine.Random.Range(min, max+1);
				return count;
			}

			public static bool IsValidAdventureKind(T.Server.AdventureKind kind)
			{
                if (kind <= T.Server.AdventureKind.None)
                {
                    return false;
                }
                else if (kind >= T.Server.AdventureKind.End)
                {
                    return false;
                }

				if (kind == T.Server.AdventureKind.Level9)
				{
					return false;
				}

				return true;
			}

			/// <summary>
			/// Items are ready only while the kind holds a party and UTC now has reached the stored
			/// completion time.
			/// </summary>
			public static bool CanTakeItem(T.Server.AdventureKind kind, T.Ud.Server serverud)
			{
				bool isAdventuring = IsAdventuring(kind, serverud);
				if (!isAdventuring)
				{
					return false;
				}

				if (DateTime.UtcNow < serverud.GetAdventureCompleteTime((int)kind))
				{
					return false;
				}

				return true;
			}

			/// <summary>
			/// Running means the kind is valid and at least one slot is filled.
			/// </summary>
			public static bool IsAdventuring(T.Server.AdventureKind kind, T.Ud.Server serverud)
			{
                if (!IsValidAdventureKind(kind))
                {
                    return false;
                }

				long adventureInfo = serverud.GetAdventureServantInfo((int)kind);
                if(adventureInfo == 0)
                {
                	return false;
                }

                return true;
			}

			/// <summary>
			/// Zeroing the party makes IsAdventuring false and frees the servants for CanAdventure.
			/// </summary>
			public static void CompleteAdventure(T.Server.AdventureKind kind, T.Ud.Server serverUd)
			{
				serverUd.SetAdventureServantInfo((int)kind, 0);
				serverUd.SetAdventureCompleteTime((int)kind, C.Time.BeginTime);
			}
			/// <summary>
			/// Refuses a kind that already holds a party. Indexes failing IsValidServantIndex,
			/// including the default 0, are skipped, so unused parameters mean empty slots. A valid
			/// index whose servant has no grade returns false before anything is stored.
			/// </summary>
			public static bool ActiveAdventure(T.Server.AdventureKind kind, T.Ud.Server serverUd, T.Ud.Guardians guardianUd,int servantIndex0, int servantIndex1 = 0, int servantIndex2 = 0, int servantIndex3 = 0, int servantIndex4 = 0, int errorSec = 0)
			{
				if (IsAdventuring(kind, serverUd))
                {
					return false;
                }

				long newAdventureServantInfo = 0;
				int[] adventureServants = new int[] { servantIndex0, servantIndex1, servantIndex2, servantIndex3, servantIndex4 };
                for (var i = 0; i<adventureServants.Length; i++)
                {
					int servant_index = adventureServants[i];
					if (!Ask.Servant.IsValidServantIndex(servant_index))
					{
						continue;
					}

					var servantGrade = guardianUd.GetServantGrade(servant_index);
					if (servantGrade == Grade.None)
					{
						return false;
					}
					newAdventureServantInfo = SetServantInfo(newAdventureServantInfo, servantGrade, servant_index);
                }

                // If no index was valid this stores 0, so the kind still reads as not running
                // although a completion time is written below.
                serverUd.SetAdventureServantInfo((int)kind, newAdventureServantInfo);

				var ai = MakeAdventureInfoFromServerUd(kind, serverUd);
				int takeTime = Ask.Adventure.TakeTime(ai);
                DateTime completeTime = DateTime.UtcNow;
                completeTime = completeTime.AddSeconds(takeTime);
                // errorSec moves the completion later, or earlier when negative.
                if (errorSec != 0)
                {
                    completeTime = completeTime.AddSeconds(errorSec);
                }
                serverUd.SetAdventureCompleteTime((int)kind, completeTime);
                return true;

			}

			/// <summary>
			/// Grades and ServantIndexes are parallel arrays of five; only the first Count entries
			/// are filled.
			/// </summary>
			public class AdventureInfo
			{
				public T.Server.AdventureKind Kind;
				public int Count;
				public T.Guardian.Grade[] Grades;
				public int[] ServantIndexes;

				public AdventureInfo(T.Server.AdventureKind kind)
				{
					Kind = kind;
					Count = 0;
					Grades = new T.Guardian.Grade[5];
					ServantIndexes = new int[5];
				}

				/// <summary>
				/// Calls past five entries are ignored.
				/// </summary>
				public void Add(T.Guardian.Grade grade, int patIndex)
				{
					if (Count >= 5)
					{
						return;
					}

					Grades[Count] = grade;
					ServantIndexes[Count] = patIndex;
					Count++;
				}
			}
		}
	}
}
