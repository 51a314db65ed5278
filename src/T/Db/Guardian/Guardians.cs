/*
 * Holds the guardian progression tables and a hard-coded catalogue of special costumes, and lets a
 * second instance of the same data be merged in or compared. Assign folds another Guardians into
 * this one. The two lists of per-entry objects are updated element by element from index 1, while
 * every price and experience table is replaced by the incoming reference. Lookups scan the costume
 * catalogue or the skill list from index 0 and return the first matching object, or null.
 * GetDifferenceMemberNames walks both instances in parallel, handing entry pairs to their own
 * comparison and stopping at the first differing flat value. No method writes to the catalogue, so
 * it always holds exactly the entries built by its initializer.
 */
using System.Collections.Generic;
using UnityEngine;
using T.Bs;
using T.Guardian;

namespace T.Db.Guardian
{
    /// <summary>
    /// Registers itself with the base as Kind.Db_Guardian. Both overrides below call the base
    /// version before touching any field declared here, so the base part is always handled first.
    /// </summary>
    public class Guardians : IBsData
    {
        /// <summary>
        /// Assign and GetDifferenceMemberNames both start at index 1, so slot 0 is never merged or
        /// compared. When this list is null, Assign stores the incoming list instance itself rather
        /// than a copy. GetDifferenceMemberNames reads indexes 1 to 40, so the list needs at least
        /// 41 entries whenever that runs.
        /// </summary>
        public List<T.Db.Guardian.Guardian> GuardianInfo; // 가디언 설정 정보.

        /// <summary>
        /// Held as long, unlike the int tables further down. Assign swaps in the incoming list
        /// reference. GetDifferenceMemberNames compares it index by index up to this list's Count,
        /// so the other instance must hold at least as many entries.
        /// </summary>
        public List<long> HireGuardianPrices;       //가디언 구입비용 (약물).
        /// <summary>
        /// Replaced by reference in Assign, like the list above. In GetDifferenceMemberNames it is
        /// only checked if every hire price matched, because a mismatch there returns from the
        /// whole method.
        /// </summary>
        public List<long> LevelUpgradePrices;       //가디언 레벨업비용 (무료).
        /// <summary>
        /// GetSkillInfo searches this list from index 0, but merging and comparing start at index
        /// 1. GetDifferenceMemberNames reads indexes 1 to 24 of both instances, so each must then
        /// hold at least 25 entries whatever its real count.
        /// </summary>
        public List<GuardianSkillDatas> SkillDatas;           //가디언 스킬
        /// <summary>
        /// Swapped by reference in Assign. It is compared value by value up to this list's Count,
        /// and only when the hire list, the level-up list and the skill entries were all reached.
        /// </summary>
        public List<int> MaxRebirthExp;             //가디언 환생시 최대 경험치.
        /// <summary>
        /// A jagged array, so each row has its own length. GetDifferenceMemberNames walks every row
        /// using this object's row lengths, so the other instance's rows must be at least as long.
        /// Assign takes over the incoming outer array, which means the rows themselves become
        /// shared.
        /// </summary>
        public int[][] SkillUpPrices;               //가디언 스킬업 비용.
        /// <summary>
        /// This array and the three after it are taken over by reference in Assign, with no length
        /// or null check. GetDifferenceMemberNames does not read any of them.
        /// </summary>
        public int[] TranscendencePrices;
        public int[] AdvancementPrices;         // 가디언 승급비용
        public int[] ServantATK;

        public int[] servantExp;

