using System;

namespace T.Server
{
    /// <summary>
    /// End equals 4, the count of sign-in providers.
    /// </summary>
    public enum CA
    {
        Google = 0,
        FaceBook = 1,
        Apple = 2,
        Guest = 3,

        End,
    }

    public enum UserState
    {
        Normal = 0,
        Admin = 1,
        Developer = 2,
        SpecialPurpose = 3,

        Caution = 4,
        Block = 5,

        // 랭킹 등록 취소
        NotRegisteRanking = 6,

        // 게스트 유저면 Device Notify 에 GCM RegisteId 안보냄
        Guest = 7,
    }

    /// <summary>
    /// With Flags, Integrate is 0 and therefore cannot be tested as a flag. NewAndIntegrate is 1.
    /// </summary>
    [Flags]
    public enum RaidRankRegisteType
    {
        Integrate,          // common
        NewAndIntegrate     // new season
    }

    public enum MiniGame
    {
        None = 0,
        Mine,
        Catch,
    }

    // 쿠폰
    public enum OneTimeCoupon
    {
        None = 0,

		// 사전등록
		PreRegiste,
        Special,

        // g스타
        GStar2016,


        // mobi 사전등록
        MobiPre_1,
        MobiPre_2,
        MobiPre_3,
        MobiPre_4,
        MobiPre_5,

        // 루팅 사전 등록
        LooTingPre_1,
        LooTingPre_2,


        // mobi 특별
        MobiSpecial_1,
        MobiSpecial_2,

        // 이즈
        ThisIsGamesSpecial,

        // g스타 수첩
        GStar2016Book_1,
        GStar2016Book_2,
        GStar2016Book_3,

        // g스타 자사부스
        GStar2016OurBooth,

        // 루팅 플러스
        LooTingPlus_1,
        LooTingPlus_2,
        LooTingPlus_3,
        LooTingPlus_4,

        Gungry2017_1_1,
        Gungry2017_1_2,
        Gungry2017_1_3,

        Gungry2017_2_1,
        Gungry2017_2_2,
        Gungry2017_2_3,

        Gungry2017_3_1,
        Gungry2017_3_2,
        Gungry2017_3_3,

        Type2017_GamePat,
        Type2017_CodeBank,
        Type2017_Mobi_1,
        Type2017_Mobi_2,
        Type2017_Mobi_3,
        Type2017_Rooting_1,
        Type2017_Rooting_2,
        Type2017_GameChosun,

        GameChosun2017_Special,


        Mobi2017_Special_1,
        Mobi2017_Special_2,

        LooTing2017_1_nouse,
        LooTing2017_2,
        LooTing2017_3,
        Plus2017,
        LooTing2017_1_new,

        Type2017_GameBox_Type1, 
        Type2017_GameBox_Type2, 
        Type2017_GameBox_Type3,
        Type2017_GameBox_Type4,

        ZZI_VIP,

        goodday,
        happynewyear,
        goodluck,

        Goods_Ruy1000,
        Goods_Stela,

        Day100_1,
        Day100_2,
        Day100_3,
        Day100_4,

        Justice,

        // end
        End,
    };


    /// <summary>
    /// 이벤트 종류
    /// </summary>
    public enum OneTimeEvent
    {
        None = 0,
        GoogleMark = 1,

        LaunchingLimitBox_1,
        LaunchingLimitBox_2,

        GuardianPackage_1,

        Season2Package_1,
        Season2Package_2,
        Season2Package_3,

        Season3Package_1,
        Season3Package_2,
        Season3Package_3,

        Season4Package_1,
        Season4Package_2,
        Season4Package_3,

        Season5Package_1,
        Season5Package_2,
        Season5Package_3,

        Season6Package_1,
        Season6Package_2,
        Season6Package_3,

        Season7Package_1,
        Season7Package_2,
        Season7Package_3,

        Limit = 31,
    }

	/// <summary>
	/// All results are negative. Success is -98, not 0.
	/// </summary>
	public enum AddUseCouponResult
	{
		Fail_FullUser = -100,
		AlreadyUseCoupon = -99,
		Success = -98,
	}

