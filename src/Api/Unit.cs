/*
 * Maps map enemies to the unit type, unit index and costume to display, and converts between unit
 * ids, per-type indices and a flat index spanning two unit types. StaticInit must run first: it
 * fills the per-type begin/end tables that End, IsValidId, GetByIndex and IdToIndex all read.
 * EnemyDbToUnitInfo is independent of those tables and draws on guardian state, stage state and
 * publisher settings instead.
 */
using UnityEngine;
using Utl;
using T;
using System;
using T.Unit;
using Random = UnityEngine.Random;
using Type = T.Unit.Type;

namespace Api
{
    public sealed class Unit
    { 
        /// <summary>
        /// Result of EnemyDbToUnitInfo; Costume stays 0 unless an enemy case sets it.
        /// </summary>
        public struct Info
        {
            public T.Unit.Type UnitType;
            public int UnitIndex;
            public int Costume;
        }

        /// <summary>
        /// Per-type index ranges, indexed by casting Type to int; begin is inclusive and end
        /// exclusive. Types that StaticInit does not set keep 0 for both, so they count as zero
        /// units and IsValidId rejects every index for them.
        /// </summary>
        static int[] gBegins = new int[14];
        static int[] gEnds = new int[14];

        /// <summary>
        /// Must run before any range lookup. Type.마스터 takes its range from the T.Master.Type enum,
        /// while Type.가디언 takes only its begin from the GuardianType enum and has its end fixed at
        /// 41.
        /// </summary>
        public static void StaticInit()
        {
            Utl.Common.Range tRange;

            tRange = Utl.Common.EnumRange<T.Master.Type>();
            gBegins[(int)Type.마스터] = (int)tRange.Begin;
            gEnds[(int)Type.마스터] = (int)tRange.End;

            tRange = Utl.Common.EnumRange<T.Guardian.GuardianType>();
            gBegins[(int)Type.가디언] = (int)tRange.Begin;
            gEnds[(int)Type.가디언] = 41;
        }

        /// <summary>
        /// The flat index shared by End, GetByIndex and IdToIndex always starts at 0.
        /// </summary>
        public static int Begin()
        {
            return 0;
        }

