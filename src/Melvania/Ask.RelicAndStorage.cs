/*
 * Answers game-rule questions and applies small state changes for relics, storage, skill storage
 * and guardian costumes, reading the relic and storage tables in DataBase and writing user data
 * objects passed in by the caller. Relic state lives in one packed int per relic, read and written
 * through relicUd.GetLevel and SetLevel, that holds the level plus a rebirth digit and a lock
 * digit. Storage packs the inventory size with the secret gold box level, and each store item's
 * type with its count, into single ints. Setters pair each write with a pooled event queued on
 * Api.Events.
 */
using UnityEngine;

using System;
using System.Linq;
using System.Threading;


namespace Melvania
{
    public sealed partial class Ask
    {
        public sealed partial class Relic
        {
            /// <summary>
            /// 유적의 보상을 받는 금액
            /// </summary>
            /// <param name="openCount"></param>
            /// <param name="relicIndex"></param>
            /// <returns></returns>
            public static int RetireVenus(int openCount, int relicIndex, int relicLevel)
            {
                // The payout is the sum of two lookups: SummonVenus for openCount, and the relic
                // table's retire reward for this relic type at relicLevel. Neither the index nor
                // the level is range-checked here, so callers must pass values both lookups
                // accept.
                int venus = Ask.Relic.SummonVenus(openCount);

                venus += DataBase.Relic.GetRetireReward((T.Relic.RelicType)relicIndex, relicLevel);

                return venus;
            }

            /// <summary>
            /// 유적 업그레이드에 필요한 베누스 얻기
            /// </summary>
            /// <param name="relicIndex"></param>
            /// <param name="relicLevel"></param>
            /// <param name="isRebirth"></param>
            /// <returns></returns>
            public static int UpdateVenus(int relicIndex, int relicLevel, bool isRebirth)
            {
                // Unlike UpgradeVenus, the level and rebirth state come from the caller rather
                // than from user data. An invalid index returns 0, the same value returned when no
                // next price exists.
                if (IsValidRelicIndex(relicIndex) == false)
                {
                    return 0;
                }

                // Only levels from 1 up to one below the cap have a next price, and the cap
                // depends on rebirth state. Level 0 and the cap itself both return 0, so this
                // never prices the first opening.
                if (relicLevel < 1 || relicLevel >= MaxLevel(relicIndex, isRebirth))
                {
                    return 0;
                }

                // 레벨에 따라 다음 가격을 얻어옴
                var nextLevel = relicLevel + 1;
                // Prices is indexed by the target level. For example, level 9 under a cap of 10
                // reads Prices[10].
                var needVenus = DataBase.Instance.RelicsValue.RelicInfo[relicIndex].Prices[nextLevel];

                return needVenus;
            }

            /// <summary>
            /// 유물  초기화 비용
            /// </summary>
            /// <param name="openCount"> 유물의 갯수</param>
            /// <returns></returns>
            public static int ResetRuby(int openCount)
            {
                // This is the same ResetPrice lookup that CanUpdateRelic uses for its Return
                // check, so the displayed cost and the checked cost stay the same as long as both
                // get the same count.
                int ruby = DataBase.Relic.ResetPrice(openCount);

                return ruby;
            }

            /// <summary>
            /// 전체 유적의 배율 보너스 구하기
            /// </summary>
            /// <param name="relicUd"> </param>
            /// <returns></returns>
            public static int RelicBonus(T.Ud.Relics relicUd, bool includeMasterRelic = false)
            {

                int relicBonus = 0;
                // Each counted relic adds 10, then every relic in rebirth state adds its
                // RelicRebirthDPS. Example: HasCount of 5 with one rebirth relic whose non-rebirth
                // cap is 20 gives 5 * 10 + 10 = 60.
                relicBonus = Ask.Relic.HasCount(relicUd, includeMasterRelic) * 10;

                bool isRebirth = false;

                // Indices 1 through 42 are scanned. The master relic's rebirth bonus is added only
                // when includeMasterRelic is true, the same flag passed to HasCount above, so both
                // parts include or exclude it together.
                for (int i = 1; i < 43; ++i)
                {
                    if (i == (int)T.Relic.RelicType.MasterRelic)
                    {
                        if (includeMasterRelic)
                        {
                            isRebirth = IsRebirth(relicUd, i);

                            if (isRebirth)
                            {
                                relicBonus += Ask.Relic.RelicRebirthDPS(i);
                            }
                        }
                    }
                    else
                    {
                        isRebirth = IsRebirth(relicUd, i);

                        if (isRebirth)
                        {
                            relicBonus += Ask.Relic.RelicRebirthDPS(i);
                        }
                    }

                }

                return relicBonus;
            }

            /// <summary>
            /// 유물별 환생시 증가하는 수치
            /// </summary>
            /// <param name="relicIndex"></param>
            /// <returns></returns>
            public static int RelicRebirthDPS(int relicIndex)
            {
                // An index that fails IsValidRelicIndex gives no bonus.
                if (IsValidRelicIndex(relicIndex) == false)
                {
                    return 0;
                }

                T.Db.Relic.Relics relics = DataBase.Instance.RelicsValue;
                // The bonus is chosen from the table's non-rebirth max level, not from the relic's
                // current level or type. Relics sharing a cap share a bonus, and any cap value not
                // listed yields 0.
                switch (relics.RelicInfo[(int)relicIndex].NonRebirthMaxLevel)
                {
                    case 5:
                        return 5;
                    case 10:
                        return 5;
                    case 20:
                        return 10;
                    case 30:
                        return 15;
                    case 60:
                        return 35;
                    case 75:
                        return 40;
                }
                return 0;
            }

            /// <summary>
            /// 유적의 현재 레벨을 알아오는 함수
            /// </summary>
            /// <param name="relicUd"></param>
            /// <param name="relicIndex"></param>
            /// <returns></returns>
            public static int GetLevel(T.Ud.Relics relicUd, int relicIndex)
            {
                // An invalid index gives -1, which is distinct from the 0 of an unopened relic.
                if (IsValidRelicIndex(relicIndex) == false)
                {
                    return -1;
                }

                // relicUd.GetLevel returns the raw packed value with the flag digits included, not
                // the plain level.
                int nValue = relicUd.GetLevel(relicIndex);

                // The level occupies the lowest four decimal digits, and the flags sit in higher
                // digits, so the modulo removes them. For example, a stored 1100025 yields level
                // 25.
                int level = nValue % 10000;

                return level;
            }

