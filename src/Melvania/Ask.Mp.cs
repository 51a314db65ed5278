/*
 * Totals mission points from three sources: special costumes owned per season, guardian growth
 * milestones and challenge mission steps, with AllMissionPoint adding the three together. Season
 * totals fetch each season's costumes through Ask.Guardian.GetRaidCostume and check ownership on
 * the master or guardian data through HasCostume. Each owned costume is priced through
 * CostumePoint, and a full-set bonus from CostumePoint[1] is added when every costume of the
 * season is owned. Several branches depend on Act.Publisher, which changes the range of seasons,
 * the costumes that belong to a season and the point tier of raid costumes before season 8.
 */
using U = T.Ud;
using System;
using TORTEVIO.App;
using K = TORTEVIO.App.K;

namespace Melvania
{
    partial class Ask
    {
        public sealed class MissionPoint
        {
            public MissionPoint()
            {
            }

            /// <summary>
            /// A null costume counts as not owned. SeasonMissionPoint relies on this before it
            /// reads Season from a costume that may be missing. Master costumes are checked by
            /// costume index alone, while guardian costumes also use UnitIndex as the guardian
            /// type.
            /// </summary>
            public static bool HasCostume(U.Master masterUd, U.Guardians guardianUd,
                T.Db.Guardian.SpecialCostume sc)
            {
                if (sc == null)
                {
                    return false;
                }

                if (sc.UnitType == T.Unit.Type.마스터)
                {
                    return  Ask.Master.HasCostume(masterUd, sc.CostumeIndex);
                }
                else if (sc.UnitType == T.Unit.Type.가디언)
                {
                    return Ask.Guardian.HasCostume(guardianUd, (T.Guardian.GuardianType)sc.UnitIndex, 
                        sc.CostumeIndex);
                }

                return false;
            }
            
            /// <summary>
            /// Maps a season mission category to the special costume type it rewards, and returns
            /// End for unlisted categories. For 레이드_코스튬, the publisher tested here uses RaidGrade2
            /// for seasons 1 to 7 and RaidGrade1 from season 8 on.
            /// </summary>
            public static T.Guardian.SpecialCostumeType CostumeType(int season, T.Achievement.SeasonMissionType seasonType)
            {
                switch (seasonType)
                {
                    case T.Achievement.SeasonMissionType.한정_코스튬:
                        return T.Guardian.SpecialCostumeType.Limit;
                    
                    case T.Achievement.SeasonMissionType.레이드_일반_코스튬:
                        return T.Guardian.SpecialCostumeType.RaidGrade1;
             
                    case T.Achievement.SeasonMissionType.레이드_코스튬:
                        if (Act.Publisher == K.Publisher.CalmeRix)
                        {
                            if (season < 8)
                            {
                                return T.Guardian.SpecialCostumeType.RaidGrade2;
                            }
                            else
                            {
                                return T.Guardian.SpecialCostumeType.RaidGrade1;
                            }
                        }
                        else
                        {
                            return T.Guardian.SpecialCostumeType.RaidGrade1;
                        }
                    case T.Achievement.SeasonMissionType.상점_코스튬:
                        return T.Guardian.SpecialCostumeType.GameCoin;
                }

                return T.Guardian.SpecialCostumeType.End;
            }
            
            /// <summary>
            /// Prices a costume from the C.MissionPoint.CostumePoint table at indexes 2 to 5; index
            /// 1 is the full-set bonus. Under the publisher tested here, RaidGrade1 before season 8
            /// takes index 3. In every other case, RaidGrade1 and RaidGrade2 take index 4, and any
            /// type without a case gives 0.
            /// </summary>
            public static int CostumePoint(int season, T.Guardian.SpecialCostumeType costumeType)
            {
                switch (costumeType)
                {
                    case T.Guardian.SpecialCostumeType.Limit:
                        return C.MissionPoint.CostumePoint[2];
                    
                    case T.Guardian.SpecialCostumeType.RaidGrade1:
                        if (Act.Publisher == K.Publisher.CalmeRix)
                        {
                            if (season < 8)
                            {
                                return C.MissionPoint.CostumePoint[3];
                            }
                            else
                            {
                                return C.MissionPoint.CostumePoint[4];
                            }
                        }
                        else
                        {
                            return C.MissionPoint.CostumePoint[4];
                        }
                    case T.Guardian.SpecialCostumeType.RaidGrade2:
                        return C.MissionPoint.CostumePoint[4];
                    
                    case T.Guardian.SpecialCostumeType.GameCoin:
                        return C.MissionPoint.CostumePoint[5];
                }

                return 0;
            }
            