        /// <summary>
        /// The first switch picks UnitType and, for some cases, Costume; the second picks UnitIndex
        /// and, for SeasonChampion, overwrites Costume. Invalid or unknown types only log an error,
        /// leaving UnitType at its default and UnitIndex taken from enemyDb.Index.
        /// </summary>
        public static Info EnemyDbToUnitInfo(T.Db.Map.Enemy enemyDb)
        {
            Info unitInfo = new Info() { Costume = 0 };

            switch (enemyDb.eType)
            {
                case T.Map.Enemy.EnemyType.None: Debug.LogError("잘못된 타입"); break;
                case T.Map.Enemy.EnemyType.Monster: unitInfo.UnitType = T.Unit.Type.몬스터; break;
                case T.Map.Enemy.EnemyType.MBoss: unitInfo.UnitType = T.Unit.Type.중간_보스; break;
                case T.Map.Enemy.EnemyType.MBossHigh: unitInfo.UnitType = T.Unit.Type.중간_보스_하이; break;
                case T.Map.Enemy.EnemyType.GBoss: unitInfo.UnitType = T.Unit.Type.가디언; break;
                // Uses the map's current guardian boss: at rank Gold or above its
                // equipped costume is used, with 0 raised to 1; below that rank the costume is
                // always 1.
                case T.Map.Enemy.EnemyType.AGBoss:
                    {
                        unitInfo.UnitType = T.Unit.Type.가디언;

                        var guardian = Query.Guardian.GetGameData(UserData.Instance.MapValue.GuardianBoss);
                        if (guardian.Rank >= T.Guardian.Grade.Gold)
                        {
                            int costume = guardian.EquipCostume();
                            if (costume == 0)
                                costume = 1;

                            unitInfo.Costume = costume;
                        }
                        else
                            unitInfo.Costume = 1;
                    }
                    break;
                case T.Map.Enemy.EnemyType.Mimic: unitInfo.UnitType = T.Unit.Type.미믹; break;
                case T.Map.Enemy.EnemyType.SeasonChampion: unitInfo.UnitType = T.Unit.Type.가디언; break; 
                // When guardian 나자르 is open it replaces 사신 and brings its own costume; the second
                // switch repeats this test to take its unit index.
                case T.Map.Enemy.EnemyType.Death:
                    {
                        var red = Query.Guardian.GetGameData(T.Guardian.GuardianType.나자르);
                        if(red.IsOpen == true)
                        {
                            unitInfo.UnitType = T.Unit.Type.가디언;
                            unitInfo.Costume = red.EquipCostume();
                        }
                        else
                            unitInfo.UnitType = T.Unit.Type.사신;
                    }
                    break;
                case T.Map.Enemy.EnemyType.Senagel: unitInfo.UnitType = T.Unit.Type.세나그엘; break;
                case T.Map.Enemy.EnemyType.ServantChampion: unitInfo.UnitType = T.Unit.Type.서번트_챔피언; break;
                case T.Map.Enemy.EnemyType.End: Debug.LogError("잘못된 타입"); break;
                default:
                    Debug.LogError("정의 되지 않은 타입"); break;
            }

            switch (enemyDb.eType)
            {
                // cType comes from the raid boss, the warp boss or G.ReprintDungeon.Season,
                // depending on the stage kind. raidNotOpen is true outside raid stages, and on
                // raid stages only when GetRaidAccept returns more than 1.
                case T.Map.Enemy.EnemyType.SeasonChampion:
                    var guardianDBValue = DataBase.Instance.GuardiansValue;
                    T.Db.Guardian.SpecialCostume costume = null;

                    int cType = 0;
                    bool raidNotOpen = false;
                    if (Query.Stage.IsRaidStage == true)
                    {
                        var dsValue = UserData.Instance.ServerValue;
                        cType = Query.Raid.GetRaidBossData().cType;

                        raidNotOpen = Melvania.Ask.User.GetRaidAccept(dsValue, T.Server.RaidType.SeasonRaid) > 1;
                    }
                    else if (Query.Stage.IsWarpStage == true)
                    {
                        cType = Query.Raid.GetWarpBossData().cType;
                        raidNotOpen = true;
                    }
                    else
                    {
                        cType = G.ReprintDungeon.Season;
                        raidNotOpen = true;
                    }

                    switch (TORTEVIO.App.Act.Publisher)
                    {
                        case TORTEVIO.App.K.Publisher.Ludic:
                        case TORTEVIO.App.K.Publisher.Shark:
                            {
                                costume = Melvania.Ask.Guardian.GetRaidCostume(guardianDBValue, cType,
                                    T.Guardian.SpecialCostumeType.RaidGrade1);
                            }
                            break;
                        // RaidGrade2 is chosen only when cType is below 8 and raidNotOpen holds;
                        // e.g. cType 5 on a warp stage gives RaidGrade2, while cType 9 always
                        // gives RaidGrade1.
                        case TORTEVIO.App.K.Publisher.CalmeRix:
                            {
                                if (cType < 8)
                                {
                                    if (raidNotOpen == true)
                                    {
                                        costume = Melvania.Ask.Guardian.GetRaidCostume(guardianDBValue, cType,
                                            T.Guardian.SpecialCostumeType.RaidGrade2);
                                    }
                                    else
                                    {
                                        costume = Melvania.Ask.Guardian.GetRaidCostume(guardianDBValue, cType,
                                            T.Guardian.SpecialCostumeType.RaidGrade1);
                                    }
                                }
                                else
                                {
                                    costume = Melvania.Ask.Guardian.GetRaidCostume(guardianDBValue, cType,
                                        T.Guardian.SpecialCostumeType.RaidGrade1);
                                }
                            }
                            break;
                    }

                    // Both unit index and costume come from the special costume record, replacing
                    // the Costume of 0 left by the first switch.
                    unitInfo.UnitIndex = costume.UnitIndex;
                    unitInfo.Costume = costume.CostumeIndex;
                    break;

                case T.Map.Enemy.EnemyType.Death:
                    {
                        var red = Query.Guardian.GetGameData(T.Guardian.GuardianType.나자르);
                        if (red.IsOpen == true)
                            unitInfo.UnitIndex = red.UnitIndex();
                        else
                            unitInfo.UnitIndex = enemyDb.Index;
                    }
                    break;

                default:
                    unitInfo.UnitIndex = enemyDb.Index;
                    break;

            }

            return unitInfo;
        }