            /// <summary>
            /// 유적의 레벨을 설정하는 함수
            /// </summary>
            /// <param name="relicUd"></param>
            /// <param name="relicIndex"></param>
            /// <param name="newLevel"></param>
            public static void SetLevel(T.Ud.Relics relicUd, int relicIndex, int newLevel)
            {
                if (IsValidRelicIndex(relicIndex) == false)
                {
                    return;
                }

                //혹시 모르니 기존 체크상태 얻어옴
                bool isLock = IsLock(relicUd, relicIndex);
                bool isRebirth = IsRebirth(relicUd, relicIndex);

                // This call replaces the whole packed value. newLevel must therefore stay below
                // 10000, because GetLevel keeps only the low four digits.
                relicUd.SetLevel(relicIndex, newLevel);

                //레벨 설정으로 체크 상태가 죽지 않도록 상태 다시 설정
                SetLock(relicUd, relicIndex, isLock);
                // SetLock and SetRebirth each read the current packed value and write it back, so
                // the second call keeps the digit the first one restored.
                SetRebirth(relicUd, relicIndex, isRebirth);
            }

            /// <summary>
            /// 유적이 환생 상태인지 체크
            /// </summary>
            /// <param name="relicUd"></param>
            /// <param name="relicIndex"></param>
            /// <returns></returns>
            public static bool IsRebirth(T.Ud.Relics relicUd, int relicIndex)
            {
                if (IsValidRelicIndex(relicIndex) == false)
                {
                    return false;
                }

                int nValue = relicUd.GetLevel(relicIndex);
                //100000이 환생 체크 여부
                return (Utl.Number.NPositionNumber(nValue, 5) == 1);
            }

            /// <summary>
            /// 유적 환생 상태 설정
            /// </summary>
            /// <param name="relicUd"></param>
            /// <param name="relicIndex"></param>
            /// <param name="isRebirth"></param>
            public static void SetRebirth(T.Ud.Relics relicUd, int relicIndex, bool isRebirth)
            {
                if (IsValidRelicIndex(relicIndex) == false)
                {
                    return;
                }

                // The whole packed value is handed to MakeNPositionNumber and the result is stored
                // back, so the level and lock digit travel with it and only the rebirth digit is
                // rewritten.
                int nValue = relicUd.GetLevel(relicIndex);

                //100000이 환생 체크 여부
                int changeNValue = Utl.Number.MakeNPositionNumber(nValue, 5, (isRebirth == true ? 1 : 0));
                relicUd.SetLevel(relicIndex, changeNValue);
            }

            /// <summary>
            /// 유적이 잠금 상태인지 체크
            /// </summary>
            /// <param name="relicUd"></param>
            /// <param name="relicIndex"></param>
            /// <returns></returns>
            public static bool IsLock(T.Ud.Relics relicUd, int relicIndex)
            {
                if (IsValidRelicIndex(relicIndex) == false)
                {
                    return false;
                }

                int nValue = relicUd.GetLevel(relicIndex);
                //1000000이 잠금 체크 여부
                return (Utl.Number.NPositionNumber(nValue, 6) == 1);
            }

            /// <summary>
            /// 유적의 잠금 상태 설정
            /// </summary>
            /// <param name="relicUd"></param>
            /// <param name="relicIndex"></param>
            /// <param name="isLock"></param>
            public static void SetLock(T.Ud.Relics relicUd, int relicIndex, bool isLock)
            {
                if (IsValidRelicIndex(relicIndex) == false)
                {
                    return;
                }

                // As in SetRebirth, the full packed value goes in, and only the lock digit is
                // replaced before it is stored again.
                int nValue = relicUd.GetLevel(relicIndex);
                //1000000이 잠금 체크 여부
                int changeNValue = Utl.Number.MakeNPositionNumber(nValue, 6, (isLock == true ? 1 : 0));
                relicUd.SetLevel(relicIndex, changeNValue);
            }

            /// <summary>
            /// 유적이 개방 되어있는지 체크
            /// </summary>
            /// <param name="relicIndex"></param>
            /// <returns></returns>
            public static bool IsOpen(T.Ud.Relics relicUd, int relicIndex)
            {
                // No range check is made here, so relicIndex must already be valid for
                // relicUd.GetLevel.
                T.Relic.RelicType relicType = (T.Relic.RelicType)relicIndex;
                if (relicType == T.Relic.RelicType.MasterRelic)
                {
                    // The master relic is never opened by its own level. It counts as open once at
                    // least 40 relics, counted without the master, are in rebirth state.
                    return RebirthRelicsCount(relicUd, false) >= 40;
                }

                // Any positive packed value counts as open.
                return (relicUd.GetLevel(relicIndex) > 0);
            }

            /// <summary>
            /// 유적 업그레이드에 필요한 베누스 얻기
            /// </summary>
            /// <param name="relicsUd"></param>
            /// <param name="relicIndex"></param>
            /// <returns></returns>
            public static int UpgradeVenus(T.Ud.Relics relicsUd, int relicIndex)
            {
                // Level and rebirth state are read from user data. Unlike UpdateVenus, this also
                // prices the first opening.
                int level = GetLevel(relicsUd, relicIndex);

                bool isRebirth = IsRebirth(relicsUd, relicIndex);

                var relic = DataBase.Relic.GetRelic((T.Relic.RelicType)relicIndex);

                int needVenus = 0;

                //최초 개방 베누스 필요
                if (level == 0)
                {
                    // Level 0 means the relic is not yet opened, so Prices[0] is charged for
                    // opening it. Otherwise Prices[n] is the cost of reaching level n.
                    return relic.Prices[0];
                }
                else
                {
                    int maxLevel = MaxLevel(relicIndex, isRebirth);

                    //만렙이면 빈 가격으로 return (거의 안타는 경로)
                    if (level == maxLevel)
                    {
                        // At the cap there is no next level, so 0 is returned. CanUpdateRelic
                        // rejects upgrades at the cap before it compares this price.
                        return needVenus;
                    }

                    int gettingLevel = level + 1;

                    // The clamp acts only when the stored level already exceeds the cap, and in
                    // that case Prices[maxLevel] is charged. In the usual case, level 3 under a
                    // cap of 10 reads Prices[4].
                    if (gettingLevel > maxLevel)
                        gettingLevel = maxLevel;

                    needVenus = relic.Prices[gettingLevel];
                }

                return needVenus;
            }

