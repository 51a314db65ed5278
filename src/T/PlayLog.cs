/*
 * Defines one record type per logged player event. All of them share a base that stores a fixed
 * array of long fields and a parallel array of text fields, indexed by each type's own Key enum,
 * where slot 0 is reserved and End gives the array size. A record is filled through Set and
 * written as a '$'-separated line whose first part is the HHmmss time. SetDataAndMakeDisplayText
 * later rebuilds the record from that line and a separate yyyyMMdd text, then builds the display
 * line. Creators, Kind and Keys must stay in the same order, because one Kind value indexes both
 * the factory list and the label arrays.
 */
using UnityEngine;
using System;
using System.Text;

namespace T
{
    public sealed class PlayLog
    {
        /// <summary>
        /// Name table for relic-type fields. SummonRelic, RetireRelic and UpdateRelic index it with
        /// the stored value after checking 0 &lt;= value &lt; Length. Appending names keeps
        /// existing indices unchanged, while reordering changes what every already stored value
        /// displays as.
        /// </summary>
        private static string[] relicName =
        { "성물", "루티에 하트캔디", "루티에 롤리팝", "올리비에 감귤", "올리비에 사과", "천사 엠블렘", "악마 엠블렘", "기계 엠블렘", "수인 엠블렘", "정령 엠블렘", "고룡 엠블렘", "인간 엠블렘", "요정 엠블렘",
            "은빛 열쇠", "금빛 열쇠", "일레노아 송곳", "일레노아 포크", "로이드 광선검", "라이언 광선검", "세실리 튤립", "세실리 로즈", "소녀의 일기장 1권", "소녀의 일기장 2권", "소녀의 일기장 3권", "소녀의 일기장 4권", "소녀의 일기장 5권",
            "고대의 샛별 주화", "고대의 가디언 주화", "아이멜 귀고리", "루티에 귀고리", "아기돼지 저금통", "빨강 책갈피", "주황 책갈피", "노랑 책갈피", "초록 책갈피", "파랑 책갈피", "비타민 D 알약", "비타민 E 알약", "루티에 계산기", "에밀리 계산기", "이그드라실 새싹", "마스터 성물", "불사 엠블렘"};
        /// <summary>
        /// Name table read only by UpgradeBlessing for its 축복_종류 field, behind the same 0 &lt;=
        /// value &lt; Length check used for relics, so a value past the last entry shows '알 수 없음'.
        /// </summary>
        private static string[] blessingName =
        { "축복", "빛의 축복", "불의 축복", "물의 축복", "대지의 축복", "바람의 축복", "어둠의 축복", "자연의 축복", "번개의 축복", "얼음의 축복", "금속의 축복", "생명의 축복", "용암의 축복", "마나의 축복", "폭풍의 축복", "신비의 축복"
        };
        /// <summary>
        /// Name table read only by UpgradeMagicStick for 강화_종류. A stored value n shows
        /// magicstickName[n] while n is below 16; anything else shows '알 수 없음'.
        /// </summary>
        private static string[] magicstickName =
        { "마법봉 레벨업", "마법봉01", "마법봉02", "마법봉03", "마법봉04", "마법봉05", "마법봉06", "마법봉07", "마법봉08", "마법봉09", "마법봉10", "마법봉11", "마법봉12", "마법봉13", "마법봉14", "마법봉15" };
        /// <summary>
        /// Name table for adventure codes. Advanture accepts only values from 1 upward, while
        /// SendAdventure accepts values from 0 upward; both reject anything at or past Length.
        /// </summary>
        private static string[] AdventureName =
        { string.Empty, "비밀의 화원", "고요한 언덕", "시간의 미로", "잊혀진 왕국", "고독한 설원", "신비한 성역", "발할라 신전", "영혼의 정원", "1주년 이벤트" };
        /// <summary>
        /// Name table read by SendAdventure for its five servant slots, behind the usual bounds
        /// check. ServantGetOrUpgrade does not use it and shows its 서번트_인덱스 as a plain number.
        /// </summary>
        private static string[] ServantName =
        { string.Empty, "리빙아머", "토끼인형", "토끼집사", "천사 젤리펭귄", "서큐버스 서번트", "인큐버스 서번트", "악마 젤리펭귄", "만티코어", "안드로이드 정비사", "드론 시스템", "스팀펑크 강아지", "아르의 소환수", "강시 너구리", "오리 지배인",
            "다이어울프", "피닉스", "운디네", "아누비", "골렘", "실프", "고대의 마검", "미노타우르스", "멘드레이크", "그리폰", "바포메트", "마녀 고양이", "학자 부엉이", "유니콘", "미어캣", "밤비"
        };

        /// <summary>
        /// Factory signature for the Creators table. Each entry returns a new, unfilled record
        /// whose numeric fields all start at long.MinValue and whose text fields start null.
        /// </summary>
        public delegate ILog Creator();
        /// <summary>
        /// Factory list indexed by (int)Kind: entry n must build the record whose constructor
        /// passes the nth Kind value. For example, Creators[2]() returns a RareBox because
        /// Kind.RareBox is 2. A new record type needs its lambda here, its member in Kind and its
        /// Key names in Keys, all at the same position. Otherwise a parsed line is labelled with
        /// another kind's field names.
        /// </summary>
        public static Creator[] Creators =
        {
            // - 광고
            // -- 프리 광고
            () => new FreeAds(),
            // -- 슈팅스타 광고
            () => new ShootingStarAds(),
            // - 마석
            // -- 고급 마석상자
            () => new RareBox(),
            // -- 전설 마석상자
            () => new LegendBox(),
            // -- 마석 강화
            () => new UpgradeMagicStone(),
            // -- 전설 마석판매
            () => new SellLegendMagicStone(),
            // - 성물
            // -- 성물 소환
            () => new SummonRelic(),
            // -- 성물 반환
            () => new RetireRelic(),
            // - 가디언
            // -- 가디언 각성 및 레벨업
            () => new AwakenGuardian(),
            // -- 가디언 각성 뽑기
            () => new RandomAwakenGuardian(),
            // -- 가디언 초월
            () => new TranscendenceGuardian(),
            // -- 환생
            () => new Rebirth(),
            // - 레이드
            // -- 레이드 입장
            () => new StartRaid(),
            // -- 레이드 결과
            () => new ResultRaid(),
            // -- 레이드 보상
            () => new RewardRaid(),
            // - 상점
            // -- 각성 포션 사용
            () => new UseStoreItem(),
            // -- 상점 아이템 획득
            () => new GetStoreItem(),
            // -- 우편 사용
            () => new UseMessage(),
            // - 변환
            // -- 이그드라실 열매 변환
            () => new ConversionFruit(),
            // -- 마력결정 추출
            () => new ExtractionCristal(),
            // - 재화획득
            // -- 마력결정 획득
            () => new GetCristal(),
            // -- 게임코인 획득
            () => new GetGameCoin(),
            // -- 에메랄드 획득
            () => new GetEmerald(),
            // -- 이미르포션 획득
            () => new GetImirPotion(),
            // - 미니게임
            // -- 미니게임 결과
            () => new ResultMiniGame(),
            // -- 미니게임 상점 구입
            () => new BuyMiniGameItem(),
            // -- 레이드 상점 구입
            () => new BuyRaidStoreItem(),
            // -- 루비 상점 구입
            () => new BuyRuby(),
            // - 조건 달성
            // -- 초월 미션 클리어
            () => new TranscendenceMission(),
            // -- 월정액 보상획득
            () => new DailyReward1Month(),
            // -- 탭수 의심유저
            () => new SuspectMacro(),
            // -- 경고받은 유저
            () => new AdminCoution(),
            // -- 탐험
            () => new Advanture(),
            // -- 서번트 획득 및 각성
            () => new ServantGetOrUpgrade(),
            // -- 유물
            () => new UpdateRelic(),
            // -- 마석 드롭
            () => new DropMagicStone(),
            // -- 업적 완료
            () => new AchievementComplete(),
            // -- 가디언 환생 레벨업
            () => new RebirthLevelUpGuardian(),
            // -- 상점 루비 구입
            () => new BuyRubyItem(),
            // -- 루비 획득
            () => new GetRuby(),
            // -- 샛별 획득
            () => new GetVenus(),
            // -- 스토리 보상
            () => new StoryReward(),
            // -- 이그드라실열매 보상
            () => new GetFruit(),
            // -- 가이드 보상
            () => new GuideReward(),
            // -- 룬 획득
            () => new GetRune(),
            // -- 일반 마석 각인
            () => new EngraveMagicStone(),
            // -- 서번트 레이드 상점 구입
            () => new BuyServantRaidStoreItem(),
            // -- 고대의 룬 획득
            () => new GetAncientRune(),
            // -- 사파이어 획득
            () => new GetSapphire(),
            // -- 고급 마석 각인
            () => new EngraveUpMagicStone(),
            // -- 이그드라실 씨앗 획득
            () => new GetSeed(),
            // -- 축복 강화
            () => new UpgradeBlessing(),
            // -- 발드르 포션 획득
            () => new GetBaldrPotion(),
            // -- 별의 조각 획득
            () => new GetStarDust(),
            // -- 별의 조각 변환
            () => new ConvertStarPiece(),
            // -- 마법봉 강화
            () => new UpgradeMagicStick(),
            // -- 생명의 근원 획득
            () => new GetWealth(),
            // -- 버프 활성화
            () => new ActiveBuff(),
            // -- 탐험 보내기
            () => new SendAdventure(),
            // -- 봉인석 (Sealed Stone)
            () => new MakeSealedStone(),
            () => new UpgradeSealedStone(),
            () => new SellSealedStone(),
            () => new GetGuardianSoul(),
            () => new GetSealedCrystal(),
            () => new PurchaseLog(),
            () => new AdminMsgPush(),
            () => new EventSealedStone(),
            () => new GuardianPromotion(),
            () => new ConvertCristal(),
            () => new EventManaStone(),
            () => new BuyAdsPackage(),
            () => new MakeSkillStone(),
            () => new UpgradeSkillStone(),
            () => new SellSkillStone(),
            () => new EventSkillStone(),
            () => new GetAnoterMomentum(),
            () => new OpenGacha(),
            () => new UpgradeCostume(),
            () => new ExchangeCostumePiece(),
            () => new GetCostumePiece(),
            () => new BuySpecialCostume(),
            () => new UpgradeGoldstorage(),
            () => new GetAmethyst(),
            () => new BuyReprintStoreItem(),
            () => new RewardReprint(),
            () => new StartReprint(),
            () => new ResultReprint(),
            () => new ChangeNickname(),
            () => new BingoEvent(),
            () => new BuyCostumeBg(),
            () => new ConvertSummon1to10(),
            () => new EventShop(),
        };
        /// <summary>
        /// Record kind identifiers. Each constructor passes its own member to the base, and
        /// SetDataAndMakeDisplayText uses the numeric value to pick the label array from Keys. The
        /// declaration order is the contract shared with Creators and Keys, so new kinds go just
        /// before End and nowhere else.
        /// </summary>
        public enum Kind
        {
            FreeAds, ShootingStarAds,
            RareBox, LegendBox, UpgradeMagicStone, SellLegendMagicStone, SummonRelic, RetireRelic,
            AwakenGuardian, RandomAwakenGuardian, TranscendenceGuardian, Rebirth,
            /// <summary>
            /// UseAwakenPotion is the kind that the UseStoreItem record passes to its base
            /// constructor. It is the one place where the enum member and the class name differ,
            /// yet the position still matches the UseStoreItem entries in Creators and Keys.
            /// </summary>
            StartRaid, ResultRaid, RewardRaid, UseAwakenPotion, GetStoreItem, UseMessage,
            ConversionFruit, ExtractionCristal, GetCristal, GetGameCoin, GetEmerald, GetImirPotion,
            ResultMiniGame, BuyMiniGameItem, BuyRaidStoreItem, BuyRuby, TranscendenceMission,
            DailyReward1Month, SuspectMacro, AdminCoution, Advanture, ServantGetOrUpgrade, UpdateRelic,
            DropMagicStone, AchievementComplete, RebirthLevelUpGuardian,
            BuyRubyItem, GetRuby, GetVenus, StoryReward, GetFruit, GuideReward, GetRune,
            EngraveMagicStone, BuyServantRaidStoreItem,
            GetAncientRune, GetSapphire, EngraveUpMagicStone,
            GetSeed, 
            UpgradeBlessing, GetBaldrPotion, GetStarDust, ConvertStarPiece, 
            UpgradeMagicStick, 
            GetWealth, ActiveBuff, SendAdventure,
            MakeSealedStone, UpgradeSealedStone, SellSealedStone, GetGuardianSoul, GetSealedCrystal,
            PurchaseLog, AdminMsgPush,
            EventSealedStone,
            GuardianPromotion,
            ConvertCristal,
            EventManaStone,
            BuyAdsPackage,
            MakeSkillStone, UpgradeSkillStone, SellSkillStone,
            EventSkillStone,
            GetAnoterMomentum,
            OpenGacha,
            UpgradeCostume, ExchangeCostumePiece, GetCostumePiece, BuySpecialCostume,
            UpgradeGoldstorage,
            GetAmethyst,
            BuyReprintStoreItem, RewardReprint, StartReprint, ResultReprint,
            ChangeNickname,
            BingoEvent,
            BuyCostumeBg,
            ConvertSummon1to10, EventShop,