        /// <summary>
        /// An instance field with an initializer, so every Guardians object builds its own copy of
        /// this array when it is constructed. Entries are not ordered by Season: a season 10 entry
        /// follows season 13 ones, and a season 29 entry sits near the end. Because of this, every
        /// lookup scans the whole array and returns the first match in written order. Only some
        /// entries set BgIndex, MatchedSeason or MatchedType; the rest keep SpecialCostume's
        /// defaults. The blank entry 0 also keeps only defaults, so any key equal to those defaults
        /// matches it before any real entry.
        /// </summary>
        public SpecialCostume[] SpecialCostume  =
        {
            new SpecialCostume(), // 0번은 비운다.
                
            new SpecialCostume() // 루티에
            {
                UnitType = Unit.Type.마스터,
                UnitIndex = 1,
                CostumeIndex = 1,
                
                Season = 0,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.여행자_루티에
            },
                
            new SpecialCostume() // 가디언 코스튬
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 8,
                CostumeIndex = 2,
                
                Season = 1,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 28,
                CostumeIndex = 2,
                
                Season = 1,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 28,
                CostumeIndex = 3,
                
                Season = 1,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade2,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 7, // 서양중궁
                CostumeIndex = 2,
                
                Season = 2,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 26, // 밤의 ★
                CostumeIndex = 2,
                
                Season = 2,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 26, // 밤의 ★ -> 밤의 루시드
                CostumeIndex = 3,
                
                Season = 2,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade2,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 2, // 루시드
                CostumeIndex = 2,
                
                Season = 3,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 27, // 해적단 선장
                CostumeIndex = 2,
                
                Season = 3,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 27, // 해적단 선장
                CostumeIndex = 3,
                
                Season = 3,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade2,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 21, // 파자마 유시
                CostumeIndex = 2,
                
                Season = 4,
                MatchedSeason = 4,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 23, // 산타 소피
                CostumeIndex = 2,
                
                Season = 4,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 22, // 테크노 미리엘
                CostumeIndex = 2,
                
                Season = 4,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 22, // 테크노 미리엘
                CostumeIndex = 3,
                
                Season = 4,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade2,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 5, // 화이트비숍
                CostumeIndex = 2,
                
                Season = 5,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 4, // 레이디 로젤리아
                CostumeIndex = 2,
                
                Season = 5,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 4, // 레이디 로젤리아
                CostumeIndex = 3,
                
                Season = 5,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade2,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 14, // 빨간 로이드
                CostumeIndex = 2,
                
                Season = 5,
                MatchedSeason = 17,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 13, // 담비
                CostumeIndex = 2,
                
                Season = 6,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 15, // 모의 사쿠라
                CostumeIndex = 2,
                
                Season = 6,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 15, // 모의 사쿠라
                CostumeIndex = 3,
                
                Season = 6,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade2,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 11, // 카나리아
                CostumeIndex = 2,
                
                Season = 7,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 10, // 건즈 슈트
                CostumeIndex = 2,
                
                Season = 7,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 10, // 건즈 슈트
                CostumeIndex = 3,
                
                Season = 7,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade2,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 3, // 금발의 루시퍼
                CostumeIndex = 2,
                
                Season = 7,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 17, // 버미온
                CostumeIndex = 2,
                
                Season = 8,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 19, // 토나
                CostumeIndex = 2,
                
                Season = 8,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 25, // 카오리
                CostumeIndex = 2,
                
                Season = 9,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.순백의_아리엘
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 24, // 키라
                CostumeIndex = 2,
                
                Season = 9,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.로맨틱_제라드
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 1, // 제너럴 시그룬
                CostumeIndex = 2,
                
                Season = 10,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.제너럴_시그룬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 29, // 커맨더 슈나이더
                CostumeIndex = 2,
                
                Season = 10,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.오퍼레이터_필리아
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 20, // 그랑
                CostumeIndex = 2,
                
                Season = 11,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.고양이_정령_실피드
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 16, // 미일리
                CostumeIndex = 2,
                
                Season = 11,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.축제의_정령_샐리온
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 2, // 루시드
                CostumeIndex = 3,
                
                Season = 12,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.해변의_루시드
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 6, // 에더
                CostumeIndex = 2,
                
                Season = 12,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.서퍼_로렌스
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 14, // 네츨 로이드 
                CostumeIndex = 3,
                
                Season = 13,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.바텐터_스텔라
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 23, // 틸다
                CostumeIndex = 3,
                
                Season = 13,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.비치볼_안테아
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 28, // 시아
                CostumeIndex = 4,
                
                Season = 10,
                MatchedSeason = 10,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.세일러_세실리
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 12, // 세린
                CostumeIndex = 2,
                
                Season = 13,
                MatchedSeason = 13,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.바캉스_아르
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 13, // 루비
                CostumeIndex = 3,
                
                Season = 14,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.특수요원_도로시
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 8, // 에리
                CostumeIndex = 3,
                
                Season = 14,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.마피아_리리엘
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 7, // 미올
                CostumeIndex = 3,
                
                Season = 15,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.어우동_아이멜
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 30, // 네르
                CostumeIndex = 2,
                
                Season = 15,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.호위무사_레이너
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 25, // 카오리
                CostumeIndex = 3,
                
                Season = 16,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.무녀_아리엘
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 5, // 루네라
                CostumeIndex = 3,
                
                Season = 16,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.쿠노이치_올리비에
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 18, // 이바나
                CostumeIndex = 2,
                
                Season = 16,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.왕자_파라켈
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 4, // 로젤리아
                CostumeIndex = 4,
                
                Season = 17,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.바니걸_브린힐트
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 26, // 허마임
                CostumeIndex = 4,
                BgIndex = 2,
                
                Season = 17,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.마녀_소냐
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.마스터,
                UnitIndex = 1, // 루티에
                CostumeIndex = 2,
                
                Season = 17,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.발키리_루티에
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 10, // 카이린
                CostumeIndex = 4,
                
                Season = 18,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.체셔고양이_로이드
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 9, // 토페
                CostumeIndex = 2,
                
                Season = 18,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.시계토끼_라이언
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 11, // 카나리아
                CostumeIndex = 3,
                
                Season = 19,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.크리스마스_에밀리
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 22, // 테크노 미리엘
                CostumeIndex = 4,
                BgIndex = 2,
                
                Season = 19,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.크리스마스_일레노아
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 17, // 버미온
                CostumeIndex = 3,
                
                Season = 20,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.겨울의_정령_엘라임
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 20, // 그랑
                CostumeIndex = 3,
                
                Season = 20,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.겨울의_정령_실피드
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 1, // 제너럴 시그룬
                CostumeIndex = 3,
                
                Season = 21,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.탐정_시그룬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 3, // 금발의 루시퍼
                CostumeIndex = 3,
                
                Season = 21,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.괴도_루시퍼
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 8, // 에리
                CostumeIndex = 4,
                
                Season = 22,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 2, // 루시드
                CostumeIndex = 4,
                
                Season = 22,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 27, // 네아
                CostumeIndex = 4,
                
                Season = 22,
                MatchedSeason = 22,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 19, // 토나
                CostumeIndex = 3,
                
                Season = 23,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 16, // 미일리
                CostumeIndex = 3,
                BgIndex = 2,
                
                Season = 23,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 23, // 스니드
                CostumeIndex = 4,
                
                Season = 24,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 21, // 유시
                CostumeIndex = 3,
                
                Season = 24,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.마스터,
                UnitIndex = 1, // 루티에
                CostumeIndex = 3,
                
                Season = 24,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 14, // 스텔라
                CostumeIndex = 4,
                
                Season = 25,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 5, // 올리비에
                CostumeIndex = 4,
                BgIndex = 2,
                
                Season = 25,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 26, // 소냐
                CostumeIndex = 5,
                
                Season = 26,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 10, // 로이드
                CostumeIndex = 5,
                BgIndex = 2,
                
                Season = 26,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 6, // 에더
                CostumeIndex = 3,
                
                Season = 26,
                MatchedSeason = 26,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 28, // 세실리
                CostumeIndex = 5,
                
                Season = 27,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 30, // 레이너
                CostumeIndex = 3,
                BgIndex = 2,
                
                Season = 27,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 7, // 아이멜
                CostumeIndex = 4,
                
                Season = 28,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 4, // 브린힐트
                CostumeIndex = 5,
                BgIndex = 2,
                
                Season = 28,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 29, // 필리아
                CostumeIndex = 3,
                
                Season = 28,
                MatchedSeason = 28,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 11, // 에밀리
                CostumeIndex = 4,
                
                Season = 29,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 26, // 소냐
                CostumeIndex = 7,
                BgIndex = 3,
                
                Season = 29,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 13, // 도로시
                CostumeIndex = 4,
                
                Season = 29,
                MatchedSeason = 29,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 25, // 아리엘
                CostumeIndex = 4,
                
                Season = 30,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 24, // 제라드
                CostumeIndex = 3,
                BgIndex = 2,
                
                Season = 30,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 31, // 마도키라 카코
                CostumeIndex = 2,
                
                Season = 30,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 22, // 미쉘
                CostumeIndex = 5,
                
                Season = 31,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 1, // 시그룬
                CostumeIndex = 4,
                
                Season = 31,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 32, // 제블링
                CostumeIndex = 2,
                
                Season = 31,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 15, // 사쿠라
                CostumeIndex = 4,
                
                Season = 31,
                MatchedSeason = 31,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 4, // 브린힐트
                CostumeIndex = 6,
                
                Season = 32,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 10, // 로이드
                CostumeIndex = 6,
                BgIndex = 3,
                
                Season = 32,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 33, // 지니
                CostumeIndex = 2,
                
                Season = 32,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 23, // 스니드
                CostumeIndex = 5,
                
                Season = 33,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 18, // 이바나
                CostumeIndex = 3,
                
                Season = 33,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 34, // 판테아
                CostumeIndex = 2,
                
                Season = 33,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 2, // 루시드
                CostumeIndex = 5,
                
                Season = 34,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 14, // 로이드
                CostumeIndex = 5,
                
                Season = 34,

                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 35, // 린드비올라
                CostumeIndex = 2,
                
                Season = 34,

                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 12, // 세린
                CostumeIndex = 3,
                
                Season = 34,
                MatchedSeason = 34,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 17, // 버미온
                CostumeIndex = 4,
                
                Season = 33,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 20, // 그랑
                CostumeIndex = 4,
                
                Season = 32,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 8, // 에리
                CostumeIndex = 5,
                
                Season = 35,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 5, // 올리비에
                CostumeIndex = 5,
                BgIndex = 3,
                
                Season = 35,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 36, // 커맨더 해리슨
                CostumeIndex = 2,
                
                Season = 35,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.마스터,
                UnitIndex = 1, // 루티에
                CostumeIndex = 4,
                
                Season = 35,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 7, // 아이멜
                CostumeIndex = 5,
                
                Season = 36,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 9, // 라이온
                CostumeIndex = 3,
                BgIndex = 2,
                
                Season = 36,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 37, // 로자임
                CostumeIndex = 2,
                
                Season = 36,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 28, // 세실리
                CostumeIndex = 6,
                
                Season = 37,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 1, // 시그룬
                CostumeIndex = 5,
                BgIndex = 2,
                
                Season = 37,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 38, // 리버비
                CostumeIndex = 2,
                
                Season = 37,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 29, // 필리아
                CostumeIndex = 4,
                
                Season = 37,
                MatchedSeason = 37,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 13, // 도로시
                CostumeIndex = 5,
                
                Season = 38,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 6, // 에더
                CostumeIndex = 4,
                BgIndex = 2,
                
                Season = 38,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 26, // 소냐
                CostumeIndex = 6,
                
                Season = 38,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 8, // 에리
                CostumeIndex = 6,
                
                Season = 39,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 25, // 아리엘
                CostumeIndex = 5,
                
                Season = 39,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 31, // 코로나
                CostumeIndex = 3,
                
                Season = 39,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 4, // 브린힐트
                CostumeIndex = 7,
                
                Season = 40,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 27, // 네아
                CostumeIndex = 5,
                BgIndex = 2,
                
                Season = 40,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 32, // 제블링
                CostumeIndex = 3,
                
                Season = 40,
                MatchedSeason = 34,
                MatchedType = SpecialCostumeType.SpecialGuardianCostume,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 7, // 아이멜
                CostumeIndex = 6,
                
                Season = 41,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 11, // 에밀리
                CostumeIndex = 5,
                
                Season = 41,
                MatchedSeason = 41,
                
                SpecialCostumeType = SpecialCostumeType.SpecialLimit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 5, // 올리비에
                CostumeIndex = 6,
                BgIndex = 4,
                
                Season = 41,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.마스터,
                UnitIndex = 1, // 루티에
                CostumeIndex = 5,
                
                Season = 41,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 1, // 시그룬
                CostumeIndex = 6,
                
                Season = 42,
                MatchedSeason = 41,
                MatchedType = SpecialCostumeType.RaidGrade1,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 33, // 지니
                CostumeIndex = 3,
                
                Season = 41,
                MatchedSeason = 35,
                MatchedType = SpecialCostumeType.SpecialGuardianCostume,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 2, // 루시드
                CostumeIndex = 6,
                
                Season = 42,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 8, // 에리
                CostumeIndex = 7,
                
                Season = 42,
                MatchedSeason = 42,
                
                SpecialCostumeType = SpecialCostumeType.SpecialLimit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 22, // 미쉘
                CostumeIndex = 6,
                BgIndex = 3,
                
                Season = 42,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 28, // 세실리
                CostumeIndex = 7,
                
                Season = 43,
                MatchedSeason = 42,
                MatchedType = SpecialCostumeType.RaidGrade1,
                
                SpecialCostumeType = SpecialCostumeType.GameCoin,
                
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 34, // 판테아
                CostumeIndex = 3,
                
                Season = 42,
                MatchedSeason = 37,
                MatchedType = SpecialCostumeType.SpecialGuardianCostume,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 39, // 리사
                CostumeIndex = 2,
                
                Season = 29, // 레이드4
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 23, // 스니드
                CostumeIndex = 6,
                
                Season = 43,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 24, // 제라드
                CostumeIndex = 4,
                BgIndex = 3,
                
                Season = 43,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 35, // 린드비올라
                CostumeIndex = 3,
                
                Season = 43,
                MatchedSeason = 20,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 13, // 도로시
                CostumeIndex = 6,
                
                Season = 44,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 4, // 브린힐트
                CostumeIndex = 8,
                BgIndex = 3,
                
                Season = 44,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 36, // 해리슨
                CostumeIndex = 3,
                
                Season = 44,
                MatchedSeason = 44,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 26, // 소냐
                CostumeIndex = 8,
                
                Season = 45,
                
                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 21, // 유시
                CostumeIndex = 4,
                BgIndex = 2,
                
                Season = 45,
                
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 37, // 로자임
                CostumeIndex = 3,
                
                Season = 45,
                MatchedSeason = 5,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 14, // 스텔라
                CostumeIndex = 6,
                
                Season = 46,
                MatchedSeason = 39,
                MatchedType = SpecialCostumeType.SpecialGuardianCostume,

                SpecialCostumeType = SpecialCostumeType.Limit,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 25, // 아리엘
                CostumeIndex = 6,
                BgIndex = 2,
                
                Season = 46,
                
                MatchedSeason = 39,
                MatchedType = SpecialCostumeType.SpecialGuardianCostume,
                SpecialCostumeType = SpecialCostumeType.RaidGrade1,
                MsgType = T.Server.Msg.가디언_코스튬
            },
            