            /// <summary>
            /// 유물을 갱신할 수 있는지 여부
            /// </summary>
            /// <param name="relicsUd"></param>
            /// <param name="kind"></param>
            /// <param name="relicIndex"></param>
            /// <param name="ruby"></param>
            /// <param name="venus"></param>
            /// <returns></returns>
            public static bool CanUpdateRelic(T.Ud.Relics relicsUd, P.UpdateRelic.UpdateKind kind, int relicIndex, int ruby, int venus)
            {
                // Indices outside 1..42 are rejected for every kind except Summon. Summon's checks
                // below never read relicIndex, so it may pass any index.
                if (relicIndex <= 0 || relicIndex >= 43)
                {
                    if (kind != P.UpdateRelic.UpdateKind.RandomGet)
                    {
                        return false;
                    }


                }


                // Lock, UnLock and Return return directly from their own branches. Summon, Upgrade
                // and Rebirth fall through to the shared return true at the end once their checks
                // pass.
                if (kind == P.UpdateRelic.UpdateKind.Lock)
                {
                    // 확인
                    // *개방되고 unlock상태인 상대의 유물만 Lock가능

                    // 개방되지 않았으면
                    if (!IsOpen(relicsUd, relicIndex))
                    {
                        return false;
                    }

                    // 이미 Lock된 기물이면
                    bool isLock = IsLock(relicsUd, relicIndex);
                    if (isLock)
                    {
                        return false;
                    }

                    return true;

                }
                else if (kind == P.UpdateRelic.UpdateKind.UnLock)
                {
                    // 확인
                    // *개방되고 Lock상태인 상대의 유적만 unlock가능

                    // 개방되지 않았으면
                    if (!IsOpen(relicsUd, relicIndex))
                    {
                        return false;
                    }

                    // UnLock된 기물이면
                    bool isLock = IsLock(relicsUd, relicIndex);
                    if (!isLock)
                    {
                        return false;
                    }

                    return true;

                }
                else if (kind == P.UpdateRelic.UpdateKind.Return)
                {
                    // 마스터 유물은 반환 불가능
                    if (relicIndex == (int)T.Relic.RelicType.MasterRelic)
                    {
                        return false;
                    }

                    // 개방되지 않은 유물은 버릴수없음
                    if (!IsOpen(relicsUd, relicIndex))
                    {
                        return false;
                    }

                    // 해당 유물이 환생되었으면 반환불가능
                    bool isRebirth = IsRebirth(relicsUd, relicIndex);
                    if (isRebirth)
                    {
                        return false;
                    }

                    // 해당 유물이 잠겨있으면 반환 불가능
                    bool isLock = IsLock(relicsUd, relicIndex);
                    if (isLock)
                    {
                        return false;
                    }

                    //루비 검사
                    int openCount = Ask.Relic.HasCount(relicsUd, false);
                    // The ruby needed to return a relic comes from ResetPrice for the HasCount
                    // value taken without the master relic, the same lookup ResetRuby exposes.
                    int lubyPrice = DataBase.Relic.ResetPrice(openCount);
                    if (ruby < lubyPrice)
                    {
                        return false;
                    }

                    return true;
                }
                else
                {
                    if (kind == P.UpdateRelic.UpdateKind.RandomGet)
                    {
                        // Summon is refused once 41 relics are counted. Otherwise the price is
                        // looked up for the next ordinal, openCount + 1: with 7 owned,
                        // SummonPrice(8) is compared against venus.
                        int openCount = Ask.Relic.HasCount(relicsUd, false);

                        // 유물 전체 개방
                        if (openCount >= 41)
                        {
                            return false;
                        }

                        int needVenus = DataBase.Relic.SummonPrice(openCount + 1);
                        if (venus < needVenus)
                        {
                            return false;
                        }

                    }
                    else if (kind == P.UpdateRelic.UpdateKind.Upgrade)
                    {
                        if (relicIndex == (int)T.Relic.RelicType.MasterRelic)
                        {
                            //40개의 환생 유물이 만들어지지 않았으면 
                            if (Ask.Relic.RebirthRelicsCount(relicsUd, false) < 40)
                            {
                                return false;
                            }
                        }

                        // For the master relic this repeats the 40-rebirth condition just checked,
                        // because IsOpen applies that same rule to it.
                        if (!IsOpen(relicsUd, relicIndex))
                        {
                            return false;
                        }

                        int level = GetLevel(relicsUd, relicIndex);

                        bool isRebirth = IsRebirth(relicsUd, relicIndex);

                        // The cap comes from MaxLevel for the current rebirth state, the same call
                        // UpgradeVenus makes, so the price read below never goes past the cap.
                        int maxLevel = MaxLevel(relicIndex, isRebirth);

                        // 만렙이면
                        if (level >= maxLevel)
                        {
                            return false;
                        }

                        // The venus passed in must be at least the next level's price. Equal
                        // amounts pass.
                        int venusPrice = UpgradeVenus(relicsUd, relicIndex);

                        if (venusPrice > venus)
                        {
                            return false;
                        }

                    }
                    else if (kind == P.UpdateRelic.UpdateKind.Rebirth)
                    {
                        // 마스터 유물은 환생 불가능
                        if (relicIndex == (int)T.Relic.RelicType.MasterRelic)
                        {
                            return false;
                        }

                        if (!IsOpen(relicsUd, relicIndex))
                        {
                            return false;
                        }

                        // 해당 유물이 잠겨있으면 환생 불가능
                        bool isLock = IsLock(relicsUd, relicIndex);
                        if (isLock)
                        {
                            return false;
                        }

                        //무조건 만렙이어야 있다.
                        int level = GetLevel(relicsUd, relicIndex);
                        bool isRebirth = IsRebirth(relicsUd, relicIndex);
                        // Rebirth requires the relic to be at the cap for its current rebirth
                        // state. It also needs a flat 2000 ruby, whatever the relic.
                        int maxLevel = MaxLevel(relicIndex, isRebirth);
                        if (level < maxLevel)
                        {
                            return false;
                        }

                        //루비도 충분해야 한다.
                        if (2000 > ruby)
                        {
                            return false;
                        }
                    }
                }

                // This is reached by Summon, Upgrade and Rebirth after their checks pass, and by
                // any kind that none of the branches handles.
                return true;
            }
        }

        /// <summary>
        /// Storage rules over T.Ud.Storage. CurrentInventorySize holds the secret gold box level in
        /// its thousands and the inventory size in its low three digits. Each store-item slot holds
        /// type * 100000 + count.
        /// </summary>
        public sealed class Storage
        {
            public Storage()
            { }