            /// <summary>
            /// Returns the points for one season and sets allHave when every costume of that season
            /// is owned. Seasons below 1 are special sets that exist only under the publisher
            /// tested here. Season 0 and season -1 each hold three GameCoin costumes taken from
            /// fixed seasons, and every other season below 1 gives 0 with allHave false.
            /// </summary>
            public static int SeasonMissionPoint(U.Master masterUd, U.Guardians guardianUd, int seasonInt, out bool allHave)
            {
                var guardiansDb = DataBase.Instance.GuardiansValue;
                allHave = false;
                int re = 0;
                
                if (seasonInt < 1)
                {
                    if (Act.Publisher != K.Publisher.CalmeRix)
                    {
                        return re;
                    }

                    T.Db.Guardian.SpecialCostume cost1 = null;
                    T.Db.Guardian.SpecialCostume cost2 = null;
                    T.Db.Guardian.SpecialCostume cost3 = null;

                    if (seasonInt == 0)
                    {
                        cost1 = Ask.Guardian.GetRaidCostume(guardiansDb, 4, T.Guardian.SpecialCostumeType.GameCoin);
                        cost2 = Ask.Guardian.GetRaidCostume(guardiansDb, 7, T.Guardian.SpecialCostumeType.GameCoin);
                        cost3 = Ask.Guardian.GetRaidCostume(guardiansDb, 5, T.Guardian.SpecialCostumeType.GameCoin);
                    }
                    else if (seasonInt == -1)
                    {
                        cost1 = Ask.Guardian.GetRaidCostume(guardiansDb, 13, T.Guardian.SpecialCostumeType.GameCoin);
                        cost2 = Ask.Guardian.GetRaidCostume(guardiansDb, 16, T.Guardian.SpecialCostumeType.GameCoin);
                        cost3 = Ask.Guardian.GetRaidCostume(guardiansDb, 10, T.Guardian.SpecialCostumeType.GameCoin);
                    }
                    else
                    {
                        return re;
                    }

                    bool allCheck = true;
                    
                    // Any costume that GetRaidCostume could not find arrives here as null.
                    // HasCostume returns false for it, so Season is never read from a null costume
                    // and the full-set bonus is withheld.
                    var allHave1 = HasCostume(masterUd, guardianUd, cost1);
                    if (allHave1)
                    {
                        re += CostumePoint(cost1.Season, cost1.SpecialCostumeType);
                    }
                        
                    var allHave2 = HasCostume(masterUd, guardianUd, cost2);
                    if (allHave2)
                    {
                        re += CostumePoint(cost2.Season, cost2.SpecialCostumeType);
                    }
                    
                    var allHave3 = HasCostume(masterUd, guardianUd, cost3);
                    if (allHave3)
                    {
                        re += CostumePoint(cost3.Season, cost3.SpecialCostumeType);
                    }

                    allCheck = allHave1 && allHave2 && allHave3;
                    allHave = allCheck;
                    
                    if (allCheck)
                    {
                        re += C.MissionPoint.CostumePoint[N.Value1];
                    }
                }
                else
                {
                    // Every regular season checks its Limit and RaidGrade1 costumes. The publisher
                    // tested below also checks a RaidGrade2 costume for seasons 1 to 7.
                    var cost1 = Ask.Guardian.GetRaidCostume(guardiansDb, seasonInt, T.Guardian.SpecialCostumeType.Limit);
                    var cost2 = Ask.Guardian.GetRaidCostume(guardiansDb, seasonInt, T.Guardian.SpecialCostumeType.RaidGrade1);

                    // Starting true means that seasons without a third costume count only the
                    // first two toward the full-set bonus.
                    bool allCheck = true;

                    if (Act.Publisher == K.Publisher.CalmeRix)
                    {
                        if (seasonInt < 8)
                        {
                            var cost3 = Ask.Guardian.GetRaidCostume(guardiansDb, seasonInt, T.Guardian.SpecialCostumeType.RaidGrade2);
                            var allHave3 = HasCostume(masterUd, guardianUd, cost3);
                            if (allHave3)
                            {
                                re += CostumePoint(cost3.Season, cost3.SpecialCostumeType);
                            }
                            allCheck = allHave3;
                        }
                    }

                    var allHave1 = HasCostume(masterUd, guardianUd, cost1);
                    if (allHave1)
                    {
                        re += CostumePoint(cost1.Season, cost1.SpecialCostumeType);
                    }
                    
                    var allHave2 = HasCostume(masterUd, guardianUd, cost2);
                    if (allHave2)
                    {
                        re += CostumePoint(cost2.Season, cost2.SpecialCostumeType);
                    }

                    // For example, in season 3 under that publisher, owning all three costumes
                    // gives CostumePoint[4] for RaidGrade2, [2] for Limit, [3] for RaidGrade1 and
                    // the bonus [1].
                    allCheck = allCheck && allHave1 && allHave2;
                    allHave = allCheck;
                    
                    if (allCheck)
                    {
                        re += C.MissionPoint.CostumePoint[N.Value1];
                    }
                }

                return re;
            }
            