	/// <summary>
	/// 실행 결과
	/// </summary>
	public enum Err
    {
		InvalidReqValue = -100000, //요청 오류 패킷 오류. 개발자 체크
		Unknown = -99999, // 처리 할 수 없는 오류 발생.

		// 무료 광고 횟수 초과
		OverflowFreeAds = -99998,

		// 팅커벨 광고 횟수 초과
		TinkerBellAds = -99997,

		// 서버 접속 시간 초과
		CantConnentToServer = -99996,

		// 잘못 된 닉네임 (한글, 영어, 숫자, 4글자 이상 13글자 이하, ! _ ] [ 특수 문자만 가능
		InvalidNickName = -99995,
		TooShortNickName = -99994,  //패킷수신. 클라체크
		TooLongNickName = -99993, //패킷 수신 클라 체크


		//--- 개발시에는 클라체크

		// 서버에 닉네임 변경 요청 시 이미 다른 사람이 닉네임을 가지고 있다
		AlreadyUseNickName = -99992,

		// 올바르지 않는 유저 아이디 또는 인증 토큰
		InValidUserIdOrToken = -99991,

		// 알 수 없는 쿠폰
		UnKnownCoupon = -99990,

		// 이미 사용한 쿠폰
		AlreadyUseCoupon = -99989,

		// 지급 할 수 없는 쿠폰
		PullCoupon = -99988,

        // 대응 할 수 없는 이벤트가 넘어옴
        CanTHandleSpecialEvent = -99987,

        // 스페셜 이벤트에 이미 참여했다
        AlreadyParticeSpecialEvent = -99986,

        //-스크래치는 2~5초 사이에 보상 가능
        //   -주기적인 리워드는 런닝타임동안 받을 수 있음
        TooShortTime = -99985,  //클라에서 감지해야되고, 서버도 감지해야된다.
        TimeOver = -99984,  //소스 삭제 예정 없음

        // 폰에 게임에서 구매할 수 없는 아이템이 있음
        NotBuyItem = -99983,

        // 잘못 된 레이드 성공키가 넘어옴
        InValidRaidkey = -99982,

        // APK 버전이 서버의 버전과 맞지 않음
        NotMatchAPKVersion = -99981,

        // 스토어 아이템이 아님
        InvalidStoreItem = -99980,

        // 서버 구매 식별키에 토큰 정보가 없음
        NotIncluePaymentInfo = -99979,

        // 이미 처리된 정보
        AlreadyUsePayInfo = -99978,

        // 이미 레이드 보상을 받았음
        AlreadyRaidReward = -99977,

        // 자신을 포함한 유저 정보가 랭킹 데이터베이스에 없음
        UnknownRankingUser = -99976,

        // 각성 게이지가 모자람
        NotEnuoughAwakenGage = -99975,




        //--- 운영 툴에서 관련 된 곳  50000
        // 파라미터 부족
        Admin_NotExistParameter = -50000,

        // 잘못 된 파라미터가 넘어옴
        Admin_InvalidAdminParameter = -49999,

        // 구현 안됨
        Admin_NotImpl = -49998,
        Admi_PushMsg_PullMessage = -49997,
        Admi_PushMsg_InvalidCount = -49996,
        Admi_PushMsg_InvalidMsgType = -49995,
        Admi_PushMsg_SQLError = -49994,


        //--- 기타 일반적인 오류
        // 메시지 식별자가 틀림
        InValidMsgId = -49993,

        // 더이상 소환 할 수 있는 유물이 없음
        NoMoreSummonRelic = -49992,

        // 비너스가 부족함 (충천된 비너스로 인해 부족 할 수도 있음) 해당 에러 발생 시 UI Update 해주어야 함
        NotEnoughVenus = -49991,

        // 루비가 부족함
        NotEnoughRuby = -49990,

		TimeSetErr = -49989,

		NotUserAdminOrDeveloper = -49988,

		UserBlockState = -49987,

		// MainRanking Change Fail
		MainUnitRankingChangeFail = -49986,

		HasNotAwakenableGuardian = -49985,
		
		InvalidGoogleAccessToken = -49984,

		NotEnoughUserMsgBox = -49983,

		NotEnoughMinigameMoney = -49982,

		NotEnoughEmerald = -49981,