            /// <summary>
            /// 유물을 만렙으로 만들기 위한 루비 가격
            /// </summary>
            /// <param name="addVenus"></param>
            /// <param name="multiple"></param>
            /// <returns></returns>
            public static int GetMultipleRebirthRubyPrice(int addVenus, float multiple)
            {
                // A non-positive multiple is treated as 1, so the price is never scaled to zero or
                // below.
                if (multiple <= 0)
                    multiple = 1;

                int rubyPrice = 0;
                // From 1000 venus up, the price is a flat 500 times multiple, with none of the
                // 5-step rounding used below. For example, a multiple of 2 gives 1000.
                if (addVenus >= 1000)
                {
                    if (multiple == 1)
                        return 500;

                    rubyPrice = (int)(multiple * 500);

                    return rubyPrice;
                }

                // 비율. 45%
                float currentVenusRate = 0.45f * addVenus;

                // Below 1000 venus, the base is 50 plus 45% of addVenus, truncated. It is then
                // snapped down to a multiple of 5: addVenus 130 gives 50 + 58 = 108, and the
                // remainder 8 turns it into 105.
                rubyPrice = 50;
                rubyPrice += (int)currentVenusRate;
                if (multiple == 1)
                {
                    int mod = rubyPrice % 10;
                    rubyPrice = (rubyPrice / 10) * 10;
                    if (mod >= 5)
                        rubyPrice += 5;

                    return rubyPrice;
                }

                // With a multiplier, the unsnapped sum is scaled, truncated and only then snapped.
                // For example, 108 * 1.5 = 162, remainder 2, gives 160.
                float pricceMutiple = rubyPrice * multiple;
                int result = (int)(pricceMutiple);
                int modResult = result % 10;
                result = (result / 10) * 10;
                if (modResult >= 5)
                    result += 5;

                return result;
            }

            /// <summary>
            /// Applies the same snap-to-5 rounding as GetMultipleRebirthRubyPrice to a given price,
            /// scaling first when multiple is not 1. So 127 becomes 125, 123 becomes 120, and 127
            /// with multiple 2 becomes 254 and then 250.
            /// </summary>
            public static int GetCostumeBgPrice(int price, float multiple)
            {
                if (multiple <= 0)
                    multiple = 1;

                if (multiple == 1)
                {
                    int mod = price % 10;
                    price = (price / 10) * 10;
                    if (mod >= 5)
                        price += 5;

                    return price;
                }

                float pricceMutiple = price * multiple;
                int result = (int)(pricceMutiple);
                int modResult = result % 10;
                result = (result / 10) * 10;
                if (modResult >= 5)
                    result += 5;

                return result;
            }



            /// <summary>
            /// 지갑 레벨에 따른 최대 골드 충전
            /// </summary>
            /// <returns></returns>
            public static int ExpectMaxGold(int goldStorageLevel, T.Ud.Relics relicsUd)
            {
                var level = goldStorageLevel;
                // goldStorageLevel indexes the GoldStorage table directly, so it must be a valid
                // index into that table.
                var getBaseMax = DataBase.Instance.StorageValue.GoldStorage[level].MaxGold;

                //황금 지갑 유물 포함해서 표시
                double dValue = (double)((relicsUd != null) ? Ask.Relic.GetValue(T.Relic.RelicType.GoldStorageUp, DataBase.Instance.RelicsValue, relicsUd) : 500);
                double dPer = dValue + 400;
                // The relic value plus a fixed 400 is a percentage added on top of the base. With
                // base 1000 and value 500: 1000 + 1000 * 900 * 0.01 = 10000. The added part is
                // truncated to int.
                var pureMaxGold = getBaseMax + (int)((double)getBaseMax * dPer * 0.01d);

                return pureMaxGold;
            }

            /// <summary>
            /// 현재 인벤토리의 상태가 옳은지를 검사하고 반환함
            /// </summary>
            public static bool IsValidOrder(T.Ud.Storage ud)
            {
                return true;
            }

            /// <summary>
            /// 현재의 비어있는 마력 인벤토리를 조사.
            /// 반환값 인덱스 혹은 -1(인벤토리 꽉참)
            /// </summary>
            public static int CurrentInventoryEmptyIndex(T.Ud.Storage ud)
            {
                // Only the first GetCurrentInventorySize slots are scanned. The first slot whose
                // id fails IsValidEquipId counts as empty.
                int size = Ask.Storage.GetCurrentInventorySize(ud);
                for (int i = 0; i < size; ++i)
                {
                    int kind = ud.GetInventory(i);
                    if (!Equip.IsValidEquipId(kind))
                    {
                        return i;
                    }
                }
                return -1;
            }

            /// <summary>
            /// 현재의 비어있는 인마검 인벤토리를 조사.
            /// 반환값 인덱스 혹은 -1(인벤토리 꽉참)
            /// </summary>
            public static int CurrentSealedEmptyIndex(T.Ud.Storage ud)
            {
                // The sealed inventory always has 50 slots, whatever the stored inventory size.
                for (int i = 0; i < 50; ++i)
                {
                    int kind = ud.GetSealedInventory(i);
                    if (!Equip.IsValidEquipId(kind))
                    {
                        return i;
                    }
                }
                return -1;
            }

            /// <summary>
            /// 현재 가지고 있는 마력 인벤토리를 반환
            /// </summary>
            public static int GetCurrentInventoryCount(T.Ud.Storage ud)
            {
                int count = 0;
                // This uses the same validity test as CurrentInventoryEmptyIndex, so occupied and
                // empty slots together make up the current size.
                int size = Ask.Storage.GetCurrentInventorySize(ud);
                for (int i = 0; i < size; ++i)
                {
                    int kind = ud.GetInventory(i);
                    if (Equip.IsValidEquipId(kind))
                    {
                        count++;
                    }
                }
                return count;
            }

            /// <summary>
            /// 현재 가지고 있는 인마검 인벤토리를 반환
            /// </summary>
            public static int GetSealedInventoryCount(T.Ud.Storage ud)
            {
                int count = 0;
                // Counts over the same fixed 50 sealed slots that CurrentSealedEmptyIndex scans.
                for (int i = 0; i < 50; ++i)
                {
                    int kind = ud.GetSealedInventory(i);
                    if (Equip.IsValidEquipId(kind))
                    {
                        count++;
                    }
                }
                return count;
            }

