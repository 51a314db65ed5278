// 사운드 타입
using BestHTTP;
using System.Collections.Concurrent;

/// <summary>
/// 사운드 타입 - None / BGM / SFX
/// </summary>
public enum SoundType
{
    None,
    BGM,
    SFX
}

/// <summary>
/// BGM타입
/// </summary>
public enum BGMType
{
	/// <summary>
	/// None is -1, so Lobby starts at 0 and a BGMType can index an array directly. End is then the
	/// count of real tracks, 6.
	/// </summary>
	None = -1,
    
    Lobby,  //로비
    Field,  //필드
    Boss,   //보스 or 미니보스
    ABoss,   //어둠 보스
    room,     //김장 날
    Xmas,   // 크리스마스
    End
}

/// <summary>
/// 효과음 타입
/// </summary>
public enum SFXType
{
	/// <summary>
	/// Same layout as BGMType: EnableBtn is 0 and End is 21, the number of effects. Adding an entry
	/// before End shifts the numbers of all later entries, including any stored as integers.
	/// </summary>
	None = -1,

    EnableBtn,  // 버튼 활성화
    DisableBtn, // 버튼 비활성화
    AchComplete,    // 업적 룰렛 완료
    GetGold,    // 골드 획득
    HitEnemy,   // 일반 몬스터 타격
    HitEnemyCritical, // 치명타
    EnemyDead,  // 일반 몬스터 사망
    BossDead,  // 보스 사망
    StageClear, // 스테이지 클리어
    Warning,    // 워닝
    Rullet, // 룰렛 돌릴 때
    RulletIn,   // 룰렛 들어갈 때
    SellItem,   // 코스튬 / 스킬스톤 판매 시
    CutIn,      // 등급 업 시
    RaidResult, // 레이드 결과
    MiniGameResult,     // 미니게임 결과
    TimeOver,   // 제한시간 모두 소요
    StageDoorMove,  // 스테이지 문 열릴 때
    StageDoorClose, // 스테이지 문 닫힐 때
    ShootingStar,   // 유성우 노래
    Failed,     // 보스 토벌 실패 시
    End
}

/// <summary>
/// 보이스 타입
/// </summary>
public enum VoiceType
{
    /// <summary>
    /// Unlike the other sound enums, VoiceType has no End entry, so the enum does not give its
    /// count.
    /// </summary>
    None = -1,

    Start,          // 게임 시작
    Costume,        // 코스튬 교체
    Profile,        // 프로필 진입
    StageAndRaid,   // 스테이지 / 레이드에 나오는 보이스
    ValradexSkill,     // 루니의 소멸 베르덴 스킬
    SkillStone, // 스킬스톤 사운드
    Emotion, // 이모션
    ETC, // 기타 사운드
}

/// <summary>
/// Card나 StatueObject을 컬링시킬 타입
/// </summary>
public enum UnloadType
{
    All = 0,
    Map,
    UI
}

/// <summary>
/// 버튼 클릭 타입
/// </summary>
public enum ButtonClickType
{
    None,
    EnableButton,       // 활성화 버튼
    DisableButton,      // 비활성화 버튼
    AchievementButton,  // 업적 버튼
    SellButton,         // 판매 버튼
    SpecialButton,      // 특수 버튼
}

/// <summary>
/// 드롭 오브젝트 상태
/// </summary>
public enum DropObjectState
{
    Hide,
    Drop,
}

/// <summary>
/// Bit flags: HasSymbol is 1, HasMatch is 2 and HasSymbolAndMatch is 3, so either flag can be
/// tested with a bitwise AND.
/// </summary>
internal enum MatchState
{
    HasSymbol = 1<<0,
    HasMatch  = 1<<1,
    HasSymbolAndMatch   = HasSymbol | HasMatch,
}