        /// <summary>
        /// Walks the flat index range of the two types and returns the first index whose unit has
        /// the given id, or 0 when none matches.
        /// </summary>
        public static int IdToIndex(int id, Type type0, Type type1)
        {
            int beginIndex = Begin();
            int endIndex = End(type0, type1);

            for (int index = beginIndex; index < endIndex; index += 1)
            {
                var unit = GetByIndex(index, type0, type1);
                if (unit.UnitId() == id)
                    return index;
            }

            return 0;
        }

        /// <summary>
        /// Total flat count for the two types; e.g. with 3 and 5 units it returns 8, the exclusive
        /// upper bound for GetByIndex.
        /// </summary>
        public static int End(Type type0, Type type1)
        {
            int unitCount0 = gEnds[(int)type0] - gBegins[(int)type0];
            int unitCount1 = gEnds[(int)type1] - gBegins[(int)type1];
            return unitCount0 + unitCount1;
        }

        public static int End(Type type0, Type type1, Type type2)
        {
            int unitCount0 = gEnds[(int)type0] - gBegins[(int)type0];
            int unitCount1 = gEnds[(int)type1] - gBegins[(int)type1];
            int unitCount2 = gEnds[(int)type2] - gBegins[(int)type2];
            return unitCount0 + unitCount1 + unitCount2;
        }

        /// <summary>
        /// Guardian indices are cast to GuardianType, the master ignores the index because only one
        /// exists, story units index StoryUnitInfo directly, and any other type returns null.
        /// </summary>
        public static T.Unit.IUnit Get(Type type, int index)
        {
            if (type == Type.가디언)
            {
                var unitInfo = S.GameSystem.Guardian.Instance.GetGameData((T.Guardian.GuardianType)index);
                return unitInfo;
            }
            else if (type == Type.마스터)
            {
                var unitInfo = S.Master.Instance.GameData;
                return unitInfo;
            }
            else if (type == Type.스토리)
            {
                T.Db.Story.StoryUnitInfo unitInfo = DataBase.Instance.StoryValue.StoryUnitInfo[index];
                return unitInfo;
            }

            return null;
        }

        public static T.Unit.IUnit GetById(int id)
        {
            Id.FromId(id, out T.Unit.Type type, out var index);
            return Get(type, index);
        }

        /// <summary>
        /// Rejects id 0, then decodes the id with Id.FromId and rejects Type.무효 or an index outside
        /// that type's begin/end range from StaticInit.
        /// </summary>
        public static bool IsValidId(int id)
        {
            if (id == 0)
                return false;

            Id.FromId(id, out T.Unit.Type type, out var index);
            if (type == T.Unit.Type.무효)
                return false;

            var begin_ = gBegins[(int)type];
            var end_ = gEnds[(int)type];
            if (index < begin_ || index >= end_)
                return false;

            return true;
        }

        /// <summary>
        /// Flat indices below type0's count map to type0; the rest map to type1 after subtracting
        /// that count, and then the type's begin offset is added. For example, with type0 holding 3
        /// units, index 4 becomes type1 at index 1 plus gBegins for type1.
        /// </summary>
        public static T.Unit.IUnit GetByIndex(int index, Type type0, Type type1)
        {
            var unitCount0 = gEnds[(int)type0] - gBegins[(int)type0];

            Type type = (index >= unitCount0) ? type1 : type0;
            int unitIndex = (index >= unitCount0) ? index - unitCount0 : index;

            unitIndex += gBegins[(int)type];
            return Get(type, unitIndex);
        }
    }
}