            /// <summary>
            /// End marks the count of real kinds and has no record behind it. Creators and Keys
            /// therefore each hold End entries when all three lists are kept aligned.
            /// </summary>
            End,
        }
        /// <summary>
        /// Per-kind field labels in Kind order. Enum.GetNames lists names in ascending value order,
        /// so an array position equals the Key value: for FreeAds, index 0 is None, index 1 is
        /// 시청_횟수, and the last index, 8, is End. Each GetNames call returns a fresh array, so the
        /// static constructor can edit these copies without touching the enums.
        /// </summary>
        public static string[][] Keys = new string[][]{
            Enum.GetNames(typeof(FreeAds.Key)),
            Enum.GetNames(typeof(ShootingStarAds.Key)),
            Enum.GetNames(typeof(RareBox.Key)),
            Enum.GetNames(typeof(LegendBox.Key)),
            Enum.GetNames(typeof(UpgradeMagicStone.Key)),
            Enum.GetNames(typeof(SellLegendMagicStone.Key)),
            Enum.GetNames(typeof(SummonRelic.Key)),
            Enum.GetNames(typeof(RetireRelic.Key)),
            Enum.GetNames(typeof(AwakenGuardian.Key)),
            Enum.GetNames(typeof(RandomAwakenGuardian.Key)),
            Enum.GetNames(typeof(TranscendenceGuardian.Key)),
            Enum.GetNames(typeof(Rebirth.Key)),
            Enum.GetNames(typeof(StartRaid.Key)),
            Enum.GetNames(typeof(ResultRaid.Key)),
            Enum.GetNames(typeof(RewardRaid.Key)),
            Enum.GetNames(typeof(UseStoreItem.Key)),
            Enum.GetNames(typeof(GetStoreItem.Key)),
            Enum.GetNames(typeof(UseMessage.Key)),
            Enum.GetNames(typeof(ConversionFruit.Key)),
            Enum.GetNames(typeof(ExtractionCristal.Key)),
            Enum.GetNames(typeof(GetCristal.Key)),
            Enum.GetNames(typeof(GetGameCoin.Key)),
            Enum.GetNames(typeof(GetEmerald.Key)),
            Enum.GetNames(typeof(GetImirPotion.Key)),
            Enum.GetNames(typeof(ResultMiniGame.Key)),
            Enum.GetNames(typeof(BuyMiniGameItem.Key)),
            Enum.GetNames(typeof(BuyRaidStoreItem.Key)),
            Enum.GetNames(typeof(BuyRuby.Key)),
            Enum.GetNames(typeof(TranscendenceMission.Key)),
            Enum.GetNames(typeof(DailyReward1Month.Key)),
            Enum.GetNames(typeof(SuspectMacro.Key)),
            Enum.GetNames(typeof(AdminCoution.Key)),
            Enum.GetNames(typeof(Advanture.Key)),
            Enum.GetNames(typeof(ServantGetOrUpgrade.Key)),
            Enum.GetNames(typeof(UpdateRelic.Key)),
            Enum.GetNames(typeof(DropMagicStone.Key)),
            Enum.GetNames(typeof(AchievementComplete.Key)),
            Enum.GetNames(typeof(RebirthLevelUpGuardian.Key)),
            Enum.GetNames(typeof(BuyRubyItem.Key)),
            Enum.GetNames(typeof(GetRuby.Key)),
            Enum.GetNames(typeof(GetVenus.Key)),
            Enum.GetNames(typeof(StoryReward.Key)),
            Enum.GetNames(typeof(GetFruit.Key)),
            Enum.GetNames(typeof(GuideReward.Key)),
            Enum.GetNames(typeof(GetRune.Key)),
            Enum.GetNames(typeof(EngraveMagicStone.Key)),
            Enum.GetNames(typeof(BuyServantRaidStoreItem.Key)),
            Enum.GetNames(typeof(GetAncientRune.Key)),
            Enum.GetNames(typeof(GetSapphire.Key)),
            Enum.GetNames(typeof(EngraveUpMagicStone.Key)),
            Enum.GetNames(typeof(GetSeed.Key)),
            Enum.GetNames(typeof(UpgradeBlessing.Key)),
            Enum.GetNames(typeof(GetBaldrPotion.Key)),
            Enum.GetNames(typeof(GetStarDust.Key)),
            Enum.GetNames(typeof(ConvertStarPiece.Key)),
            Enum.GetNames(typeof(UpgradeMagicStick.Key)),
            Enum.GetNames(typeof(GetWealth.Key)),
            Enum.GetNames(typeof(ActiveBuff.Key)),
            Enum.GetNames(typeof(SendAdventure.Key)),
            Enum.GetNames(typeof(MakeSealedStone.Key)),
            Enum.GetNames(typeof(UpgradeSealedStone.Key)),
            Enum.GetNames(typeof(SellSealedStone.Key)),
            Enum.GetNames(typeof(GetGuardianSoul.Key)),
            Enum.GetNames(typeof(GetSealedCrystal.Key)),
            Enum.GetNames(typeof(PurchaseLog.Key)),
            Enum.GetNames(typeof(AdminMsgPush.Key)),
            Enum.GetNames(typeof(EventSealedStone.Key)),
            Enum.GetNames(typeof(GuardianPromotion.Key)),
            Enum.GetNames(typeof(ConvertCristal.Key)),
            Enum.GetNames(typeof(EventManaStone.Key)),
            Enum.GetNames(typeof(BuyAdsPackage.Key)),
            Enum.GetNames(typeof(MakeSkillStone.Key)),
            Enum.GetNames(typeof(UpgradeSkillStone.Key)),
            Enum.GetNames(typeof(SellSkillStone.Key)),
            Enum.GetNames(typeof(EventSkillStone.Key)),
            Enum.GetNames(typeof(GetAnoterMomentum.Key)),
            Enum.GetNames(typeof(OpenGacha.Key)),
            Enum.GetNames(typeof(UpgradeCostume.Key)),
            Enum.GetNames(typeof(ExchangeCostumePiece.Key)),
            Enum.GetNames(typeof(GetCostumePiece.Key)),
            Enum.GetNames(typeof(BuySpecialCostume.Key)),
            Enum.GetNames(typeof(UpgradeGoldstorage.Key)),
            Enum.GetNames(typeof(GetAmethyst.Key)),
            Enum.GetNames(typeof(BuyReprintStoreItem.Key)),
            Enum.GetNames(typeof(RewardReprint.Key)),
            Enum.GetNames(typeof(StartReprint.Key)),
            Enum.GetNames(typeof(ResultReprint.Key)),
            Enum.GetNames(typeof(ChangeNickname.Key)),
            Enum.GetNames(typeof(BingoEvent.Key)),
            Enum.GetNames(typeof(BuyCostumeBg.Key)),
            Enum.GetNames(typeof(ConvertSummon1to10.Key)),
            Enum.GetNames(typeof(EventShop.Key)),
        };

        /// <summary>
        /// Runs once, before PlayLog is first used and after the Keys initializer has run. It turns
        /// every underscore into a space so the labels read as words, e.g. 획득_루비량 becomes '획득 루비량'.
        /// Code that compares these labels with Enum names must allow for the spaces.
        /// </summary>
        static PlayLog()
        {
            for (int i = 0; i < Keys.Length; ++i)
            {
                string[] keyText = Keys[i];
                for (int j = 0; j < keyText.Length; ++j)
                {
                    // The result is stored back into the same array element, so the change is
                    // visible through PlayLog.Keys itself.
                    keyText[j] = keyText[j].Replace("_", " ");
                }
            }
        }

        /// <summary>
        /// Compile-time alternative to the Creators table. The new() constraint relies on each
        /// record's public parameterless constructor, which already sets the title, the kind and
        /// the field count, so the result is ready for Set calls.
        /// </summary>
        public static T Create<T>() where T : ILog, new()
        {
            return new T();
        }

        #region Base
        /// <summary>
        /// Holds the storage and conversion logic shared by every record kind. Subclasses only fix
        /// the display title, the Kind and the field count in their constructors. They may override
        /// GetDataText for fields that hold enum or table codes. Serialization, parsing and display
        /// formatting live here and treat all fields alike, by position.
        /// </summary>
        public abstract class ILog
        {
            /// <summary>
            /// Marks a field as text in the stored line. Set(int,string) adds the prefix and
            /// DatasAndRecordTimeToRecordText writes it out unchanged. SetDataAndMakeDisplayText
            /// recognises it, strips it and puts the rest into DatasString instead of parsing a
            /// number.
            /// </summary>
            private const string StringDataPrefix = "str_";
            /// <summary>
            /// Record time in UTC. Only the date and the time to the second survive storage: the
            /// caller keeps the yyyyMMdd part and the line starts with the HHmmss part. Fractions
            /// of a second are lost on a round trip.
            /// </summary>
            public DateTime UTCRecordTime;
            /// <summary>
            /// Numeric fields indexed by the subclass's Key values, where long.MinValue means never
            /// set. Slot 0 belongs to Key.None and is neither written to the stored line nor shown;
            /// parsing fills it with the time digits.
            /// </summary>
            public long[] Datas;
            /// <summary>
            /// Text fields parallel to Datas. A non-empty entry takes precedence over the number at
            /// the same index both when the stored line is written and in the base GetDataText.
            /// </summary>
            public string[] DatasString;
            /// <summary>
            /// Set only by a successful SetDataAndMakeDisplayText. It stays null on records that
            /// were built and filled with Set but never parsed from a stored line.
            /// </summary>
            public string DisplayText;
            public Kind Kind;
            /// <summary>
            /// Title placed after the time in the display text, e.g. '프리 광고' for FreeAds. It is
            /// fixed per subclass by its constructor and is not part of the stored line.
            /// </summary>
            public string PresentText;