            /// <summary>
            /// 현재 인벤토리의 크기를 알아오기
            /// </summary>
            /// <returns></returns>
            public static int GetCurrentInventorySize(T.Ud.Storage ud)
            {
                // A stored 2045 gives size 45. Sizes under 30 are raised to 30, so a stored 0
                // still reports 30.
                int size = ud.CurrentInventorySize % 1000;
                if (size < 30)
                {
                    size = 30;
                }

                return size;
            }

            /// <summary>
            /// 현재 인벤토리 크기를 설정
            /// </summary>
            /// <returns></returns>
            public static void SetCurrentInventorySize(T.Ud.Storage ud, int size)
            {
                //일단 비밀상자 기존 사이즈 넣어가지고 처리함.=> %1000 한거임.
                int secretGoldBoxLevel = 0;
                // Keeps the box level from the thousands part, clamped to the last
                // SecretGoldBoxPrices index, and replaces only the size. The size must be below
                // 1000, or it would add to the box level.
                secretGoldBoxLevel = ud.CurrentInventorySize / 1000;
                if (secretGoldBoxLevel > C.Storage.SecretGoldBoxPrices.Length - 1)
                    secretGoldBoxLevel = C.Storage.SecretGoldBoxPrices.Length - 1;

                ud.CurrentInventorySize = (secretGoldBoxLevel * 1000) + size;
            }

            /// <summary>
            /// 현재 비밀 상자 레벨을 얻기
            /// </summary>
            /// <returns></returns>
            public static int GetSecretGoldBoxLevel(T.Ud.Storage ud)
            {
                // The level is clamped on read, so a stored level beyond the price table reports
                // the last valid level.
                int SecretGoldBoxLevel = ud.CurrentInventorySize / 1000;
                if (SecretGoldBoxLevel > C.Storage.SecretGoldBoxPrices.Length - 1)
                    SecretGoldBoxLevel = C.Storage.SecretGoldBoxPrices.Length - 1;

                return SecretGoldBoxLevel;
            }

            /// <summary>
            /// 인벤토리에 기물을 설정
            /// </summary>
            /// <returns></returns>
            public static void SetInventoryItem(T.Ud.Storage storageUd, T.Storage.ChangeInventoryKind kind, int inventoryIndex, int magicStoneId, T.Storage.AddInventoryItemKind addKind)
            {
                //기존 인덱스에 기물 넣기
                if (inventoryIndex == -1 || !Ask.Equip.IsValidEquipId(magicStoneId) || magicStoneId == -1)
                    return;

                // Index -1, which the empty-slot finders return when full, and invalid ids are
                // dropped above without writing anything or queuing an event.
                storageUd.SetInventory(inventoryIndex, magicStoneId);

                Api.Events.AddEvent(E.UpdateInventory.GetFromPool(kind, magicStoneId, addKind));
				Telranor.Storage.Storage sData= S.Storage.Instance.GameData;
                // The inventory is sorted after the write, so once this returns the stone may no
                // longer be at inventoryIndex.
                sData.SortInventory();

            }

            public static void SetSealedInventoryItem(T.Ud.Storage storageUd, T.Storage.ChangeSealedInventoryKind kind, int inventoryIndex, int magicStoneId, T.Storage.AddSealedInventoryItemKind addKind)
            {
                //기존 인덱스에 봉인석 넣기
                if (inventoryIndex == -1 || !Ask.Equip.IsValidEquipId(magicStoneId) || magicStoneId == -1)
                    return;

                storageUd.SetSealedInventory(inventoryIndex, magicStoneId);

                Api.Events.AddEvent(E.UpdateSealedInventory.GetFromPool(kind, magicStoneId, addKind));
                // Only stones added through GetMsg also queue the tutorial step, and it is queued
                // after the inventory event.
                if (addKind == T.Storage.AddSealedInventoryItemKind.GetMsg)
                {
                    Api.Events.AddEvent(E.ShowTutorial.GetFromPool(TORTEVIO.Tutorial.Tutorial.Step_26_봉인석_장착));
                }
				Telranor.Storage.Storage sData= S.Storage.Instance.GameData;
                // As with the magic inventory, sorting afterwards may move the stone away from
                // inventoryIndex.
                sData.SortSealedInventory();

            }

            //과일값 설정
            public static void SetFruit(T.Ud.Storage storageUd, T.Storage.ChangeFruitKind kind, int currentFruit, int addFruit = 0, T.Storage.StoreItemType storeItemType = T.Storage.StoreItemType.None)
            {
                // Stores the absolute fruit total. The event is queued only for a nonzero addFruit
                // and carries that change, not the total.
                storageUd.Fruit = currentFruit;

                if (addFruit != 0)
                {
                    Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeFruit, (int)kind, addFruit, T.Storage.StoreItemType.None));
                }
            }