            new SpecialCostume()
            {
                UnitType = Unit.Type.가디언,
                UnitIndex = 38, // 리버비
                CostumeIndex = 3,
                
                MatchedSeason = 39,
                Season = 46,
                MatchedType = SpecialCostumeType.SpecialGuardianCostume,
                
                SpecialCostumeType = SpecialCostumeType.SpecialGuardianCostume,
                MsgType = T.Server.Msg.가디언_코스튬
            },
        };
        
        /// <summary>
        /// The constructor sets nothing itself beyond the base kind. The list and array fields have
        /// no initializers, which is why Assign tests GuardianInfo and SkillDatas for null before
        /// merging into them.
        /// </summary>
        public Guardians() : base(IBsData.Kind.Db_Guardian)
        {
        }

        /// <summary>
        /// Merges rhsRaw into this object. The policy parameter is never consulted: the base call
        /// and every per-entry merge use AssignPolicy.Full. Each of the two entry lists is either
        /// adopted whole, when this side is null, or merged into the existing objects so their
        /// identities are kept. Every other table is replaced by the incoming reference. Afterwards
        /// both instances share those lists and arrays, so a change made through one is seen
        /// through the other.
        /// </summary>
        public override void Assign( IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full )
        {
			// The base merge runs before any field here and always with Full, whatever the caller
			// passed.
			base.Assign( rhsRaw, AssignPolicy.Full );
			// The as cast yields null when rhsRaw is not a Guardians. The first rhs member access
			// below would then throw NullReferenceException, so callers must pass the same data
			// kind.
			Guardians rhs = rhsRaw as Guardians;

            // On the first merge there is no list to update, so the incoming one is taken over.
            // Later merges update entries in place, which keeps the existing Guardian objects: any
            // reference already held to one of them sees the new values.
            if( GuardianInfo == null )
            {
                // Stores the same list instance as rhs, not a copy. From then on, merges into
                // either side's entries are visible through both.
                GuardianInfo = rhs.GuardianInfo;
            }
            else
            {
                // Only indexes present on both sides are merged. Example: 30 entries here and 41
                // incoming give End = 30, so indexes 1 to 29 are updated, incoming entries 30 to
                // 40 are dropped, and nothing is appended. With more entries here than incoming,
                // the extra local ones keep their old values. This throws if rhs.GuardianInfo is
                // null.
                int End = Mathf.Min(GuardianInfo.Count, rhs.GuardianInfo.Count);
                // Starts at 1, so entry 0 is never merged. With End of 0 or 1 the loop does
                // nothing and the local list stays exactly as it was.
                for (int i = 1; i < End; ++i)
                {
                    // Each existing entry merges itself from its counterpart at the same index,
                    // again with Full. Entries are paired purely by position, not by any id, so
                    // both lists must keep the same ordering.
                    GuardianInfo[i].Assign( rhs.GuardianInfo[ i ], AssignPolicy.Full );
                }
            }
            
            // From here on, tables are replaced rather than merged. The incoming reference is
            // stored as is, so a null on the rhs side makes this side null too.
            HireGuardianPrices = rhs.HireGuardianPrices;
            // As with the hire prices, the old list object is simply dropped from this instance.
            // Anyone still holding it keeps the old values.
            LevelUpgradePrices = rhs.LevelUpgradePrices;
            // Same adopt-or-merge pattern as GuardianInfo, with the same bounds: indexes 1 up to
            // the shorter count minus one, paired by position.
            if( SkillDatas == null )
            {
                // Shares the rhs list instance. A later merge into this object's skill entries
                // therefore also changes what rhs holds.
                SkillDatas = rhs.SkillDatas;
            }
            else
            {
                // Example: 25 local and 20 incoming skill entries give End = 20. Indexes 1 to 19
                // are updated and local entries 20 to 24 are left untouched. Throws if
                // rhs.SkillDatas is null while this list is not.
                var End = Mathf.Min( SkillDatas.Count, rhs.SkillDatas.Count );
                // Starts at 1 like the guardian loop, so the skill entry at index 0 keeps its old
                // contents, even though GetSkillInfo does search that slot.
                for( int i = 1; i < End; ++i )
                {
                    // Merges into the object already stored at that slot. An object previously
                    // returned by GetSkillInfo is therefore the very one being merged into.
                    SkillDatas[ i ].Assign( rhs.SkillDatas[ i ], AssignPolicy.Full );
                }
            }

            // Plain reference replacement. No length is checked against the other tables, so sizes
            // can differ after a merge.
            MaxRebirthExp = rhs.MaxRebirthExp;
            // Only the outer array reference is taken. The rows are the incoming rows themselves,
            // not copies.
            SkillUpPrices = rhs.SkillUpPrices;
            // Replaced outright. Assign checks neither the length nor the contents of this table
            // or the ones that follow.
            TranscendencePrices = rhs.TranscendencePrices;
            AdvancementPrices = rhs.AdvancementPrices;
            ServantATK = rhs.ServantATK;
            servantExp = rhs.servantExp;
        }