            /// <summary>
            /// Both arrays get dataLength slots, and every subclass passes (int)Key.End, so indices
            /// 1 to End-1 line up with the Key members. Numbers start at long.MinValue so that an
            /// unset field can be told apart from a real zero.
            /// </summary>
            public ILog(string presentText, Kind kind, int dataLength)
            {
                PresentText = presentText;
                this.Kind = kind;
                Datas = new long[dataLength];
                DatasString = new string[dataLength];
                for (int i = 0; i < Datas.Length; ++i)
                {
                    Datas[i] = long.MinValue;
                }
            }
            /// <summary>
            /// Counts the fields that have both a label and storage, so the display loop never
            /// indexes past either array. Each Keys array also holds the End name, so a FreeAds
            /// record gives min(9, 8, 8) = 8 and the End label is never printed. It returns 0 when
            /// any array is null, and then no fields are printed.
            /// </summary>
            public int MaxDataLength(string[] keyText)
            {
                if (keyText == null || Datas == null || DatasString == null)
                    return 0;
                int length = Math.Min(keyText.Length, Datas.Length);
                length = Math.Min(length, DatasString.Length);
                return length;
            }
            /// <summary>
            /// Starts the display line with the record time moved nine hours ahead of UTC and
            /// formatted by DateTime.ToString in the current culture. It then appends ' : ', the
            /// title and another ' : '. DatasAndRecordTimeToDisplayText appends the fields to the
            /// returned builder.
            /// </summary>
            public StringBuilder MakeFront(DateTime utc, string presentText)
            {
                DateTime time = utc.AddHours(9d);
                StringBuilder sb = new StringBuilder();
                sb.Append(time.ToString());
                sb.Append(" : ");
                sb.Append(presentText);
                sb.Append(" : ");
                return sb;
            }
            /// <summary>
            /// Default rendering of one field. An out-of-range index gives an empty string, and a
            /// non-empty text slot is returned as stored. An unset number (long.MinValue) shows as
            /// '0', and any other number as its decimal text. Subclass overrides decode coded
            /// fields and hand every other index back to this method.
            /// </summary>
            public virtual string GetDataText(int index)
            {
                if (index < 0 || index >= Datas.Length || index >= DatasString.Length)
                    return string.Empty;
                if (!string.IsNullOrEmpty(DatasString[index]))
                    return DatasString[index];
                return Datas[index] != long.MinValue ? Datas[index].ToString() : 0.ToString();
            }
            /// <summary>
            /// Reports problems as a message instead of throwing. An empty result means both arrays
            /// exist, their lengths match and labels were supplied. DatasAndRecordTimeToDisplayText
            /// returns a non-empty message as the display text itself.
            /// </summary>
            public string CheckValid(string[] keysText)
            {
                if (Datas == null) return "not set datas";
                if (DatasString == null) return "not set datas string";
                if (Datas.Length != DatasString.Length) return "not match length datas and datas string";
                if (keysText == null) return "not set key text";
                return string.Empty;
            }
            /// <summary>
            /// Six-digit HHmmss text that opens every stored line, e.g. 7:05:09 becomes '070509'.
            /// The date is not part of the line, so the caller must keep it alongside.
            /// </summary>
            public static string RecordTimeToSuffixTimeText(DateTime utcRecordTime)
            {
                return utcRecordTime.Hour.ToString("00") + utcRecordTime.Minute.ToString("00") + utcRecordTime.Second.ToString("00");
            }
            /// <summary>
            /// Eight-digit yyyyMMdd text that the caller stores next to the lines and later passes
            /// back as prefixDateText when parsing. Together with the HHmmss part it rebuilds the
            /// full record time.
            /// </summary>
            public static string RecordTimeToPrefixTimeText(DateTime utcRecordTime)
            {
                return utcRecordTime.Year.ToString("0000") + utcRecordTime.Month.ToString("00") + utcRecordTime.Day.ToString("00");
            }
            /// <summary>
            /// Rebuilds a UTC time from the eight-digit date text and the six-digit time text. Null
            /// input or wrong lengths return C.Time.BeginTime at once. Non-digit text, or an
            /// impossible value such as month 13 or hour 25, makes int.Parse or the DateTime
            /// constructor throw. The exception is caught and C.Time.BeginTime is returned too, so
            /// callers compare against that value to detect failure.
            /// </summary>
            public DateTime GetUTCRecordTime(string prefixTimeText, string suffixTimeText)
            {
                DateTime time = C.Time.BeginTime;
                if (prefixTimeText == null || prefixTimeText.Length != 8 || suffixTimeText == null || suffixTimeText.Length != 6)
                    return time;
                try
                {
                    int year = int.Parse(prefixTimeText.Substring(0, 4));
                    int month = int.Parse(prefixTimeText.Substring(4, 2));
                    int day = int.Parse(prefixTimeText.Substring(6, 2));
                    int hour = int.Parse(suffixTimeText.Substring(0, 2));
                    int minute = int.Parse(suffixTimeText.Substring(2, 2));
                    int second = int.Parse(suffixTimeText.Substring(4, 2));
                    // DateTimeKind.Utc matches UTCRecordTime, so MakeFront's nine-hour shift is
                    // applied to a value already marked as UTC.
                    time = new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc);
                }
                catch (Exception)
                {
                }
                return time;
            }
            /// <summary>
            /// Builds the stored line: the HHmmss time, then for each index from 1 upward a '$' and
            /// either the text slot (still carrying the str_ prefix) or the number. Unset numbers
            /// are written as long.MinValue's digits, read back as the same value and still shown
            /// as '0'. Text values must not contain '$', because parsing splits the whole line on
            /// that character. Example: a BuyAdsPackage at 07:05:09 with 종류 = 2 becomes '070509$2'.
            /// </summary>
            public string DatasAndRecordTimeToRecordText()
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(RecordTimeToSuffixTimeText(UTCRecordTime));
                if (Datas.Length > 0)
                {
                    int length = Math.Min(Datas.Length, DatasString.Length);
                    // Starts at 1 because the time text takes the first position of the line,
                    // which keeps each part's position equal to its Key value when parsed.
                    for (int i = 1; i < length; ++i)
                    {
                        sb.Append("$");
                        sb.Append(!string.IsNullOrEmpty(DatasString[i]) ? DatasString[i] : Datas[i].ToString());
                    }
                }
                return sb.ToString();
            }
            /// <summary>
            /// Produces 'time : title : label = value, label = value' by walking indices 1 to
            /// MaxDataLength-1. It asks the virtual GetDataText for each value, so subclass
            /// overrides decide how coded fields read. If CheckValid reports a problem, that
            /// message is returned instead of a line.
            /// </summary>
            public string DatasAndRecordTimeToDisplayText(string[] KeysText, DateTime utc, string presentText, long[] datas)
            {
                string error = CheckValid(KeysText);
                if (!string.IsNullOrEmpty(error))
                    return error;
                StringBuilder sb = MakeFront(utc, presentText);
                int length = MaxDataLength(KeysText);
                for (int i = 1; i < length; ++i)
                {
                    sb.Append(KeysText[i]);
                    sb.Append(" = ");
                    sb.Append(GetDataText(i));
                    // The separator goes only between fields, so the last printed field has no
                    // trailing comma.
                    if (i != length - 1)
                        sb.Append(", ");
                }
                return sb.ToString();
            }
            /// <summary>
            /// Parses a stored line back into this record and builds DisplayText. The line must
            /// contain at least one '$', and its first part together with prefixDateText must form
            /// a valid time; otherwise it returns false before any field changes. Parts map to
            /// indices by position. Parts beyond the field count are ignored, and missing trailing
            /// parts leave their fields at long.MinValue, shown as '0'.
            /// </summary>
            public bool SetDataAndMakeDisplayText(Kind kind, string data, string prefixDateText)
            {
                string[] texts = data.Split('$');
                if (texts.Length <= 1)
                    return false;
                // texts[0] is the HHmmss part written by DatasAndRecordTimeToRecordText. Comparing
                // the result with C.Time.BeginTime is the only failure signal GetUTCRecordTime
                // gives.
                DateTime time = GetUTCRecordTime(prefixDateText, texts[0]);
                if (time == C.Time.BeginTime)
                    return false;
                UTCRecordTime = time;
                // The loop starts at 0, so the time digits are also parsed into Datas[0], the None
                // slot, which neither display nor storage uses.
                int length = Math.Min(texts.Length, Datas.Length);
                for (int i = 0; i < length; ++i)
                {
                    string text = texts[i];
                    // Prefixed parts become text fields and leave the number at that index
                    // unchanged, so GetDataText later returns the text.
                    if (text.StartsWith(StringDataPrefix))
                    {
                        DatasString[i] = text.Substring(StringDataPrefix.Length);
                    }
                    else if (!long.TryParse(text, out Datas[i]))
                    {
                        // A part that is neither prefixed nor a valid long ends parsing with
                        // false. By then UTCRecordTime and the earlier fields are already
                        // assigned, and TryParse has written 0 into the failing slot.
                        return false;
                    }
                }
                // Labels come from the kind argument rather than this.Kind, so the caller must
                // pass the record's own kind or the field names will not match the positions.
                DisplayText = DatasAndRecordTimeToDisplayText(PlayLog.Keys[(int)kind], UTCRecordTime, PresentText, Datas);
                return true;
            }
            public void RecordToServerDb(string userId, DateTime utcRecordTime)
            {
            }
            /// <summary>
            /// Returns this so calls can be chained, e.g. new FreeAds().Set((int)FreeAds.Key.시청_횟수,
            /// 3).Set(2, 50). An index outside the array is ignored without any error.
            /// </summary>
            public ILog Set(int index, long rhs)
            {
                if (index >= 0 && index < Datas.Length)
                    Datas[index] = rhs;
                return this;
            }
            /// <summary>
            /// Stores the text with the str_ prefix so that the stored line marks it as text. Until
            /// the record is parsed back, the prefix is also part of what the base GetDataText
            /// returns. The bounds test uses Datas.Length, which equals DatasString.Length for
            /// every record built by the base constructor.
            /// </summary>
            public ILog Set(int index, string rhs)
            {
                if (index >= 0 && index < Datas.Length)
                    DatasString[index] = StringDataPrefix + rhs;
                return this;
            }
        }
        #endregion

        #region Logs

        #region Ads
        // -- 프리 광고
        public sealed class FreeAds : ILog
        {
            /// <summary>
            /// Both ad records use the same seven-field layout. Lines from FreeAds and
            /// ShootingStarAds with equal values differ only in Kind and title. Key.End = 8 gives
            /// eight slots, seven of them shown.
            /// </summary>
            public FreeAds()
                : base("프리 광고", Kind.FreeAds, (int)Key.End)
            {
            }
            /// <summary>
            /// Member order is storage order: values are written and parsed by position. Inserting
            /// a member mid-list shifts every later field of lines already stored, so new fields
            /// belong just before End.
            /// </summary>
            public enum Key
            {
                None = 0,
                시청_횟수, 획득_루비량, 획득_각성_게이지, 현재_무료_루비, 현재_각성_게이지, 현재_샛별, 현재_이그드라실열매,
                /// <summary>
                /// End is the slot count passed to the base constructor, never a field of its own.
                /// </summary>
                End,
            }
        }
        // -- 슈팅스타 광고
        public sealed class ShootingStarAds : ILog
        {
            /// <summary>
            /// No override, so all seven fields render through the base GetDataText as plain
            /// numbers, with unset ones shown as '0'.
            /// </summary>
            public ShootingStarAds()
                : base("슈팅스타 광고", Kind.ShootingStarAds, (int)Key.End)
            {
            }
            public enum Key
            {
                None = 0,
                시청_횟수, 획득_루비량, 획득_각성_게이지, 현재_무료_루비, 현재_각성_게이지, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        #endregion
        #region Magic Stone
        // - 마석
        // -- 마석 드롭
        public sealed class DropMagicStone : ILog
        {
            public DropMagicStone()
                : base("마석드롭", Kind.DropMagicStone, (int)Key.End)
            {
            }
            /// <summary>
            /// 무기_등급 is cast from long to int and then to Storage.Equip. In the default unchecked
            /// context an unset field (long.MinValue, whose low 32 bits are zero) reads as the
            /// enum's zero member. Enum.ToString prints an undefined number as its digits rather
            /// than failing.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.무기_등급: return ((Storage.Equip)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            /// <summary>
            /// The drop's grade and level come first, followed by the fruit gained and the balances
            /// after the drop; End = 7 gives six shown fields.
            /// </summary>
            public enum Key { None = 0, 무기_등급, 무기_레벨, 획득_이그드라실열매, 현재_루비, 현재_샛별, 현재_이그드라실열매, End }
        }
        // -- 고급 마석상자
        public sealed class RareBox : ILog
        {
            /// <summary>
            /// 현재_무료_루비 and 현재_유료_루비 are separate slots, so free and paid ruby balances are logged
            /// apart. 소모_루비 holds the amount spent on the box.
            /// </summary>
            public RareBox()
                : base("고급마석상자", Kind.RareBox, (int)Key.End)
            {
            }
            /// <summary>
            /// Decodes 무기_등급 the same way as DropMagicStone. Every other field, including the ruby
            /// amounts, falls back to the base text.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.무기_등급: return ((Storage.Equip)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                무기_등급, 무기_레벨, 소모_루비, 현재_무료_루비, 현재_샛별, 현재_이그드라실열매, 현재_유료_루비,
                End,
            }
        }
        // -- 전설 마석상자
        public sealed class LegendBox : ILog
        {
            public LegendBox()
                : base("전설마석상자", Kind.LegendBox, (int)Key.End)
            {
            }
            /// <summary>
            /// Only five data fields, with End = 6, so the display stops after 현재_이그드라실열매.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.무기_등급: return ((Storage.Equip)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key { None = 0, 무기_등급, 무기_레벨, 현재_루비, 현재_샛별, 현재_이그드라실열매, End }
        }
        // -- 마석 강화
        public sealed class UpgradeMagicStone : ILog
        {
            public UpgradeMagicStone()
                : base("마석 강화", Kind.UpgradeMagicStone, (int)Key.End)
            {
            }
            /// <summary>
            /// Only the grade is decoded. 이전_레벨 and 업그레이드_레벨 stay numbers, giving the level before
            /// and after next to the crystal spent and remaining.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.무기_등급: return ((Storage.Equip)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                무기_등급, 이전_레벨, 업그레이드_레벨, 사용_마력결정, 현재_마력결정, 현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        // -- 전설마석판매
        public sealed class SellLegendMagicStone : ILog
        {
            public SellLegendMagicStone()
                : base("전설마석 판매", Kind.SellLegendMagicStone, (int)Key.End)
            {
            }
            /// <summary>
            /// The grade renders as a Storage.Equip name. The crystal gained and the resulting
            /// balance follow as plain numbers.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.무기_등급: return ((Storage.Equip)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                무기_등급, 무기_레벨, 획득_마력결정, 현재_마력결정, 현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        #endregion
        #region Relic
        // - 성물
        // -- 성물 소환
        public sealed class SummonRelic : ILog
        {
            public SummonRelic()
                : base("성물 소환", Kind.SummonRelic, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // The bounds check runs on the long value before indexing, so an unset value
                    // (long.MinValue) or a code outside the table shows '알 수 없음' instead of
                    // throwing. For example, value 1 shows relicName[1].
                    case Key.성물_타입: return (Datas[i] >= 0 && Datas[i] < PlayLog.relicName.Length) ? PlayLog.relicName[Datas[i]] : "알 수 없음";
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                성물_타입, 성물_보유갯수, 소모_샛별, 현재_샛별, 현재_루비, 현재_이그드라실열매,
                End,
            }
        }
        // -- 성물 반환
        public sealed class RetireRelic : ILog
        {
            public RetireRelic()
                : base("성물 반환", Kind.RetireRelic, (int)Key.End)
            {
            }
            /// <summary>
            /// Uses the same relicName lookup as SummonRelic. Returning a relic logs both 획득_샛별 and
            /// 소모_루비 next to the updated balances.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.성물_타입: return (Datas[i] >= 0 && Datas[i] < PlayLog.relicName.Length) ? PlayLog.relicName[Datas[i]] : "알 수 없음";
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                성물_타입, 성물_보유갯수, 획득_샛별, 소모_루비, 현재_샛별, 현재_루비, 현재_이그드라실열매,
                End,
            }
        }
        #endregion
        #region Guardian
        // - 가디언
        // -- 가디언 각성 및 레벨업
        public sealed class AwakenGuardian : ILog
        {
            public AwakenGuardian()
                : base("가디언 각성", Kind.AwakenGuardian, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Two coded fields, 가디언_타입 as Guardian.GuardianType and 가디언_등급 as
                    // Guardian.Grade, each decoded on its own from its slot.
                    case Key.가디언_타입: return ((Guardian.GuardianType)(int)Datas[i]).ToString();
                    case Key.가디언_등급: return ((Guardian.Grade)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                /// <summary>
                /// A stored line with fewer parts still parses. Trailing fields such as the two
                /// 이계의_기운 slots then stay at long.MinValue and display as '0'.
                /// </summary>
                가디언_타입, 가디언_등급, 소모_각성게이지, 현재_각성게이지, 현재_루비, 현재_샛별, 현재_이그드라실열매, 소모_이계의_기운, 현재_이계의_기운,
                End,
            }
        }
        // -- 가디언 각성 뽑기
        public sealed class RandomAwakenGuardian : ILog
        {
            public RandomAwakenGuardian()
                : base("가디언 각성 뽑기", Kind.RandomAwakenGuardian, (int)Key.End)
            {
            }
            /// <summary>
            /// Decodes type and grade exactly as AwakenGuardian does. It logs the ruby cost with
            /// free and paid balances in separate slots.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.가디언_타입: return ((Guardian.GuardianType)(int)Datas[i]).ToString();
                    case Key.가디언_등급: return ((Guardian.Grade)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                가디언_타입, 가디언_등급, 소모_루비, 현재_무료_루비, 현재_샛별, 현재_이그드라실열매, 현재_유료_루비,
                End,
            }
        }
        // -- 가디언 초월
        public sealed class TranscendenceGuardian : ILog
        {
            public TranscendenceGuardian()
                : base("가디언 초월", Kind.TranscendenceGuardian, (int)Key.End)
            {
            }
            /// <summary>
            /// Type and grade are decoded. 초월_단계 is shown as a plain number next to the potion
            /// spent and the balances.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.가디언_타입: return ((Guardian.GuardianType)(int)Datas[i]).ToString();
                    case Key.가디언_등급: return ((Guardian.Grade)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                가디언_타입, 가디언_등급, 초월_단계, 소모_이미르포션, 현재_이미르포션, 현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        #endregion
        #region Rebirth
        // - 환생
        // -- 환생
        public sealed class Rebirth : ILog
        {
            public Rebirth()
                : base("환생", Kind.Rebirth, (int)Key.End)
            {
            }
            /// <summary>
            /// 환생_타입 maps two Bs.RebirthType members to Korean labels. Any other value, including
            /// an unset field, returns an empty string rather than an enum name.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.환생_타입:
                        T.Bs.RebirthType t = (T.Bs.RebirthType)(int)Datas[i];
                        string str = string.Empty;
                        switch (t)
                        {
                            case T.Bs.RebirthType.Normal: str = "일반 환생"; break;
                            case T.Bs.RebirthType.Multiple: str = "초월 환생"; break;
                        }
                        return str;
                    // The three crew slots share one rendering, as Guardian.GuardianType names.
                    case Key.크루1:
                    case Key.크루2:
                    case Key.크루3:
                        return ((Guardian.GuardianType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                환생_타입,
                /// <summary>
                /// Sixteen fields with End = 17. Since part positions equal Key values, 크루1 to 크루3
                /// are parts 9 to 11 of the stored line.
                /// </summary>
                환생횟수, 스테이지, 구간, 루티에_레벨, 가디언_총_레벨, 획득_환생경험치, 획득_샛별, 크루1, 크루2, 크루3,
                현재_무료_루비, 현재_샛별, 현재_이그드라실열매, 현재_유료_루비, 소모_루비,
                End,
            }
        }
        #endregion
        #region Raid
        // - 레이드
        // -- 레이드 입장
        public sealed class StartRaid : ILog
        {
            /// <summary>
            /// No override: entry count, tap count and ruby amounts all render as plain numbers.
            /// </summary>
            public StartRaid()
                : base("레이드 입장", Kind.StartRaid, (int)Key.End)
            {
            }
            public enum Key
            {
                None = 0,
                레이드_입장_횟수, 레이드_탭_횟수, 소모_루비, 현재_무료_루비, 현재_샛별, 현재_이그드라실열매, 현재_유료_루비,
                End,
            }
        }
        // -- 레이드 결과
        public sealed class ResultRaid : ILog
        {
            public ResultRaid()
                : base("레이드 결과", Kind.ResultRaid, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // 레이드_타입 is the last field (value 11), so it is the final part of the stored
                    // line. SeasonRaid and ServantRaid get labels, and any other value gets an
                    // empty string.
                    case Key.레이드_타입:
                        Server.RaidType t = (Server.RaidType)(int)Datas[i];
                        string str = string.Empty;
                        switch (t)
                        {
                            case Server.RaidType.SeasonRaid: str = "시즌레이드"; break;
                            case Server.RaidType.ServantRaid: str = "서번트레이드"; break;
                        }
                        return str;
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                레이드_입장_횟수, 레이드_데미지, 레이드_최고데미지, 레이드_탭_횟수, 레이드_탭_시즌횟수, 클리어시간, 레이드_클리어시간,
                현재_루비, 현재_샛별, 현재_이그드라실열매, 레이드_타입,
                End,
            }
        }
        // -- 레이드 보상
        public sealed class RewardRaid : ILog
        {
            public RewardRaid()
                : base("레이드 보상", Kind.RewardRaid, (int)Key.End)
            {
            }
            /// <summary>
            /// Three coded fields. 보상_종류 maps Daily and Season, 레이드_타입 follows the same two-label
            /// rule as ResultRaid, and 우편_종류 prints a Server.Msg name.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.보상_종류:
                        Map.RaidRewardType t = (Map.RaidRewardType)(int)Datas[i];
                        string str = string.Empty;
                        switch (t)
                        {
                            case Map.RaidRewardType.Daily: str = "일일보상"; break;
                            case Map.RaidRewardType.Season: str = "시즌보상"; break;
                        }
                        return str;
                    case Key.레이드_타입:
                        Server.RaidType rt = (Server.RaidType)(int)Datas[i];
                        string rts = string.Empty;
                        switch (rt)
                        {
                            case Server.RaidType.SeasonRaid: rts = "시즌레이드"; break;
                            case Server.RaidType.ServantRaid: rts = "서번트레이드"; break;
                        }
                        return rts;
                    case Key.우편_종류: return ((Server.Msg)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                보상_종류, 우편_종류, 우편_개수, 현재_루비, 현재_샛별, 현재_이그드라실열매, 레이드_타입,
                End,
            }
        }
        #endregion
        #region Store
        // - 상점
        // -- 각성 포션 사용
        public sealed class UseStoreItem : ILog
        {
            /// <summary>
            /// Built with Kind.UseAwakenPotion, so its labels come from Keys at that position. That
            /// entry holds UseStoreItem.Key names because the lists share one order.
            /// </summary>
            public UseStoreItem()
                : base("아이템 사용", Kind.UseAwakenPotion, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.아이템_종류: return ((Storage.StoreItemType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                아이템_종류, 이전_각성게이지, 현재_각성게이지, 현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        // -- 상점 아이템 획득
        public sealed class GetStoreItem : ILog
        {
            public GetStoreItem()
                : base("상점 아이템 획득", Kind.GetStoreItem, (int)Key.End)
            {
            }
            /// <summary>
            /// The item is decoded as Storage.StoreItemType and its source as Server.MsgPurpose.
            /// 아이템_갯수 stays a number.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.아이템_종류: return ((Storage.StoreItemType)(int)Datas[i]).ToString();
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                아이템_종류, 아이템_갯수, 아이템_출처, 현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        // - 월정액
        // -- 월정액 보상획득
        public sealed class DailyReward1Month : ILog
        {
            public DailyReward1Month()
                : base("월정액", Kind.DailyReward1Month, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Expects 0 or 1. The switch works on the raw long, so any other value,
                    // including an unset field, shows an empty string.
                    case Key.구입_또는_수령:
                        string str = string.Empty;
                        switch (Datas[i])
                        {
                            case 0: str = "구입"; break;
                            case 1: str = "수령"; break;
                        }
                        return str;
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                구입_또는_수령, 일차, 획득_루비, 현재_무료_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        // -- 우편 사용
        public sealed class UseMessage : ILog
        {
            public UseMessage()
                : base("우편 사용", Kind.UseMessage, (int)Key.End)
            {
            }
            /// <summary>
            /// Uses the same message type and source decoding as AdminMsgPush. 우편_수량 stays numeric.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.우편_종류: return ((Server.Msg)(int)Datas[i]).ToString();
                    case Key.우편_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                우편_종류, 우편_수량, 우편_출처, 현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        #endregion
        #region Change
        // - 변환
        // -- 이그드라실 열매 변환
        public sealed class ConversionFruit : ILog
        {
            /// <summary>
            /// All seven fields are plain numbers. The gauge spent and the fruit gained are logged
            /// next to the resulting balances.
            /// </summary>
            public ConversionFruit()
                : base("이그드라실 열매 변환", Kind.ConversionFruit, (int)Key.End)
            {
            }
            public enum Key
            {
                None = 0,
                변환_횟수, 소모_각성게이지, 현재_각성게이지, 획득_이그드라실열매, 현재_이그드라실열매, 현재_루비, 현재_샛별,
                End,
            }
        }
        // -- 마력결정 추출
        public sealed class ExtractionCristal : ILog
        {
            /// <summary>
            /// No override. 추출_횟수 and the crystal amounts render through the base number rules.
            /// </summary>
            public ExtractionCristal()
                : base("마력결정 추출", Kind.ExtractionCristal, (int)Key.End)
            {
            }
            public enum Key
            {
                None = 0,
                추출_횟수, 소모_각성게이지, 현재_각성게이지, 획득_마력결정, 현재_마력결정, 현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        #endregion
        #region GetCritical
        // -- 마력결정 획득
        public sealed class GetCristal : ILog
        {
            public GetCristal()
                : base("마력결정 획득", Kind.GetCristal, (int)Key.End)
            {
            }
            /// <summary>
            /// Currency-gain records share a three-field shape: amount gained, balance, and a
            /// source decoded as Server.MsgPurpose. With End = 4, the stored line holds three
            /// values after the time, e.g. '070509$500$1500$3'.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_마력결정, 현재_마력결정, 아이템_출처,
                End,
            }
        }
        // -- 게임코인 획득
        public sealed class GetGameCoin : ILog
        {
            public GetGameCoin()
                : base("게임코인 획득", Kind.GetGameCoin, (int)Key.End)
            {
            }
            /// <summary>
            /// Same three-field currency-gain shape as GetCristal, here for game coins.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_게임코인, 현재_게임코인, 아이템_출처,
                End,
            }
        }
        // -- 에메랄드 획득
        public sealed class GetEmerald : ILog
        {
            public GetEmerald()
                : base("에메랄드 획득", Kind.GetEmerald, (int)Key.End)
            {
            }
            /// <summary>
            /// Same gain, balance and source layout, for emeralds.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_에메랄드, 현재_에메랄드, 아이템_출처,
                End,
            }
        }
        // -- 이미르포션 획득
        public sealed class GetImirPotion : ILog
        {
            public GetImirPotion()
                : base("이미르포션 획득", Kind.GetImirPotion, (int)Key.End)
            {
            }
            /// <summary>
            /// Same gain, balance and source layout, for potions.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_이미르포션, 현재_이미르포션, 아이템_출처,
                End,
            }
        }
        #endregion
        #region MiniGame
        // - 미니게임
        // -- 미니게임 결과
        public sealed class ResultMiniGame : ILog
        {
            public ResultMiniGame()
                : base("미니게임 결과", Kind.ResultMiniGame, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Only 게임_종류 is decoded, as a Server.MiniGame name. The score and coin amounts
                    // stay numbers.
                    case Key.게임_종류: return ((Server.MiniGame)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                게임_종류,
                점수, 획득_게임코인, 현재_게임코인,
                현재_무료_루비, 현재_샛별, 현재_이그드라실열매, 현재_유료_루비,
                End,
            }
        }
        // -- 미니게임 상점 구입
        public sealed class BuyMiniGameItem : ILog
        {
            public BuyMiniGameItem()
                : base("미니게임 상점구입", Kind.BuyMiniGameItem, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Item codes here are decoded as Server.Msg names, not as
                    // Storage.StoreItemType as in the ruby store records.
                    case Key.아이템_종류: return ((Server.Msg)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                아이템_종류, 수량, 소모_게임코인, 현재_게임코인, 현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        // -- 레이드 상점 구입
        public sealed class BuyRaidStoreItem : ILog
        {
            public BuyRaidStoreItem()
                : base("레이드 상점구입", Kind.BuyRaidStoreItem, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same Server.Msg item decoding as BuyMiniGameItem. Spending is logged in
                    // emeralds.
                    case Key.아이템_종류: return ((Server.Msg)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                아이템_종류, 수량, 소모_에메랄드, 현재_에메랄드, 현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        // -- 루비 상점 구입
        public sealed class BuyRuby : ILog
        {
            public BuyRuby()
                : base("루비 상점구입", Kind.BuyRuby, (int)Key.End)
            {
            }
            /// <summary>
            /// Four plain numeric fields with no override.
            /// </summary>
            public enum Key
            {
                None = 0,
                구입_루비, 현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        #endregion
        #region Condition
        // - 달성조건
        // -- 초월 미션 클리어
        public sealed class TranscendenceMission : ILog
        {
            public TranscendenceMission()
                : base("초월 미션 클리어", Kind.TranscendenceMission, (int)Key.End)
            {
            }
            /// <summary>
            /// 미션_번호 is shown as its raw number next to the balances and the potion gained.
            /// </summary>
            public enum Key
            {
                None = 0,
                미션_번호,
                현재_루비, 현재_샛별, 현재_이그드라실열매, 획득_이미르포션,
                End,
            }
        }
        // -- 탭수 의심유저
        public sealed class SuspectMacro : ILog
        {
            public SuspectMacro()
                : base("매크로 의심", Kind.SuspectMacro, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Expects 0 or 1. Any other value, including an unset field, shows an empty
                    // string because the switch works on the raw long.
                    case Key.매크로_타입:
                        string temp = string.Empty;
                        switch (Datas[i])
                        {
                            case 0: temp = "탭 횟수"; break;
                            case 1: temp = "탭 유지시간"; break;
                        }
                        return temp;
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                매크로_타입, 매크로_횟수,
                현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        #endregion
        #region Admin
        // - 관리자
        // -- 경고받은 유저
        public sealed class AdminCoution : ILog
        {
            public AdminCoution()
                : base("경고 유저", Kind.AdminCoution, (int)Key.End)
            {
            }
            /// <summary>
            /// Any field that holds text must be filled through Set(int,string). A non-numeric part
            /// without the str_ prefix makes SetDataAndMakeDisplayText return false.
            /// </summary>
            public enum Key
            {
                None = 0,
                유저_ID, 닉네임, 원인, 상세_설명,
                End,
            }
        }
        #endregion
        #region Advanture
        // - 서비스
        // -- 탐험
        public sealed class Advanture : ILog
        {
            public Advanture()
                : base("탐험", Kind.Advanture, (int)Key.End)
            {
            }
            /// <summary>
            /// The try/catch makes any exception while rendering a field return '경계 범위 아웃' instead
            /// of propagating. 탐험_종류 accepts values from 1 to AdventureName.Length - 1, and
            /// anything else shows '알 수 없음'.
            /// </summary>
            public override string GetDataText(int i)
            {
                try
                {
                    switch ((Key)i)
                    {
                        case Key.탐험_종류:
                            return (Datas[i] < AdventureName.Length && Datas[i] > 0) ?
                                AdventureName[Datas[i]] : "알 수 없음";
                        default:
                            return base.GetDataText(i);
                    }
                }
                catch (Exception)
                {
                    return "경계 범위 아웃";
                }
            }
            public enum Key
            {
                None = 0,
                획득_마력_결정, 획득_소환석,
                현재_루비, 현재_샛별, 현재_이그드라실열매,
                획득_고급마석상자, 획득_룬석, 획득_스타더스트, 획득_생명의_근원,
                /// <summary>
                /// 탐험_종류 has value 10, so it is the last part of the stored line after nine numeric
                /// fields.
                /// </summary>
                탐험_종류,
                End,
            }
        }
        // -- 서번트 획득 및 각성
        public sealed class ServantGetOrUpgrade : ILog
        {
            public ServantGetOrUpgrade()
                : base("서번트", Kind.ServantGetOrUpgrade, (int)Key.End)
            {
            }
            /// <summary>
            /// 서번트_등급 uses Guardian.Grade names. 서번트_인덱스 stays a plain number and is not looked up
            /// in ServantName.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.서번트_등급:
                        string temp = ((Guardian.Grade)(int)Datas[i]).ToString();
                        return temp;
                    // Four P.ServantGetOrUpgradeKind members get labels. Any other value leaves
                    // event_temp empty, so an empty string is shown.
                    case Key.이벤트_종류:
                        string event_temp = string.Empty;
                        switch ((P.ServantGetOrUpgradeKind)(int)Datas[i])
                        {
                            case P.ServantGetOrUpgradeKind.Get:
                                event_temp = "랜덤 획득";
                                break;
                            case P.ServantGetOrUpgradeKind.Upgrade:
                                event_temp = "랜덤 각성";
                                break;
                            case P.ServantGetOrUpgradeKind.Awaken:
                                event_temp = "지정 각성";
                                break;
                            case P.ServantGetOrUpgradeKind.Transcendence:
                                event_temp = "서번트 초월";
                                break;
                        }
                        return event_temp;
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                서번트_인덱스, 서번트_등급, 현재_각성_게이지, 현재_루비, 현재_샛별, 현재_이그드라실씨앗, 이벤트_종류, 현재_서번트_초월_아이템,
                End,
            }
        }
        #endregion
        #region Relic - DictionaryPatch
        public sealed class UpdateRelic : ILog
        {
            public UpdateRelic()
                : base("유물 변경", Kind.UpdateRelic, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // kind_temp starts at '알 수 없음', so a P.UpdateRelic.UpdateKind value with no
                    // case keeps that label rather than becoming empty.
                    case Key.종류:
                        string kind_temp = "알 수 없음";
                        switch((P.UpdateRelic.UpdateKind)(int)Datas[i])
                        {
                            case P.UpdateRelic.UpdateKind.RandomGet:
                                kind_temp = "랜덤 뽑기";
                                break;
                            case P.UpdateRelic.UpdateKind.Return:
                                kind_temp = "반환";
                                break;
                            case P.UpdateRelic.UpdateKind.Upgrade:
                                kind_temp = "업그레이드";
                                break;
                            case P.UpdateRelic.UpdateKind.Lock:
                                kind_temp = "락";
                                break;
                            case P.UpdateRelic.UpdateKind.UnLock:
                                kind_temp = "언락";
                                break;
                            case P.UpdateRelic.UpdateKind.Rebirth:
                                kind_temp = "성물 인첸트";
                                break;
                        }
                        return kind_temp;
                    // Applies the same bounds-checked relicName lookup as SummonRelic to the 유물
                    // slot.
                    case Key.유물:
                        return (Datas[i] >= 0 && Datas[i] < PlayLog.relicName.Length) ? PlayLog.relicName[Datas[i]] : "알 수 없음";
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                종류, 유물, 유물_레밸, 변경_루비, 변경_셋별,
                현재_무료_루비, 현재_샛별, 현재_유료_루비,
                End,
            }
        }
        public sealed class AchievementComplete : ILog
        {
            public AchievementComplete()
                : base("업적 완료", Kind.AchievementComplete, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch((Key)i)
                {
                    // Only two AchieveType members have labels here; every other value shows '알 수
                    // 없음'.
                    case Key.종류:
                        string kind_temp = "알 수 없음";
                        P.AchievementComplete.AchieveType achieveType = (P.AchievementComplete.AchieveType)(int)Datas[i];
                        switch (achieveType)
                        {
                            case P.AchievementComplete.AchieveType.Achievement:
                                kind_temp = "종합 업적";
                                break;
                            case P.AchievementComplete.AchieveType.DailyMission:
                                kind_temp = "일일 미션";
                                break;
                        }
                        return kind_temp;
                    // Decoding depends on another field: the value in the 종류 slot selects which of
                    // three Achievement enums names 업적_종류, so both fields must be set together. If
                    // 종류 is unset, its int cast gives 0, and the AchieveType member with value 0,
                    // if any, decides.
                    case Key.업적_종류:
                        string type_temp = "알 수 없음";
                        switch ((P.AchievementComplete.AchieveType)(int)Datas[(int)Key.종류])
                        {
                            case P.AchievementComplete.AchieveType.Achievement:
                                type_temp = ((Achievement.AchievementType)(int)Datas[i]).ToString();
                                break;
                            case P.AchievementComplete.AchieveType.DailyMission:
                                type_temp = ((Achievement.MissionType)(int)Datas[i]).ToString();
                                break;
                            case P.AchievementComplete.AchieveType.EventAchievement:
                                type_temp = ((Achievement.EventAchievementType)(int)Datas[i]).ToString();
                                break;
                        }
                        return type_temp;
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                종류, 업적_종류, 업적_단계, 획득_루비, 현재_무료_루비,
                End
            }
        }
        #endregion 

        #region 가디언 환생
        public sealed class RebirthLevelUpGuardian : ILog
        {
            public RebirthLevelUpGuardian()
                : base("가디언 환생 레벨업", Kind.RebirthLevelUpGuardian, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Only the guardian type is decoded. The rebirth level, experience and fruit
                    // spent stay numbers.
                    case Key.가디언_타입: return ((Guardian.GuardianType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                가디언_타입, 가디언_환생레벨, 가디언_환생경험치, 소모_이그드라실열매,
                현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        #endregion

        #region 루비 상점 구입
        public sealed class BuyRubyItem : ILog
        {
            public BuyRubyItem()
                : base("루비 아이템 구입", Kind.BuyRubyItem, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch((Key)i)
                {
                    // The item renders as a Storage.StoreItemType name. The ruby spent and
                    // balances render as numbers.
                    case Key.아이템_타입:
                        return ((Storage.StoreItemType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                아이템_타입, 소비_루비, 현재_무료_루비, 현재_샛별, 현재_이그드라실열매,
                현재_유료_루비,
                End
            }
        }
        #endregion

        #region Currency
        // -- 루비 획득
        public sealed class GetRuby : ILog
        {
            public GetRuby()
                : base("루비 획득", Kind.GetRuby, (int)Key.End)
            {
            }
            /// <summary>
            /// 현재_유료_루비 comes after 아이템_출처 as the fourth value in the stored line. The source is
            /// decoded as Server.MsgPurpose.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_루비, 현재_무료_루비, 아이템_출처,
                현재_유료_루비,
                End
            }
        }
        // -- 샛별 획득
        public sealed class GetVenus : ILog
        {
            public GetVenus()
                : base("샛별 획득", Kind.GetVenus, (int)Key.End)
            {
            }
            /// <summary>
            /// Same gain, balance and source layout as the other currency records.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_샛별, 현재_샛별, 아이템_출처,
                End
            }
        }
        // -- 스토리 보상
        public sealed class StoryReward : ILog
        {
            public StoryReward()
                : base("스토리 보상", Kind.StoryReward, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch((Key)i)
                {
                    // 스토리_타입 is decoded as Story.Type, while 보상_챕터 and the ruby fields stay
                    // numbers.
                    case Key.스토리_타입:
                        return ((Story.Type)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                보상_챕터, 획득_루비, 현재_무료_루비, 스토리_타입,
                End,
            }
        }
        // -- 이그드라실열매 보상
        public sealed class GetFruit : ILog
        {
            public GetFruit()
                : base("이그드라실열매 획득", Kind.GetFruit, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout, for fruit.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_이그드라실열매, 현재_이그드라실열매, 아이템_출처,
                End
            }
        }
        public sealed class GuideReward : ILog
        {
            public GuideReward()
                : base("가이드 보상", Kind.GuideReward, (int)Key.End)
            {
            }
            /// <summary>
            /// No override, so the chapter and ruby amounts all print as plain numbers.
            /// </summary>
            public enum Key
            {
                None = 0,
                보상_챕터, 획득_루비, 현재_무료_루비,
                End
            }
        }
        // -- 룬 획득
        public sealed class GetRune : ILog
        {
            public GetRune()
                : base("룬 획득", Kind.GetRune, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout, for runes.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_룬, 현재_룬, 아이템_출처,
                End
            }
        }
        #endregion

        #region Engrave
        // -- 일반 마석 각인
        public sealed class EngraveMagicStone : ILog
        {
            public EngraveMagicStone()
                : base("마석 각인", Kind.EngraveMagicStone, (int)Key.End)
            {
            }
            /// <summary>
            /// The grade is decoded as Storage.Equip. The engrave values before and after, and the
            /// runes used, stay numbers.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.무기_등급: return ((Storage.Equip)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                무기_등급, 무기_레벨,
                이전_각인수치, 각인후_각인수치, 사용_룬,
                현재_룬,
                End
            }
        }
        #endregion

        #region 서번트레이드 상점
        public sealed class BuyServantRaidStoreItem : ILog
        {
            public BuyServantRaidStoreItem()
                : base("서번트 레이드 상점구입", Kind.BuyServantRaidStoreItem, (int)Key.End)
            {
            }
            /// <summary>
            /// Same Server.Msg item decoding as the other raid stores. Spending is logged in
            /// sapphires.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.아이템_종류: return ((Server.Msg)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                아이템_종류, 수량, 소모_사파이어, 현재_사파이어, 현재_루비, 현재_샛별, 현재_이그드라실열매,
                End,
            }
        }
        #endregion

        #region Cristal - EngraveKind
        // -- 고대의 룬 획득
        public sealed class GetAncientRune : ILog
        {
            public GetAncientRune()
                : base("고대 룬 획득", Kind.GetAncientRune, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout, for ancient runes.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_고대_룬, 현재_고대_룬, 아이템_출처,
                End
            }
        }
        // -- 사파이어 획득
        public sealed class GetSapphire : ILog
        {
            public GetSapphire()
                : base("사파이어 획득", Kind.GetSapphire, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout, for sapphires.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_사파이어, 현재_사파이어, 아이템_출처,
                End
            }
        }
        // -- 고급 마석 각인
        public sealed class EngraveUpMagicStone : ILog
        {
            /// <summary>
            /// Uses the same title as EngraveMagicStone, so in display text only the field labels
            /// (고대_룬 rather than 룬) tell the two apart.
            /// </summary>
            public EngraveUpMagicStone()
                : base("마석 각인", Kind.EngraveUpMagicStone, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.무기_등급: return ((Storage.Equip)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                무기_등급, 무기_레벨,
                이전_각인수치, 각인후_각인수치, 사용_고대_룬,
                현재_고대_룬,
                End
            }
        }
        #endregion

        // -- 이그드라실 씨앗 획득
        public sealed class GetSeed : ILog
        {
            public GetSeed()
                : base("이그드라실 씨앗 획득", Kind.GetSeed, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout, for seeds.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_이그드라실_씨앗, 현재_이그드라실_씨앗, 아이템_출처,
                End
            }
        }

        #region Balance Change
        // -- 축복 강화
        public sealed class UpgradeBlessing : ILog
        {
            public UpgradeBlessing()
                : base("축복 강화", Kind.UpgradeBlessing, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Looks 축복_종류 up in blessingName with the usual bounds check. The levels and
                    // the currency used stay numbers.
                    case Key.축복_종류: return (Datas[i] >= 0 && Datas[i] < PlayLog.blessingName.Length) ? PlayLog.blessingName[Datas[i]] : "알 수 없음";
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                축복_종류, 이전_레벨, 현재_레벨,
                사용_샛별, 현재_샛별,
                End,
            }
        }
        public sealed class GetBaldrPotion : ILog
        {
            public GetBaldrPotion()
                : base("발드르 포션 획득", Kind.GetBaldrPotion, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout, for Baldr potions.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_발드르_포션, 현재_발드르_포션, 아이템_출처,
                End
            }
        }
        public sealed class GetStarDust : ILog
        {
            public GetStarDust()
                : base("별의 조각 획득", Kind.GetStarDust, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout, for star pieces.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_별의_조각, 현재_별의_조각, 아이템_출처,
                End
            }
        }
        public class ConvertStarPiece : ILog
        {
            public ConvertStarPiece()
                : base("별의 조각 변환", Kind.ConvertStarPiece, (int)Key.End)
            {
            }
            /// <summary>
            /// Seven plain numeric fields: the gauge spent and its balance, the pieces gained and
            /// their balance, then the usual currency balances.
            /// </summary>
            public enum Key
            {
                None = 0,
                소모_소환게이지, 현재_소환게이지,
                획득_별의_조각, 현재_별의_조각,
                현재_루비, 현재_샛별, 현재_이그드라실열매,
                End
            }
        }
        public class UpgradeMagicStick : ILog
        {
            public UpgradeMagicStick()
                : base("마법봉 강화", Kind.UpgradeMagicStick, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Looks 강화_종류 up in magicstickName with the bounds check. Both ruby and
                    // star-piece costs are logged, each beside its own balance.
                    case Key.강화_종류: return (Datas[i] >= 0 && Datas[i] < PlayLog.magicstickName.Length) ? PlayLog.magicstickName[Datas[i]] : "알 수 없음";
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                강화_종류,
                이전_레벨, 현재_레벨,
                사용_루비, 현재_무료_루비,
                사용_별의_조각, 현재_별의_조각,
                현재_유료_루비,
                End
            }
        }
        public sealed class GetWealth : ILog
        {
            public GetWealth()
                : base("생명의 근원 획득", Kind.GetWealth, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout as the other currency records.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_생명의_근원, 현재_생명의_근원, 아이템_출처,
                End
            }
        }
        #endregion

        #region Adventure
        public sealed class ActiveBuff : ILog
        {
            public ActiveBuff()
                : base("버프 활성화", Kind.ActiveBuff, (int)Key.End)
            {
            }
            /// <summary>
            /// 버프_종류 and 지속_시간 are shown as raw numbers. There is no lookup table for the buff
            /// code.
            /// </summary>
            public enum Key
            {
                None = 0,
                버프_종류, 지속_시간,
                사용_생명의_근원, 현재_생명의_근원,
                사용_루비, 현재_무료_루비, 현재_유료_루비,
                End
            }
        }
        public sealed class SendAdventure : ILog
        {
            public SendAdventure()
                : base("탐험 보내기", Kind.SendAdventure, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Accepts any index from 0 to AdventureName.Length - 1, unlike Advanture,
                    // which starts at 1.
                    case Key.탐험_종류:
                        return (Datas[i] >= 0 && Datas[i] < PlayLog.AdventureName.Length) ? PlayLog.AdventureName[Datas[i]] : "알 수 없음";
                    // All five servant slots share the ServantName lookup. A slot left unset is
                    // long.MinValue and therefore shows '알 수 없음'.
                    case Key.서번트_1:
                    case Key.서번트_2:
                    case Key.서번트_3:
                    case Key.서번트_4:
                    case Key.서번트_5:
                        return (Datas[i] >= 0 && Datas[i] < PlayLog.ServantName.Length) ? PlayLog.ServantName[Datas[i]] : "알 수 없음";
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                탐험_종류, 서번트_1, 서번트_2, 서번트_3, 서번트_4, 서번트_5, 오차_시간,
                End
            }
        }
        #endregion

        #region Guardian Upgrade
        public sealed class MakeSealedStone : ILog
        {
            public MakeSealedStone()
                : base("봉인석 생성", Kind.MakeSealedStone, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch((Key)i)
                {
                    case Key.스킬_타입: return ((Guardian.GuardianSkillType)(int)Datas[i]).ToString();
                    // 생성_타입 uses the nested MakeType, whose members start at 0, so stored values 0
                    // to 4 name the five creation paths. Other values print as digits.
                    case Key.생성_타입: return ((MakeType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            /// <summary>
            /// Member values are implicit and positional; reordering members changes how codes
            /// already stored display.
            /// </summary>
            public enum MakeType
            {
                일반_봉인석_제작, 고급_봉인석_제작, 일반_봉인석_상자, 고급_봉인석_상자, 선택_봉인석_상자,
            }
            public enum Key
            {
                None = 0,
                생성_타입, 스킬_타입, 봉인석_레벨, 소모_루비, 현재_무료_루비, 소모_룬, 현재_룬, 소모_가디언_소울, 현재_가디언_소울, 소모_생명의_근원, 현재_생명의_근원, 현재_유료_루비,
                End,
            }
        }
        public sealed class UpgradeSealedStone : ILog
        {
            public UpgradeSealedStone()
                : base("봉인석 강화", Kind.UpgradeSealedStone, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // The skill type renders as Guardian.GuardianSkillType. The levels and crystal
                    // amounts stay numbers.
                    case Key.스킬_타입: return ((Guardian.GuardianSkillType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                스킬_타입, 이전_레벨, 업그레이드_레벨, 사용_봉인석결정, 현재_봉인석결정,
                End
            }
        }
        public sealed class SellSealedStone : ILog
        {
            public SellSealedStone()
                : base("봉인석 판매", Kind.SellSealedStone, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same skill-type decoding as the other sealed stone records. The crystal
                    // gained on sale stays a number.
                    case Key.스킬_타입: return ((Guardian.GuardianSkillType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                스킬_타입, 봉인석_레벨, 획득_봉인석_결정,
                현재_봉인석_결정,
                End
            }
        }
        public sealed class GetGuardianSoul : ILog
        {
            public GetGuardianSoul()
                : base("가디언 소울 획득", Kind.GetGuardianSoul, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout, for guardian souls.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_가디언_소울, 현재_가디언_소울, 아이템_출처,
                End
            }
        }
        public sealed class GetSealedCrystal : ILog
        {
            public GetSealedCrystal()
                : base("봉인석결정 획득", Kind.GetSealedCrystal, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout, for sealed crystals.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_봉인석_결정, 현재_봉인석_결정, 아이템_출처,
                End
            }
        }
        public sealed class PurchaseLog : ILog
        {
            public PurchaseLog()
                : base("구매 항목 로그", Kind.PurchaseLog, (int)Key.End)
            {
            }
            /// <summary>
            /// Each of the three fields has its own enum: StoreItemType, WeekGoods and
            /// PurchasePurpose. There are no plain numeric fields.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.일반_상품: return ((Storage.StoreItemType)(int)Datas[i]).ToString();
                    case Key.주간_상품: return ((Storage.WeekGoods)(int)Datas[i]).ToString();
                    case Key.출처: return ((Storage.PurchasePurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                일반_상품, 주간_상품, 출처,
                End
            }
        }
        public sealed class AdminMsgPush : ILog
        {
            public AdminMsgPush()
                : base("관리자 메시지 지급", Kind.AdminMsgPush, (int)Key.End)
            {
            }
            /// <summary>
            /// Decodes the message type as Server.Msg and its source as Server.MsgPurpose. The
            /// quantity stays numeric.
            /// </summary>
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.우편_종류: return ((Server.Msg)(int)Datas[i]).ToString();
                    case Key.우편_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                우편_종류, 우편_수량, 우편_출처,
                End
            }
        }
        public sealed class EventSealedStone : ILog
        {
            public EventSealedStone()
            : base("이벤트 봉인석", Kind.EventSealedStone, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch((Key)i)
                {
                    // Only the raw values 4 and 11 have labels. Every other value, including an
                    // unset field, shows '알 수 없음'.
                    case Key.이벤트_타입:
                        if (Datas[i] == 4) return "봉인석 옵션 부여";

                        if (Datas[i] == 11) return "봉인석 성장";
                        return "알 수 없음";
                    case Key.스킬_타입: return ((Guardian.GuardianSkillType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                이벤트_타입, 스킬_타입, 봉인석_레벨, 소모_골드코인, 현재_골드코인, 소모_실버코인, 현재_실버코인, 봉인석_경험치,
                End
            }
        }
        #endregion
        // -- 가디언 승급
        public sealed class GuardianPromotion : ILog
        {
            public GuardianPromotion()
                : base("가디언 승급", Kind.GuardianPromotion, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.가디언_타입: return ((Guardian.GuardianType)(int)Datas[i]).ToString();
                    // 가디언_승급 is decoded as Guardian.Scale, alongside the guardian type. The ruby
                    // amounts stay numbers.
                    case Key.가디언_승급: return ((Guardian.Scale)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                가디언_타입, 가디언_승급,
                소모_루비, 현재_무료_루비, 현재_유료_루비,
                End
            }
        }

        #region 마력결정교환
        public class ConvertCristal : ILog
        {
            public ConvertCristal()
                : base("마력 결정 교환", Kind.ConvertCristal, (int)Key.End)
            {
            }
            /// <summary>
            /// Seven plain numeric fields covering the potions spent, the crystal gained and the
            /// balances.
            /// </summary>
            public enum Key
            {
                None = 0,
                소모_이미르_포션, 현재_이미르_포션,
                획득_마력결정, 현재_마력결정,
                현재_루비, 현재_샛별, 현재_이그드라실열매,
                End
            }
        }
        #endregion

        #region 마석 뽑기 이벤트
        public class EventManaStone : ILog
        {
            public EventManaStone()
                : base("이벤트 마석 뽑기", Kind.EventManaStone, (int)Key.End)
            {
            }
            /// <summary>
            /// Five plain numeric fields: the levels before, drawn and updated, the draw count and
            /// the remaining tickets.
            /// </summary>
            public enum Key
            {
                None = 0,
                이전_레벨, 뽑기_레벨, 갱신_레벨,
                뽑기_횟수,남은_뽑기권,
                End
            }
        }
        #endregion

        // 광고 패키지 구입
        public class BuyAdsPackage : ILog
        {
            public BuyAdsPackage()
                : base("광고 패키지", Kind.BuyAdsPackage, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Three WeekGoods members map to fixed package labels, and other members print
                    // as enum names. With a single field, the stored line is just the time plus
                    // one value.
                    case Key.종류:
                        Storage.WeekGoods wk = (Storage.WeekGoods)(int)Datas[i];
                        switch (wk)
                        {
                            case Storage.WeekGoods.Goods1:
                                return "루티에 패키지";
                            case Storage.WeekGoods.Goods2:
                                return "나자르 패키지";
                            case Storage.WeekGoods.Goods3:
                                return "세나그엘 패키지";
                            default:
                                return wk.ToString();
                        }
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                종류, // Storage.StoreItemType or Storage.WeekGoods
                End
            }
        }

        // 스킬석 생성
        public sealed class MakeSkillStone : ILog
        {
            public MakeSkillStone()
                : base("스킬석 생성", Kind.MakeSkillStone, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // The skill type is decoded as SkillStorage.SkillType, not as the
                    // Guardian.GuardianSkillType used by the sealed stone records.
                    case Key.스킬_타입: return ((SkillStorage.SkillType)(int)Datas[i]).ToString();
                    case Key.생성_타입: return ((MakeType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            /// <summary>
            /// Positional like MakeSealedStone.MakeType: stored values 0 to 4 name these members in
            /// order.
            /// </summary>
            public enum MakeType
            {
                일반_스킬석_제작, 고급_스킬석_제작, 일반_스킬석_상자, 고급_스킬석_상자, 선택_스킬석_상자,
            }
            public enum Key
            {
                None = 0,
                생성_타입, 스킬_타입, 스킬석_레벨, 소모_루비, 현재_무료_루비, 현재_유료_루비, 소모_마력결정, 현재_마력결정, 소모_가디언_소울, 현재_가디언_소울,
                End,
            }
        }
        // 스킬석 레벨업
        public sealed class UpgradeSkillStone : ILog
        {
            public UpgradeSkillStone()
                : base("스킬석 강화", Kind.UpgradeSkillStone, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.스킬_타입: return ((SkillStorage.SkillType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            /// <summary>
            /// Fourteen fields with End = 15. Each cost field is paired with the balance that
            /// follows it.
            /// </summary>
            public enum Key
            {
                None = 0,
                스킬_타입, 이전_레벨, 업그레이드_레벨, 소모_루비, 현재_무료_루비, 현재_유료_루비, 소모_마력결정, 현재_마력결정, 소모_가디언_소울, 현재_가디언_소울, 소모_봉인석_결정, 현재_봉인석_결정, 소모_생명의_근원, 현재_생명의_근원,
                End
            }
        }
        // 스킬석 판매
        public sealed class SellSkillStone : ILog
        {
            public SellSkillStone()
                : base("스킬석 판매", Kind.SellSkillStone, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same SkillStorage.SkillType decoding as the other skill stone records.
                    case Key.스킬_타입: return ((SkillStorage.SkillType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                스킬_타입, 스킬석_레벨, 획득_봉인석_결정, 현재_봉인석_결정,
                End
            }
        }
        // 스킬석 이벤트
        public sealed class EventSkillStone : ILog
        {
            public EventSkillStone()
                : base("이벤트 스킬석", Kind.EventSkillStone, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // The global:: qualifier makes the type name resolve from the root namespace
                    // rather than relative to the enclosing namespace T.
                    case Key.이벤트_타입: return ((global::Melvania.Ask.Server.EventType)(int)Datas[i]).ToString();
                    case Key.스킬_타입: return ((SkillStorage.SkillType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                이벤트_타입, 스킬_타입, 스킬석_레벨, 소모_골드코인, 현재_골드코인, 소모_실버코인, 현재_실버코인, 스킬석_경험치,
                End
            }
        }

        // 이계의 기운 획득
        public sealed class GetAnoterMomentum : ILog
        {
            public GetAnoterMomentum()
                : base("이계의 기운 획득", Kind.GetAnoterMomentum, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout as the other currency records.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_이계의_기운, 현재_이계의_기운, 아이템_출처,
                End
            }
        }

        // 가차 신사양
        public sealed class OpenGacha : ILog
        {
            public OpenGacha()
                : base("가챠 오픈", Kind.OpenGacha, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // 오픈_타입 uses the nested OpenType and 보상_아이템 uses Server.Msg. 아이템_갯수 stays
                    // numeric.
                    case Key.오픈_타입: return ((OpenType)(int)Datas[i]).ToString();
                    case Key.보상_아이템: return ((Server.Msg)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            /// <summary>
            /// Positional: stored values 0 to 6 name these seven members in order.
            /// </summary>
            public enum OpenType
            {
                고급_아이템_상자,
                일반_아이템_상자,
                특수_재료_상자,
                강화_재료_상자,
                시즌_코스튬_가챠,
                스페셜_가디언_가챠,
                이벤트_가챠,
            }
            public enum Key
            {
                None = 0,
                오픈_타입, 보상_아이템, 아이템_갯수,
                End
            }
        }

        #region 코스튬
        // 코스튬 강화
        public sealed class UpgradeCostume : ILog
        {
            public UpgradeCostume()
                : base("코스튬 강화", Kind.UpgradeCostume, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    case Key.가디언_타입: return ((Guardian.GuardianType)(int)Datas[i]).ToString();
                    // Stores 0 or 1, which is translated to Server.Msg.룬 or Server.Msg.별의_조각
                    // before printing. Any other value prints Server.Msg.None's name.
                    case Key.재화_종류:
                        Server.Msg msg = Server.Msg.None;
                        switch (Datas[i])
                        {
                            case 0: msg = Server.Msg.룬; break;
                            case 1: msg = Server.Msg.별의_조각; break;
                        }
                        return msg.ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                가디언_타입, 코스튬_인덱스, 이전_레벨, 업그레이드_레벨, 소모_루비, 현재_무료_루비, 현재_유료_루비, 재화_종류, 소모_재화, 현재_재화,
                End
            }
        }
        // 코스튬 쿠폰 교환
        public class ExchangeCostumePiece : ILog
        {
            public ExchangeCostumePiece()
                : base("코스튬 쿠폰 교환", Kind.ExchangeCostumePiece, (int)Key.End)
            {
            }
            /// <summary>
            /// Four plain numeric fields: the gauge spent and its balance, then the coupons gained
            /// and their balance.
            /// </summary>
            public enum Key
            {
                None = 0,
                소모_소환게이지, 현재_소환게이지,
                획득_코스튬_쿠폰, 현재_코스튬_쿠폰,
                End
            }
        }
        // 코스튬 쿠폰 획득
        public sealed class GetCostumePiece : ILog
        {
            public GetCostumePiece()
                : base("코스튬 쿠폰 획득", Kind.GetCostumePiece, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout, for costume coupons.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_코스튬_쿠폰, 현재_코스튬_쿠폰, 아이템_출처,
                End
            }
        }
        // 스폐셜 코스튬 구입
        public sealed class BuySpecialCostume : ILog
        {
            public BuySpecialCostume()
                : base("스폐셜 코스튬 구입", Kind.BuySpecialCostume, (int)Key.End)
            {
            }
            /// <summary>
            /// 코스튬_아이디 is shown as a raw number. There is no name table for costumes.
            /// </summary>
            public enum Key
            {
                None = 0,
                코스튬_아이디, 소모_코스튬_쿠폰, 현재_코스튬_쿠폰,
                End
            }
        }
        #endregion

        #region 골드 보관함
        // 골드 보관함 레벨업
        public sealed class UpgradeGoldstorage : ILog
        {
            public UpgradeGoldstorage()
                : base("골드 보관함 레벨업", Kind.UpgradeGoldstorage, (int)Key.End)
            {
            }
            /// <summary>
            /// Three plain numeric level fields recorded before and after the level-up, plus
            /// 마스터_레벨.
            /// </summary>
            public enum Key
            {
                None = 0,
                이전_골드_보관함_레벨,
                이후_골드_보관함_레벨,
                마스터_레벨,
                End
            }
        }
        #endregion
        #region 리턴시즌
        // 리턴시즌 획득
        public sealed class GetAmethyst : ILog
        {
            public GetAmethyst()
                : base("아메디스트 획득", Kind.GetAmethyst, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same gain, balance and source layout, for amethyst.
                    case Key.아이템_출처: return ((Server.MsgPurpose)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                획득_아메디스트, 현재_아메디스트, 아이템_출처,
                End
            }
        }
        // 리턴시즌 구입
        public sealed class BuyReprintStoreItem : ILog
        {
            public BuyReprintStoreItem()
                : base("리턴시즌 상점구입", Kind.BuyReprintStoreItem, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Same Server.Msg item decoding as the other shop records. Spending is logged
                    // in amethyst.
                    case Key.아이템_종류: return ((Server.Msg)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                아이템_종류, 수량, 소모_아메디스트, 현재_아메디스트,
                End
            }
        }
        // 리턴시즌 보상
        public sealed class RewardReprint : ILog
        {
            public RewardReprint()
                : base("리턴시즌 보상", Kind.RewardReprint, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // The item renders as a Server.Msg name. The season, level and mission fields
                    // stay numbers.
                    case Key.아이템_종류: return ((Server.Msg)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                아이템_종류, 수량, 보상_시즌, 보상_레벨, 반복_미션,
                End
            }
        }
        // 리턴시즌 입장
        public sealed class StartReprint : ILog
        {
            public StartReprint()
                : base("리턴시즌 입장", Kind.StartReprint, (int)Key.End)
            {
            }
            /// <summary>
            /// Three plain numeric fields. ResultReprint begins with the same three.
            /// </summary>
            public enum Key
            {
                None = 0,
                리턴시즌_완료_횟수, 시즌, 레벨,
                End
            }
        }
        // 리턴시즌 결과
        public sealed class ResultReprint : ILog
        {
            public ResultReprint()
                : base("리턴시즌 결과", Kind.ResultReprint, (int)Key.End)
            {
            }
            /// <summary>
            /// Shares its first three fields with StartReprint, then adds the ruby spent and the
            /// free and paid balances.
            /// </summary>
            public enum Key
            {
                None = 0,
                리턴시즌_완료_횟수, 시즌, 레벨,
                소모_루비,
                현재_무료_루비, 현재_유료_루비,
                End
            }
        }
        #endregion

        public sealed class ChangeNickname : ILog
        {
            public ChangeNickname()
                : base("닉네임 변경", Kind.ChangeNickname, (int)Key.End)
            {
            }
            /// <summary>
            /// Both nickname fields carry text and must be set with Set(int,string). When parsed,
            /// the str_ prefix routes them to DatasString, and GetDataText then returns that text
            /// instead of the unset number.
            /// </summary>
            public enum Key
            {
                None = 0,
                이전_닉네임, 변경_닉네임,
                End
            }
        }
        public sealed class BingoEvent : ILog
        {
            public BingoEvent()
                : base("빙고 이벤트", Kind.BingoEvent, (int)Key.End)
            {
            }

            public override string GetDataText(int i)
            {
                switch((Key)i)
                {
                    // Casts the long directly to the enum without an int step. In unchecked code
                    // this gives the same result as the (int) route used elsewhere.
                    case Key.이벤트_타입:
                        return ((global::Melvania.Ask.Server.EventType)Datas[i]).ToString();
                    case Key.아이템_종류:
                        return ((Server.Msg)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                이벤트_타입,
                아이템_종류, 아이템_수량, 빙고_횟수, 빙고_숫자,
                소모_티켓, 현재_티켓,
                End
            }
        }
        public sealed class BuyCostumeBg : ILog
        {
            public BuyCostumeBg()
                : base("코스튬 배경 구입", Kind.BuyCostumeBg, (int)Key.End)
            {
            }
            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Only the guardian type is decoded. The background index and ruby amounts
                    // stay numbers.
                    case Key.가디언_타입: return ((Guardian.GuardianType)(int)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                가디언_타입, 배경_인덱스,
                소모_루비, 현재_무료_루비, 현재_유료_루비,
                End
            }
        }

        // 소환물약 1%,10% 변환
        public sealed class ConvertSummon1to10 : ILog
        {
            public ConvertSummon1to10()
                : base("소환 물약 변환", Kind.ConvertSummon1to10, (int)Key.End)
            {
            }
            /// <summary>
            /// Four plain numeric fields: the count used, the count gained and both potion
            /// balances.
            /// </summary>
            public enum Key
            {
                None = 0,
                사용_개수, 획득_개수,
                소환물약1퍼센트_보유, 소환물약10퍼센트_보유,
                End
            }
        }
        public sealed class EventShop : ILog
        {
            public EventShop()
                : base("이벤트 샵 구매", Kind.EventShop, (int)Key.End)
            {
            }

            public override string GetDataText(int i)
            {
                switch ((Key)i)
                {
                    // Ten fields with End = 11. Only the event type and the item are decoded; the
                    // coin and ruby amounts render as numbers.
                    case Key.이벤트_타입:
                        return ((global::Melvania.Ask.Server.EventType)Datas[i]).ToString();
                    case Key.아이템_종류:
                        return ((Server.Msg)Datas[i]).ToString();
                }
                return base.GetDataText(i);
            }
            public enum Key
            {
                None = 0,
                이벤트_타입, 아이템_종류, 아이템_수량,
                소모_이벤트_하위_코인, 현재_이벤트_하위_코인,
                소모_이벤트_코인, 현재_이벤트_코인,
                소모_루비, 현재_무료_루비, 현재_유료_루비,
                End
            }
        }
        #endregion
    }
}