		NotEnoughTranscendenceStone = -49980,

        //--- 운영 툴에서 관련 된 곳  10000
        // 사용자 데이터 BackUp
        UserDataBackUp_BlockUser = -10000,
        UserDataBackUp_DoubtHack = -9999,
        UserDataBackUp_NotExistServerUd = -9998,
        UserDataBackUp_NotExisetUserData = -9997,
        UserDataBackUp_LackData = -9996,
        UserDataBackUp_InvalidUserid = -9995,
        UserDataBackUp_Unknown = -9994,


        NotExistPayment = -9993,
        ServerInspect = -9992,
        ProcessPacketData = -9991,

		//-- 성공
		Success = 0,
    }

	/// <summary>
	/// Values are explicit, and several item or character pairs appear twice under different names,
	/// for example 사서_세실리 22 and 도서관_사서_세실리 23.
	/// </summary>
	public enum Msg
	{
		None = 0,

		// 재화
		누르기 = 1,
		자동_사냥 = 2,
		쿨타임_초기화 = 3,
		골드_충전 = 4,
		각성_랜덤_뽑기권 = 5,
		닉네임_변경권 = 6,
		이미르_포션 = 7,
		이그드라실열매 = 8,
		각성_물약_10_퍼센트 = 9,
		각성_물약_20_퍼센트 = 10,
		각성_물약_40_퍼센트 = 11,
		각성_물약_100_퍼센트 = 12,
		일반_장비_상자 = 13,
		고급_장비_상자 = 14,
		전설_장비_상자 = 15,

		루비 = 16,

		// SoulGem
		샛별 = 17,

		// 캐릭터
		엘리스_리리엘 = 18,
		루돌프_아이멜 = 19,
		견습_산타_소냐 = 20,
		꼬마_산타_소냐 = 21,
		사서_세실리 = 22,
		도서관_사서_세실리 = 23,
		여행자_루티에 = 24,
		LegendMagicStonLv100 = 25,
		눈꽃천사_루시드 = 26,
		마법사_라엘 = 27,
		대마법사_라엘 = 28,

		// 재료
		마석_일반 = 29,
		마석_고급 = 30,
		마석_전설 = 31,

		// 게임 코인
		게임코인 = 32,

		// 우리 곁에
		담묵도포_오르페오 = 33,
		홍매화_안테아 = 34,
		설빔_일레노아 = 35,
		화접설빔_일레노아 = 36,

		에메랄드 = 37,

		발렌타인_올리비에 = 38,
		파티시에_브린힐트 = 39,
		쇼콜라_브린힐트 = 40,

		마력_결정 = 41,

		// 시즌 4
		간호사_스텔라 = 42,
		신입생_도로시 = 43,
		지각생_에단 = 44,
		밴드부_에단 = 45,
		체리블라썸_에밀리 = 46,
		빨간망토_로이드 = 47,
		피크닉_로이드 = 48,

		// 시즌 5
		까마귀_루시퍼 = 49,

		// 기타
		가디언_등급 = 50,
		가디언_레벨 = 51,
		가디언_환생_레벨 = 52,
		가디언_코스튬 = 53,
		성물_레벨 = 54,


		End,
	}

	/// <summary>
	/// This and the structs below hold the results of mapping a Msg to its guardian, relic or
	/// costume target.
	/// </summary>
	public struct MsgToGuardianGradeResult
	{
		public T.Guardian.GuardianType GuardianType;
		public T.Guardian.Grade Grade;
	}

	public struct MsgToGuardianLevelResult
	{
		public T.Guardian.GuardianType GuardianType;
		public int Level;
	}

	public struct MsgToRelicLevelResult
	{
		public T.Relic.RelicType RelicType;
		public int Level;
	}

	public struct MsgToGuardianRebirthLevelResult
	{
		public T.Guardian.GuardianType GuardianType;
		public int RebirthLevel;
	}

	public struct MsgToGuardianCostumeResult
	{
		public T.Unit.Type UnitType;
		public int UnitIndex;
		public int CostumeIndex;
		public int Season;
		public T.Guardian.SpecialCostumeType SpecialCostumeType;
	}