        /// <summary>
        /// Linear search from index 0, unlike Assign and GetDifferenceMemberNames, which start at
        /// 1. It returns the first entry whose Type equals sType, so if two entries share a Type,
        /// the lower index wins. Returns null when SkillDatas is null or nothing matches, so
        /// callers must check the result.
        /// </summary>
        public GuardianSkillDatas GetSkillInfo( GuardianSkillType sType )
        {
            // Guards a list that was never set. Without it, the Count read below would throw.
            if( SkillDatas != null )
            {
                // Bound by Count, so an empty list falls through to null just like a null list.
                for( int i = 0; i < SkillDatas.Count; ++i )
                {
                    // A null slot would throw NullReferenceException here. Every slot, including
                    // index 0, must hold an object.
                    if( SkillDatas[ i ].Type == sType )
                    {
                        // Returns the stored object itself. The caller shares it with this table
                        // and with any later merge into that slot.
                        return SkillDatas[ i ];
                    }
                }
            }
            // Reached both for a null or empty list and for a type with no entry; the caller
            // cannot tell these cases apart.
            return null;
        }

        /// <summary>
        /// Finds a catalogue entry by its MsgType with a full linear scan. Many entries share the
        /// same value, for example Server.Msg.가디언_코스튬. For such a message the first entry carrying
        /// it in array order is returned; among the written entries that is guardian 8, costume 2,
        /// season 1. Messages used by exactly one entry identify that entry, and null means no
        /// entry uses the message.
        /// </summary>
        public SpecialCostume GetSpecialCostume(T.Server.Msg msgType)
        {
            // Bound by the array's Length, so every entry is examined, including the blank slot 0.
            for (int i = 0; i < SpecialCostume.Length; ++i)
            {
                // Compares enum values directly. No entry is skipped for being blank, which is how
                // slot 0 can match a default key.
                if (SpecialCostume[i].MsgType == msgType)
                {
                    // Returns the catalogue object itself, not a copy. Changes made through it
                    // alter the catalogue for every later lookup on this Guardians.
                    return SpecialCostume[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Looks up by the id each entry yields through GetCostumeID. That method is called once
        /// per entry on every scan until a match is found. The first entry whose id equals
        /// costumeId is returned, or null if none does. If two entries produced the same id, the
        /// earlier one would always shadow the later one.
        /// </summary>
        public SpecialCostume GetSpecialCostume(int costumeId)
        {
            // No index or dictionary stands behind any of these lookups. Each call walks the array
            // from the start, so its cost grows with the catalogue.
            for (int i = 0; i < SpecialCostume.Length; ++i)
            {
                // No entry sets an id in the initializer above; the value compared here comes only
                // from GetCostumeID.
                if (SpecialCostume[i].GetCostumeID() == costumeId)
                {
                    return SpecialCostume[i];
                }
            }

            return null;
        }
        
        /// <summary>
        /// Matches on UnitType, UnitIndex and CostumeIndex together. The same UnitIndex appears
        /// under both unit types: index 1 is used for both 마스터 and 가디언, so the unit type is needed
        /// to tell them apart. Example: (가디언, 26, 3) passes the season 2 RaidGrade1 entry for
        /// costume 2 and returns the season 2 RaidGrade2 entry. Returns null when no entry has that
        /// combination.
        /// </summary>
        public SpecialCostume GetSpecialCostume(Unit.Type unitType, int unityIndex, int costumeIndex)
        {
            for (int i = 0; i < SpecialCostume.Length; ++i)
            {
                // All three conditions must hold. The && operator stops at the first failing
                // field, so most entries are rejected on UnitType or UnitIndex alone.
                if (SpecialCostume[i].UnitType == unitType && SpecialCostume[i].UnitIndex == unityIndex && 
                    SpecialCostume[i].CostumeIndex == costumeIndex)
                {
                    // As in the other lookups, the first match in written order ends the scan, and
                    // later entries with the same key are never reached.
                    return SpecialCostume[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the entry of a given kind for a season. Example: (RaidGrade1, 46) passes over the
        /// season 46 Limit entry and returns guardian 25, costume 6, the one with BgIndex 2.
        /// Matching uses Season only, not MatchedSeason, so guardian 1 costume 6 (Season 42,
        /// MatchedSeason 41) is found under 42. The first match wins and null means none; because
        /// the array is not sorted by season, the whole array may be scanned.
        /// </summary>
        public SpecialCostume GetSpecialCostume(SpecialCostumeType costumeType, int season)
        {
            for (int i = 0; i < SpecialCostume.Length; ++i)
            {
                // Both the kind and the season must match. A season with no entry of that kind
                // yields null; for example, RaidGrade2 for season 8 finds nothing, since
                // RaidGrade2 entries stop after season 7.
                if (SpecialCostume[i].SpecialCostumeType == costumeType && 
                    SpecialCostume[i].Season == season)
                {
                    return SpecialCostume[i];
                }
            }

            return null;
        }

		/// <summary>
		/// Compares this instance with checkRaw, which must also be a Guardians. The base
		/// comparison runs first. Then guardian entries 1 to 40 and skill entries 1 to 24 are
		/// handed to their own GetDifferenceMemberNames. The flat lists are only tested for
		/// inequality and report nothing themselves: the first differing value returns from the
		/// whole method and skips every later check. Indexes follow this object's sizes, so
		/// checkRaw's lists must be at least as long or the indexer throws.
		/// </summary>
		public override void GetDifferenceMemberNames( IBsData checkRaw )
		{
			// Runs before anything here, so the base comparison always happens, even when an early
			// return below cuts the rest short.
			base.GetDifferenceMemberNames( checkRaw );

			// A checkRaw of another type makes source null, and the first source member access
			// below then throws NullReferenceException.
			Guardians source = checkRaw as Guardians;

			// Fixed bounds are used rather than the list counts. This loop reads indexes 1 to 40
			// on both sides, so each GuardianInfo must hold at least 41 entries. Index 0 is
			// skipped, as in Assign.
			var begin = 1;
			var end = 41;
			// The upper bound is exclusive, so i stops at 40. Extra entries beyond 40 on either
			// side are never compared.
			for( int i = begin; i < end; ++i )
			{
				// Each entry compares itself with the entry at the same index in source; pairing
				// is by position only.
				GuardianInfo[ i ].GetDifferenceMemberNames( source.GuardianInfo[ i ] );
			}

			// end is reused. From here, bounds come from this object's lists and loops start at 0,
			// unlike the entry-object loops.
			end = HireGuardianPrices.Count;
			for( int i = 0; i < end; ++i )
			{
				// Values are compared as long, and the first differing index ends the method at
				// once.
				if( HireGuardianPrices[ i ] != source.HireGuardianPrices[ i ] )
				{
					// Leaves the whole method, not just this loop. Level-up prices, skill entries
					// 1 to 24, rebirth experience and skill-up prices are then not compared at
					// all.
					return;
				}
			}

			// Reached only if every hire price matched. Example: 100 local level-up prices against
			// 99 in source throw ArgumentOutOfRangeException at index 99 when the first 99 are
			// equal.
			end = LevelUpgradePrices.Count;
			for( int i = 0; i < end; ++i )
			{
				if( LevelUpgradePrices[ i ] != source.LevelUpgradePrices[ i ] )
				{
					// Same early exit as for hire prices. It also skips the per-skill comparison
					// that follows.
					return;
				}
			}

			// begin is set back to 1 so this loop has explicit bounds: indexes 1 to 24, with index
			// 0 left out as in Assign.
			begin = 1;
			// Both SkillDatas lists need at least 25 entries here, whatever their actual counts.
			end = 25;
			for( int i = begin; i < end; ++i )
			{
				// Pairs entries by index, not by Type as GetSkillInfo does, so both lists must
				// keep the same ordering for the comparison to line up.
				SkillDatas[ i ].GetDifferenceMemberNames( source.SkillDatas[ i ] );
			}

			// Compared as int. This is reached only after both price lists matched in full and the
			// skill entries were handed off.
			end = MaxRebirthExp.Count;
			for( int i = 0; i < end; ++i )
			{
				if( MaxRebirthExp[ i ] != source.MaxRebirthExp[ i ] )
				{
					// The last early exit before the skill-up table. A mismatch here leaves
					// SkillUpPrices unchecked.
					return;
				}
			}

			// The outer bound is this object's row count, so source needs at least as many rows. A
			// null outer array on either side throws.
			end = SkillUpPrices.Length;
			for( int i = 0; i < end; ++i )
			{
				// Each row's own length is read, so rows of different lengths are handled, but
				// source's row i must be at least this long. Example: a local row of 5 against a
				// source row of 4 throws IndexOutOfRangeException at j = 4 if the first four
				// values match.
				var subEnd = SkillUpPrices[ i ].Length;
				for( int j = 0; j < subEnd; ++j )
				{
					// A null row on either side throws NullReferenceException here, since rows are
					// indexed without a check.
					if( SkillUpPrices[ i ][ j ] != source.SkillUpPrices[ i ][ j ] )
					{
						// Ends the comparison. This table is the last one checked, so the early
						// return and normal completion lead to the same place.
						return;
					}
				}
			}
		}
	}
}