            /// <summary>
            /// Calls SeasonMissionPoint with i - 1, so the seasons run from -1 to maxLoop - 2: from
            /// -1 to 46 for the publisher tested here, and from -1 to 44 otherwise. For other
            /// publishers, seasons -1 and 0 give 0, so only seasons 1 to 44 count. The allHave flag
            /// is discarded.
            /// </summary>
            public static int AllSeasonMissionPoint(U.Master masterUd, U.Guardians guardianUd)
            {
                bool allHave = false;
                int re = N.Value0;
                int maxLoop = 0;
                if (Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
                {
                    maxLoop = 48;
                }
                else
                {
                    maxLoop = 46;
                }
                
                for (int i = 0; i < maxLoop; i++)
                {
                    re += SeasonMissionPoint(masterUd, guardianUd, i-1, out allHave);
                }

                return re;
            }
            
            /// <summary>
            /// Returns the points for one milestone of one guardian, or 0 if the milestone is not
            /// reached. Guardian types below 에르그 earn less for 가디언_획득 and 가디언_골드_각성. The other
            /// milestones pay the same for every type.
            /// </summary>
            public static int CultivateMissionPoint(U.Guardians guardianUd, T.Guardian.GuardianType gType, 
                T.Achievement.CultivateMissionType mType)
            {
                switch (mType)
                {
                    case T.Achievement.CultivateMissionType.가디언_획득:
                        if (guardianUd.GetIsOpen(gType))
                        {
                            if ((int)gType < (int)T.Guardian.GuardianType.에르그)
                            {
                                return 50;
                            }
                            else
                            {
                                return 100;
                            }
                        }
                        break;
                    case T.Achievement.CultivateMissionType.가디언_골드_각성:
                        // Rank is compared as an integer, so any rank value of 3 or more counts,
                        // including the higher ranks that 가디언_초월 requires.
                        if ((int)guardianUd.GetRank(gType) >= 3)
                        {
                            if ((int)gType < (int)T.Guardian.GuardianType.에르그)
                            {
                                return 100;
                            }
                            else
                            {
                                return 250;
                            }
                        }
                        break;
                    case T.Achievement.CultivateMissionType.가디언_환생레벨_500:
                        if (guardianUd.GetRebirthLevel(gType) >= 500)
                        {
                            return 50;
                        }
                        break;
                    case T.Achievement.CultivateMissionType.가디언_초월:
                        if ((int)guardianUd.GetRank(gType) >= 4)
                        {
                            return 100;
                        }
                        break;
                    case T.Achievement.CultivateMissionType.가디언_환생레벨_1500:
                        if (guardianUd.GetRebirthLevel(gType) >= 1500)
                        {
                            return 200;
                        }
                        break;
                    case T.Achievement.CultivateMissionType.가디언_환생레벨_2000:
                        if (guardianUd.GetRebirthLevel(gType) >= 2000)
                        {
                            return 300;
                        }
                        break;
                    case T.Achievement.CultivateMissionType.가디언_승급_영웅:
                        if ((int)guardianUd.GetScale(gType) > 0)
                        {
                            return 100;
                        }
                        break;
                }
                return 0;
            }
            
            /// <summary>
            /// Adds up every milestone type from 1 to End - 1, so the milestones stack. For
            /// example, an open guardian below 에르그 with rank 4, rebirth level 1600 and scale 0
            /// earns 50 + 100 + 50 + 100 + 200 = 500.
            /// </summary>
            public static int GetGuardianCultivateMissionPoint(U.Guardians guardianUd, T.Guardian.GuardianType gType)
            {
                int loopStart = 1;
                int loopEnd = (int) T.Achievement.CultivateMissionType.End;

                int re = 0;
                for (int i = loopStart; i < loopEnd; i++)
                {
                    re += Ask.MissionPoint.CultivateMissionPoint(guardianUd, gType, (T.Achievement.CultivateMissionType)i);
                }

                return re;
            }
            
            /// <summary>
            /// Sums the milestone points over every guardian type from 1 to End - 1; guardians that
            /// are not open can still score on the other milestones if their rank, rebirth level or
            /// scale qualify.
            /// </summary>
            public static int AllGuardiansCultivateMissionPoint(U.Guardians guardianUd)
            {
                int loopStart = 1;
                int loopEnd = (int) T.Guardian.GuardianType.End;

                int re = 0;
                for (int i = loopStart; i < loopEnd; i++)
                {
                    re += Ask.MissionPoint.GetGuardianCultivateMissionPoint(guardianUd, (T.Guardian.GuardianType)i);
                }

                return re;
            }
            
            /// <summary>
            /// Multiplies the challenge's MissionPoint from the database by the player's step count
            /// for that challenge. For example, 30 points at step 4 gives 120, and step 0 gives
            /// nothing.
            /// </summary>
            public static int GetChallengeMissionPoint(U.Achievements achievementUd, T.Achievement.ChallengeMissionType type)
            {
                int re = N.Value0;
                var challengeDb = DataBase.Achievement.ChallengeData(type);
                re = challengeDb.MissionPoint * achievementUd.GetChallengeMissionStep(type);
                return re;
            }
            
            public static int AllChallengesMissionPoint(U.Achievements achievementUd)
            {
                int loopStart = 1;
                int loopEnd = (int) T.Achievement.ChallengeMissionType.End;

                int re = 0;
                for (int i = loopStart; i < loopEnd; i++)
                {
                    re += MissionPoint.GetChallengeMissionPoint(achievementUd, (T.Achievement.ChallengeMissionType)i);
                }

                return re;
            }
            
            /// <summary>
            /// Each of the three totals reads its own user data, so the order in which they are
            /// added does not affect the sum.
            /// </summary>
            public static int AllMissionPoint(U.Achievements achievementUd, 
                U.Guardians guardianUd, U.Master masterUd)
            {
                int re = N.Value0;
                
                re += Ask.MissionPoint.AllSeasonMissionPoint(masterUd, guardianUd);
                re += Ask.MissionPoint.AllGuardiansCultivateMissionPoint(guardianUd);
                re += Ask.MissionPoint.AllChallengesMissionPoint(achievementUd);
                
                return re;
            }
        }
    }
}