            //베누스 설정
            public static void SetVenus(T.Ud.Storage storageUd, T.Storage.ChangeVenusKind kind, int currentVenus, int addVenus = 0, T.Storage.StoreItemType storeItemType = T.Storage.StoreItemType.None)
            {
                // A negative total is ignored entirely: nothing is stored and no event fires, even
                // when addVenus is nonzero.
                if (currentVenus < 0) return;
                storageUd.Venus = currentVenus;

                if (addVenus != 0)
                {
                    Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeVenus, (int)kind, addVenus, T.Storage.StoreItemType.None));

                }
            }

            //루비 설정
            public static void SetFreeRuby(T.Ud.Storage storageUd, T.Storage.ChangeRubyKind kind, int currentRuby, int addRuby = 0, T.Storage.StoreItemType storeItemType = T.Storage.StoreItemType.None)
            {
                if (currentRuby < 0) return;
                // Free ruby is stored in Ruby. When addRuby is nonzero, the event passes
                // storeItemType through with the change.
                storageUd.Ruby = currentRuby;

                if (addRuby != 0)
                {
                    Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeRuby, (int)kind, addRuby, storeItemType));
                }
            }

            public static void SetPaidRuby(T.Ud.Storage storageUd, T.Storage.ChangeRubyKind kind, int currentRuby, int addRuby = 0, T.Storage.StoreItemType storeItemType = T.Storage.StoreItemType.None)
            {
                if (currentRuby < 0) return;
                // Paid ruby is kept in PayedRuby, separate from the free balance, with the same
                // negative-total rule and the same ChangeRuby event kind.
                storageUd.PayedRuby = currentRuby;

                if (addRuby != 0)
                {
                    Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeRuby, (int)kind, addRuby, storeItemType));
                }
            }

            /// <summary>
            /// 비밀 상자 레벨을 설정
            /// </summary>
            /// <returns></returns>
            public static void SetSecretGoldBoxLevel(T.Ud.Storage ud, int level)
            {
                //일단 비밀상자 레벨 넣어가지고 처리함.
                int currentInventorySize = 0;
                // Keeps the current size, raised to at least 30 as GetCurrentInventorySize would
                // report it, and puts level in the thousands. The level is not clamped here, only
                // when it is read.
                currentInventorySize = ud.CurrentInventorySize % 1000;
                if (currentInventorySize < 30)
                    currentInventorySize = 30;

                ud.CurrentInventorySize = (level * 1000) + currentInventorySize;
            }

            /// <summary>
            /// 보유한 상점 아이템 슬롯 수
            /// </summary>
            /// <param name="storageUd"></param>
            /// <returns></returns>
            public static int HaveStorageItemSortCount(T.Ud.Storage storageUd)
            {
                int haveCount = 0;
                // The store-item list has 30 fixed slots. Any nonzero entry counts as occupied.
                for (int i = 0; i < 30; i++)
                {
                    var ownData = storageUd.GetOwnStoreItem(i);
                    if (ownData != 0)
                    {
                        haveCount += 1;
                    }
                }

                return haveCount;
            }

            /// <summary>
            /// 데이터 생성
            /// </summary>
            /// <param name="type"></param>
            /// <param name="count"></param>
            /// <returns></returns>
            public static bool TryMakeItemData(T.Storage.StoreItemType type, int count, out int itemData)
            {
                itemData = 0;

                // type * 100000 + count requires count to fit below 100000. For example, type 3
                // with count 12 becomes 300012.
                if (count < 0 || count >= 100000)
                    return false;

                itemData = (int)type * 100000 + count;
                return true;
            }

            /// <summary>
            /// 상점에 표기 되는 아이템 혹은 스킬 타입 변경
            /// </summary>
            /// <param name="item"></param>
            /// <returns></returns>
            public static T.Storage.StoreItemType ItemToType(int item)
            {
                // Integer division recovers the type: 300012 / 100000 = 3.
                int type = (int)item / 100000;
                return (T.Storage.StoreItemType)type;
            }

            /// <summary>
            /// 상점에 표기 되는 아이템 혹은 스킬의 가지고 있는 갯수 변경
            /// </summary>
            /// <param name="item"></param>
            /// <returns></returns>
            public static int ItemToCount(int item)
            {
                // The remainder recovers the count: 300012 % 100000 = 12.
                int count = (int)item % 100000;

                return count;
            }

            /// <summary>
            /// 아이템 인덱스를 받아옴
            /// </summary>
            /// <param name="storageUd"></param>
            /// <param name="type"></param>
            /// <returns></returns>
            public static int ItemIndex(T.Ud.Storage storageUd, T.Storage.StoreItemType type)
            {
                // None is refused up front. Otherwise the first of the 30 slots whose decoded type
                // matches is returned, so each type is expected to hold at most one slot.
                if (type == T.Storage.StoreItemType.None)
                    return -1;

                for (int i = 0; i < 30; i++)
                {
                    var ownData = storageUd.GetOwnStoreItem(i);
                    var itemType = ItemToType(ownData);

                    if (itemType == type)
                    {
                        return i;
                    }
                }

                return -1;
            }

            /// <summary>
            /// 갯수를 확인
            /// </summary>
            /// <param name="storageUd"></param>
            /// <param name="type"></param>
            /// <param name="changeCount"></param>
            /// <returns></returns>
            public static bool CanChangeStoreHaveItem(T.Ud.Storage storageUd, T.Storage.StoreItemType type, int changeCount)
            {
                // Runs the same checks as ChangeStoreHaveItem without writing, so callers can test
                // a change before applying it.
                int itemIndex = Ask.Storage.ItemIndex(storageUd, type);

                if(itemIndex == -1)
                {
                    //당연히 차감할건데 가지고 있지 않으면 처리를 못함.
                    if (changeCount < 0)
                        return false;

                    // A type not yet held needs a non-negative change and a free slot among the
                    // 30.
                    int haveCount = HaveStorageItemSortCount(storageUd);
                    if (haveCount >= 30)
                        return false;

                    return true;
                }

                //가지고 있는 판매 슬롯 index
                int currentData = storageUd.GetOwnStoreItem(itemIndex);
                // Example: holding 12 allows changes from -12 up to +87, because the count must
                // stay within 0 to 99.
                int currentItemCount = ItemToCount(currentData);

                //차감할건데 -가 되는 거면 그만
                if (changeCount < 0 && currentItemCount + changeCount < 0)
                    return false;

                //현재 갯수와 변경될 갯수가 최대치를 넘는지 여부
                if (currentItemCount + changeCount > 99)
                    return false;

                return true;
            }

            /// <summary>
            /// 갯수를 변경
            /// </summary>
            /// <param name="storageUd"></param>
            /// <param name="type"></param>
            /// <param name="changeCount"></param>
            /// <returns></returns>
            public static void ChangeStoreHaveItem(T.Ud.Storage storageUd, T.Storage.StoreItemType type, int changeCount, out int itemIndex, out int itemData)
            {
                // On any rejection itemData stays 0 and nothing is written, while itemIndex may be
                // -1 or the slot the type already holds.
                itemIndex = Ask.Storage.ItemIndex(storageUd, type);
                itemData = 0;

                bool result = false;

                if (itemIndex == -1)
                {
                    //현재갯수 없는데 차감할건데 -가 되는 거면 그만
                    if (changeCount < 0)
                        return;

                    int haveCount = HaveStorageItemSortCount(storageUd);
                    //판매슬롯검사 categori Type별도 겹칠 수 없게.
                    if (haveCount >= 30)
                        return;

                    // A type not yet held goes into the first slot whose value is exactly 0.
                    itemIndex = GetEmptyindex(storageUd);
                    if (itemIndex == -1)
                        return;

                    result = TryMakeItemData(type, changeCount, out itemData);
                }
                else
                {
                    //가지고 있는 판매 슬롯 index
                    int currentData = storageUd.GetOwnStoreItem(itemIndex);
                    int currentItemCount = ItemToCount(currentData);

                    //차감할건데 -가 되는 거면 그만
                    if (changeCount < 0 && currentItemCount + changeCount < 0)
                        return;

                    //현재 갯수와 변경될 갯수가 최대치를 넘는지 여부
                    if (currentItemCount + changeCount > 99)
                        return;

                    // The new count replaces the old one in the same slot, so 300012 with
                    // changeCount -5 stores 300007. A count that reaches 0 stores 300000, which
                    // leaves the slot occupied and still found by ItemIndex.
                    result = TryMakeItemData(type, currentItemCount + changeCount, out itemData);
                }

                if (result)
                {
                    // The slot is written only when TryMakeItemData accepts the count.
                    storageUd.SetOwnStoreItem(itemIndex, itemData);
                }
            }

            /// <summary>
            /// 비어있는 리스트를 받아옴
            /// </summary>
            /// <param name="storageUd"></param>
            /// <returns></returns>
            public static int GetEmptyindex(T.Ud.Storage storageUd)
            {
                for (int i = 0; i < 30; i++)
                {
                    // Only an entry of exactly 0 counts as empty, so a slot keeping its type with
                    // count 0 is not reused.
                    if (storageUd.GetOwnStoreItem(i) == 0)
                    {
                        return i;
                    }
                }

                return -1;
            }

        }

        /// <summary>
        /// Applies the storage inventory rules to the skill inventory in T.Ud.SkillStorage, which
        /// always has 100 slots.
        /// </summary>
        public sealed class SkillStorage
        {
            /// <summary>
            /// 현재의 비어있는 스킬 인벤토리를 조사.
            /// 반환값 인덱스 혹은 -1(인벤토리 꽉참)
            /// </summary>
            public static int CurrentEmptyIndex(T.Ud.SkillStorage ud)
            {
                for (int i = 0; i < 100; ++i)
                {
                    int kind = ud.GetInventory(i);
                    if (!Equip.IsValidEquipId(kind))
                    {
                        return i;
                    }
                }
                return -1;
            }

            /// <summary>
            /// 현재 가지고 있는 스킬 인벤토리를 반환
            /// </summary>
            public static int GetInventoryCount(T.Ud.SkillStorage ud)
            {
                int count = 0;
                for (int i = 0; i < 100; ++i)
                {
                    int kind = ud.GetInventory(i);
                    if (Equip.IsValidEquipId(kind))
                    {
                        count++;
                    }
                }
                return count;
            }

            /// <summary>
            /// 스킬 인벤토리에 스킬석을 설정
            /// </summary>
            /// <returns></returns>
            public static void SetInventoryItem(T.Ud.SkillStorage skillStorageUd, T.SkillStorage.ChangeInventoryKind kind, int inventoryIndex, int skillStoneId, T.SkillStorage.AddInventoryItemKind addKind)
            {
                //기존 인덱스에 기물 넣기
                if (inventoryIndex == -1 || !Ask.Equip.IsValidEquipId(skillStoneId) || skillStoneId == -1)
                    return;

                // Follows Storage.SetInventoryItem: the write, the inventory event, the tutorial
                // step for GetMsg, then a sort that may move the stone away from inventoryIndex.
                skillStorageUd.SetInventory(inventoryIndex, skillStoneId);

                Api.Events.AddEvent(E.UpdateSkillInventory.GetFromPool(kind, skillStoneId, addKind));

                if (addKind == T.SkillStorage.AddInventoryItemKind.GetMsg)
                {
                    Api.Events.AddEvent(E.ShowTutorial.GetFromPool(TORTEVIO.Tutorial.Tutorial.Step_24_스킬석_장착));
                }
				Telranor.SkillStorage.SkillStorage sSkillStorageData = S.SkillStorage.Instance.GameData;
				sSkillStorageData.SortInventory();
            }
        }

        /// <summary>
        /// Costume levels and bonuses need three sources to agree: ownership in guardiansUd, a
        /// special-costume entry in guardianDb, and the stored level in costumeStateUd.
        /// </summary>
        public sealed class CostumeState
        {
            public CostumeState()
            { }

            /// <summary>
            /// 가디언이 의상을 업그레이드 할수있는지 여부
            /// </summary>
            /// <param name="guardianType"></param>
            /// <param name="costumeIndex"></param>
            /// <param name="guardiansUd"></param>
            /// <param name="costumeStateUd"></param>
            /// <param name="guardianDb"></param>
            /// <returns></returns>
            public static bool CanUpgradeCostume(T.Guardian.GuardianType guardianType, int costumeIndex, T.Ud.Guardians guardiansUd, T.Ud.CostumeState costumeStateUd, T.Db.Guardian.Guardians guardianDb)
            {
                // Any failed gate means no upgrade: an index below 1, a costume not owned, the
                // base costume, or a missing special-costume entry. A stored level below 10 then
                // allows one more upgrade, so 10 is the cap.
                if (costumeIndex < 1) return false;

                var hasCostume = Ask.Guardian.HasCostume(guardiansUd, guardianType, costumeIndex);
                if (!hasCostume) return false;

                //기본 의상이면 만렙 고정
                if (costumeIndex == 1) return false;

                //스페셜 의상 정보가 있는지?
                var specialCostume = guardianDb.GetSpecialCostume(T.Unit.Type.가디언, (int)guardianType, costumeIndex);
                if (specialCostume == null) return false;

                var costumeInfo = costumeStateUd.GetCostumeInfo(guardianType, costumeIndex);
                return (costumeInfo < 10);
            }

            /// <summary>
            /// 해당 의상 레벨
            /// 업그레이드를 하지 않았으면 0
            /// </summary>
            /// <param name="guardianType"></param>
            /// <param name="costumeIndex"></param>
            /// <param name="guardiansUd"></param>
            /// <param name="costumeStateUd"></param>
            /// <param name="guardianDb"></param>
            /// <returns></returns>
            public static int GetCostumeLevel(T.Guardian.GuardianType guardianType, int costumeIndex, T.Ud.Guardians guardiansUd, T.Ud.CostumeState costumeStateUd, T.Db.Guardian.Guardians guardianDb)
            {
                // Uses the same gates as CanUpgradeCostume, but each failure reports 0. A missing,
                // base or unknown costume therefore looks the same as one never upgraded.
                if (costumeIndex < 1) return 0;

                //의상 의 존재 유무 체크 ex)1번 의상은 가디언의 기본 의상이며 2~9번은 리스트에 존재 여부.               
                //해당 가디언이 해당 의상을 가지고 있는가?
                var hasCostume = Ask.Guardian.HasCostume(guardiansUd, guardianType, costumeIndex);
                if (!hasCostume) return 0;

                //기본 의상이면
                if (costumeIndex == 1) return 0;

                //스페셜 의상 정보가 있는지?
                var specialCostume = guardianDb.GetSpecialCostume(T.Unit.Type.가디언, (int)guardianType, costumeIndex);
                if (specialCostume == null) return 0;

                var costumeInfo = costumeStateUd.GetCostumeInfo(guardianType, costumeIndex);
                return costumeInfo;
            }

            public static int GetAllCostumeLevel(T.Guardian.GuardianType guardianType, T.Ud.Guardians guardiansUd, T.Ud.CostumeState costumeStateUd, T.Db.Guardian.Guardians guardianDb)
            {
                var totalLevel = 0;

                // Sums indices 1 through 9. Index 1 always contributes 0, so the total is the sum
                // of special-costume levels.
                for(int i=1; i<10; i++)
                {
                    totalLevel += GetCostumeLevel(guardianType, i, guardiansUd, costumeStateUd, guardianDb);
                }

                return totalLevel;
            }

            /// <summary>
            /// 해당 의상 강화 스탯
            /// 
            /// 기본 의상은 100
            /// 스페셜 의상은 종류에 따라 기본값 증가 ex) 50, 200, 400
            /// 그 이후 업그레이드 레벨마다 ex) 10, 20 만큼 추가 증가
            /// </summary>
            /// <param name="guardianType"></param>
            /// <param name="costumeIndex"></param>
            /// <returns></returns>
            public static int GetCostumeValue(T.Guardian.GuardianType guardianType, int costumeIndex, T.Ud.Guardians guardiansUd, T.Ud.CostumeState costumeStateUd, T.Db.Guardian.Guardians guardianDb)
            {
                if (costumeIndex < 1) return 0;

                //의상 의 존재 유무 체크 ex)1번 의상은 가디언의 기본 의상이며 2~9번은 리스트에 존재 여부.               
                //해당 가디언이 해당 의상을 가지고 있는가?
                var hasCostume = Ask.Guardian.HasCostume(guardiansUd, guardianType, costumeIndex);
                if (!hasCostume) return 0;

                //기본 의상이면
                if (costumeIndex == 1) return 100;

                //스페셜 의상 정보가 있는지?
                var specialCostume = guardianDb.GetSpecialCostume(T.Unit.Type.가디언, (int)guardianType, costumeIndex);
                if (specialCostume == null) return 0;

                // The base costume returned a flat 100 above. A special costume starts from a
                // value set by its type and gains a fixed amount per stored level.
                var costumeInfo = costumeStateUd.GetCostumeInfo(guardianType, costumeIndex);

                int StartBonusValue = 0;
                int PerLevelBonus = 0;
                switch ((T.Guardian.SpecialCostumeType)specialCostume.SpecialCostumeType)
                {
                    case T.Guardian.SpecialCostumeType.Limit:
                    case T.Guardian.SpecialCostumeType.SpecialLimit:
                        StartBonusValue = 200;
                        PerLevelBonus = 10;
                        break;
                    case T.Guardian.SpecialCostumeType.SpecialGuardianCostume:
                        StartBonusValue = 400;
                        PerLevelBonus = 20;
                        break;
                    default:
                        StartBonusValue = 50;
                        PerLevelBonus = 10;
                        break;
                }

                // Example: a SpecialGuardianCostume at level 3 gives 400 + 20 * 3 = 460. A costume
                // of an unlisted type at level 0 gives 50, and a stored level of 0 or below adds
                // nothing.
                var Bonus = StartBonusValue;
                if (costumeInfo > 0)
                {
                    Bonus += PerLevelBonus * costumeInfo;
                }

                return Bonus;
            }

            public static int GetAllCostumeValue(T.Guardian.GuardianType guardianType, T.Ud.Guardians guardiansUd, T.Ud.CostumeState costumeStateUd, T.Db.Guardian.Guardians guardianDb)
            {
                int TotalBonusValue = 0;
                // Totals indices 1 to 9. An owned base costume adds its flat 100, so a guardian
                // owning only that costume totals 100.
                for (int i = 1; i < 10; i++)
                {
                    TotalBonusValue += GetCostumeValue(guardianType, i, guardiansUd, costumeStateUd, guardianDb);
                }

                return TotalBonusValue;
            }

            /// <summary>
            /// Background ownership is one bitfield per guardian type. Indices below 2 collapse to
            /// bgIndex 1, so index 0 and the base costume map to the same background.
            /// </summary>
            public static bool HaveCostumeBg(T.Guardian.GuardianType guardianType, int costumeIndex, T.Ud.CostumeState costumeStateUd)
            {
                //의상 배경
                int costumeBgBit = costumeStateUd.GetCostumeBg((int)guardianType);

                int bgIndex = costumeIndex;
                if (bgIndex < 2)
                    bgIndex = 1;

                // This check passes bgIndex + 1 to IsFlagTrue, while SetHaveCostumeBg passes
                // bgIndex to AddFlag and RemoveFlag, so the two mappings must change together.
                return Utl.Number.IsFlagTrue(costumeBgBit, bgIndex + 1);
            }

            /// <summary>
            /// Reads the guardian's background bits, collapses indices below 2 to 1, adds or
            /// removes that flag, and writes the whole value back.
            /// </summary>
            public static void SetHaveCostumeBg(T.Guardian.GuardianType guardianType, int costumeIndex, T.Ud.CostumeState costumeStateUd, bool state)
            {
                //의상 배경
                int costumeBgBit = costumeStateUd.GetCostumeBg((int)guardianType);

                int bgIndex = costumeIndex;
                if (bgIndex < 2)
                    bgIndex = 1;

                if (state == true)
                    costumeBgBit = Utl.Number.AddFlag(costumeBgBit, bgIndex);
                else
                    costumeBgBit = Utl.Number.RemoveFlag(costumeBgBit, bgIndex);

                costumeStateUd.SetCostumeBg((int)guardianType, costumeBgBit);
            }

        }

        public sealed class Lang
        {
            public Lang() { }

            public static string GuardianCostumeExplain(T.Guardian.GuardianType type, int costumeIndex, int session)
            {
                // The text is looked up by guardian type and costume index. Only session is
                // supplied to string.Format, so text with placeholders beyond {0} would throw
                // FormatException. Text without {0} is returned unchanged.
                string key = R.Lang.Text(T.SubId.LangGuardianCostume.Explain, (int)type, costumeIndex);
                if (key.Contains("{0}"))
                {
                    key = string.Format(key, session);
                }

                return key;
            }
        }
    }
}