	/// <summary>
	/// Values are explicit, so gaps are allowed but renumbering is not.
	/// </summary>
	public enum MsgPurpose
	{
		None = 0,
		/// <summary>
		/// GM_루티에 메시지
		/// </summary>
		GM루티에 = 1,
		일간_출석_보상 = 2, 	// 일간 출석 보상 (로그인 시)
		일간_푸시_선물 = 3, 	// 7.22에서 일간 푸쉬선물 = 일간 출석 일반 보상
		카페_가입_선물 = 4, 	// 네이버 카페 가입 완료 시 (웰컴쿠폰)
		구글_별점_선물 = 5, 	// 구글 마켓에 별점 남겨 주신 분들께 선물 (1회 보상)
		쿠폰_이벤트_선물 = 6, 	// 이벤트 쿠폰 (미리 정해진 쿠폰코드 선물)
		주간_순위_보상 = 7, 	// 슈퍼레이드 주간 순위 보상 (미니게임 보상도 이걸로)
		미니게임상점구매 = 8, 	// 미니게임 중 구매한 상점 구매한 아이템
		레이드_탭_달성 = 9, 	//주간 슈퍼레이드 중 탭으로 달성(기존 레이드 마일스톤(탭) 별도 랭킹화 (주간 1회 지급) 
		특별_미션_보상 = 10, 	// 레이드 도달 미션 별 보상 (2단위)
		루돌프_아이멜_패키지 = 11, 	// 루돌프 아티펙트 구매 보상
		각성_패키지 = 12, 	// 각성 패키지 구매 보상
		구입 = 13, 	// 구입한 아이템 우편함 보상 (개발 보정치)
		푸시 = 14, 	// 운영툴에서 보낸 보상
		CM_선물 = 15, 	// CM 선물 보상
		월정액 = 16, 	// 월정액(차기/차차기) 일간 보상
		일간_레이드_보상 = 17, 	//일간 레이드 보상 
		크리스마스_이벤트 = 18, 	//크리스마스 이벤트 보상 
		최고급_장비_상자_이벤트 = 19, 	//최고급 장비 상자 이벤트 
		임시_점검_보상 = 20, 	//임시 점검 보상 
		정기_점검_보상 = 21, 	//정기 점검 보상 
		갑툭튀_선물 = 22, 	//갑툭튀 선물  (우편함에 갑자기 생긴 선물 상자)
		레이드_럥킹_보상 = 23, 	//슈퍼 레이드 랭킹 보상 
		이벤트_패키지 = 24, 	//이벤트 패키지 보상 
		버그_제보_보상 = 25, 	//버그 제보 보상 
		게임_리뷰_보상 = 26, 	//게임 리뷰 보상 
		카페_이벤트_보상 = 27, 	//카페 이벤트 보상 
		긴급_점검_보상 = 28, 	//긴급 점검 보상 
		연장_점검_보상 = 29, 	//연장 점검 보상 
		
		CM_루티에 = 30, 	// CM 루티에 보상
		CM_도로시 = 31, 	// CM 도로시 보상
		CM_에밀리 = 32, 	// CM 에밀리 보상

		에메랄드_구매 = 33, // 에메랄드 구매 보상
	}

	public enum MsgBackUpPolicy
	{
		DoBackUp = 0,
		NoBackUp,
	}

	public enum MsgDirectAddPolicy
	{
		/// <summary>
		/// 만약 우편에 어뷰징 시도가 한 경우 보상 지급이 거절 된다.
		/// </summary>
		Can = 0, // 있는지 체크하고 없을 때만 지급 할 경우

		/// <summary>
		/// 메시지 받을 수 있는 종류 확인 용
		/// </summary>
		CanNot, // Avoid by other code
	}

	/// <summary>
	/// None is 0. The durations are implicit, from Day1 = 1 to Year1 = 9.
	/// </summary>
	public enum MsgExprirationKind
	{
		None = 0,
		Day1,
		Day3,
		Week1,
		Week2,
		Week3,
		Month1,
		Month4,
		Month8,
		Year1,
	}

	public enum PurchaseStore
	{
		None = 0,
		GooglePlay = 1,
		OneStore = 2,
		AppStore = 3,
	}
}
