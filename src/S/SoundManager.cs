/*
 * Loads every BGM and SFX clip from Resources at start and gives each one its own persistent
 * AudioSource. It then reacts to game events by choosing a BGM track or firing a sound effect. A
 * track change goes through ChangePlay, which records the outgoing and incoming track and sets a
 * fade flag; Update then calls FadeSound each frame, which lowers the old track to zero before
 * raising the new one. Voice lines share one AudioSource, and costume lines also post a balloon
 * event, after which CheckVoice waits for the clip to end or for two seconds before posting an
 * empty balloon. Pause blocks every BGM change and SFX until PauseToPlay clears it.
 */
namespace S
{
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    public class SoundManager : MonoBehaviour
    {
        /// <summary>
        /// Set in Awake; the Instance getter runs a dev assertion on it before returning it.
        /// </summary>
        private static SoundManager gInstance = null;
        /// <summary>
        /// Seconds CheckVoice keeps waiting before it closes a balloon that has no voice clip.
        /// </summary>
        private const float MaxCheckTime = 2.0f;
        /// <summary>
        /// Upper bound of the random costume line: Random.Range(6 / 6, 6) draws an integer from 1
        /// to 5, since the integer upper bound is exclusive.
        /// </summary>
        private const int CostumeVoiceRandMax = 6;
        private const string PathFormat = "{0}/{1}";

        /// <summary>
        /// Indexed by (int)BGMType, which holds only while Start finds a clip for every BGM name,
        /// in enum order.
        /// </summary>
        private List<AudioSource> _bgms = null;                 // BGM 음향들
        /// <summary>
        /// Indexed by (int)SFXType, under the same rule as _bgms.
        /// </summary>
        private List<AudioSource> _sfxs = null;                 // SFX 음향들

        private AudioSource _voiceSrc = null;                   // 목소리 음향 관리 객체
        /// <summary>
        /// Clip held by the voice source; PlayVoice and StopVoice pass it to Resources.UnloadAsset
        /// before it is replaced.
        /// </summary>
        private AudioClip _voiceClip = null;                    // 목소리 음향

        /// <summary>
        /// Set only by the UpdateSceneStart handler; until then, relic additions play no roulette
        /// sound.
        /// </summary>
        private bool _isReadyToPlay = false;                    // 틈새 용사단에 들어가고 좀 흐른 후 플레이 가능 상태가 된다.
        /// <summary>
        /// Area, boss and lobby-close handlers pick a track only while this is true; unfinished
        /// stage changes turn it off, and DoorOpen or a finished clear turns it back on.
        /// </summary>
        private bool _playBGM = false;                          // 로비에서 틈새 용사단으로 진입하면 틈새 용사단에 맞는 BGM 지정

        private float _bgmVolume = 1.0f;                        // BGM 메인 볼륨 조정
        private float _sfxVolume = 1.0f;                        // SFX 메인 볼륨 조정
        private float _starVolume = 1.0f;                       // Star Noise 메인 볼륨 조정
        private float _voiceVolume = 1.0f;                      // Voice 메인 볼륨 조정

        private bool _bgmMute = false;                          // BGM 뮤트 상태
        private bool _sfxMute = false;                          // SFX 뮤트 상태
        private bool _shootingStarMute = false;                 // Start Mute 상태
        private bool _voiceMute = false;                        // Voice 음소거

        /// <summary>
        /// While true, ChangePlay only stores the requested track in _beforeBGM and starts no fade.
        /// </summary>
        private bool _isStoryPlaying = false;                   // 스토리 상황 확인

        /// <summary>
        /// Set by ChangePlay when the target track changes; FadeSound clears it when neither track
        /// needs more volume change.
        /// </summary>
        private bool _isFade = false;                           // 페이드 사용 여부
        private bool _checkVoice = false;                       // Voice 확인 여부
        private bool _haveVoice = false;                        // 음성 여부
        /// <summary>
        /// Last random costume line, or -1 for none; PlayVoice rerolls until it gets a different
        /// one, and StopVoice resets it.
        /// </summary>
        private int _voiceIndex = -1;                           // 음성 변경 확인용
        /// <summary>
        /// Set only when a clip actually starts, so StopVoice can tell which kind of line is
        /// playing.
        /// </summary>
        private VoiceType _voiceType = VoiceType.None;          // 음성 출력 타입

        /// <summary>
        /// Per-frame scratch flags for FadeSound: whether the outgoing track still has volume, and
        /// whether the incoming track is still below its cap.
        /// </summary>
        private bool _beforeb = false;
        private bool _afterb = false;

        private BGMType _beforeBGM = BGMType.None;              // 이전 BGM
        private BGMType _afterBGM = BGMType.None;               // 재생될 BGM

        private T.GameObjectEvents _gameObjectEvents = null;    // 이벤트 설정

        /// <summary>
        /// Seconds already waited for a voiceless costume balloon; MakeMessageBalloonEvent resets
        /// it to zero.
        /// </summary>
        private float _checkTime = 0.0f;                        // 경과시간 계산
        /// <summary>
        /// Set by CheckVoice each frame when it should keep waiting.
        /// </summary>
        private bool _checkHandle = false;

        /// <summary>
        /// Index in _bgms of the track held by Pause, or -1; any other value makes ChangePlay and
        /// PlaySFX return at once.
        /// </summary>
        private int tempPause = -1;

        public static SoundManager Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<SoundManager>(gInstance);
                return gInstance;
            }
        }

        private void Awake()
        {
            // Checks that no instance was set earlier before this one takes the static slot.
            Utl.DevCheck.AssertSingtonInstanceMustBeNull<SoundManager>(gInstance);
            gInstance = this;

            // Awake only resets flags and volumes; the audio sources are built in Start, so
            // nothing that touches _bgms or _sfxs may run before Start.
            _isReadyToPlay = false;
            _playBGM = false;
            _isFade = false;
            _checkVoice = false;
            _isStoryPlaying = false;
            _haveVoice = false;

            _bgmVolume = 1.0f;
            _sfxVolume = 1.0f;
            _starVolume = 1.0f;
            _voiceVolume = 1.0f;

            _bgmMute = false;
            _sfxMute = false;
            _shootingStarMute = false;
            _voiceMute = false;

            _beforeBGM = BGMType.None;
            _afterBGM = BGMType.None;
        }

        /// <summary>
        /// Runs as a coroutine: it builds the sources, registers the event handlers, then sends a
        /// signal typed by SoundManager through Api.Process.
        /// </summary>
        IEnumerator Start()
        {
            _bgms = new List<AudioSource>();
            _sfxs = new List<AudioSource>();

            int typeLength = 0;

            // Loads everything in the Sounds resources folder once; AddSound searches this array
            // by name.
            Object[] sounds = Resources.LoadAll("Sounds");

            // BGMType values 0 to 5 and SFXType values 0 to 20 are looked up; each value's enum
            // name, put into the format, forms the clip name that is searched for.
            typeLength = 6;
            for (int i = 0; i < typeLength; ++i)
            {
                AddSound(sounds, "bgm_{0}", SoundType.BGM, i);
            }

            typeLength = 21;
            for (int i = 0; i < typeLength; ++i)
            {
                AddSound(sounds, "sfx_{0}", SoundType.SFX, i);
            }

            typeLength = _bgms.Count;
            for (int i = 0; i < typeLength; ++i)
            {
                // BGMs start silent and looping; the zero volume lets FadeSound detect a fresh
                // start and restart the clip from its beginning.
                _bgms[i].playOnAwake = false;
                _bgms[i].mute = _bgmMute;
                _bgms[i].volume = 0.0f;
                _bgms[i].spatialBlend = 0.0f;
                _bgms[i].loop = true;
            }

            typeLength = _sfxs.Count;
            for (int i = 0; i < typeLength; ++i)
            {
                _sfxs[i].playOnAwake = false;
                _sfxs[i].mute = _sfxMute;

                // ShootingStar follows its own mute flag and volume slider; every other SFX takes
                // its per-type scale from GetSFXVolume.
                switch ((SFXType)i)
                {
                    case SFXType.ShootingStar:
                        {
                            _sfxs[i].mute = _shootingStarMute;
                            _sfxs[i].volume = GetShootingStarVolume();
                        }
                        break;
                    default:
                        _sfxs[i].volume = GetSFXVolume((SFXType)i);
                        break;
                }

                _sfxs[i].spatialBlend = 0.0f;
                _sfxs[i].loop = false;
            }


            // Builds the single voice AudioSource that PlayVoice reuses for every line.
            CreateVoiceObject();

            // Each Registe call adds a handler for one event type and returns the chain, so the
            // calls are strung together and finished with EndRegiste.
            _gameObjectEvents = new T.GameObjectEvents(this).
                Registe<E.SetOption>((e) =>
                {
                    switch (e.Type)
                    {
                        case T.Option.OptionType.BGM:
                            {
                                // A slider carries its volume and an on/off switch none (Value
                                // 0), so a switch keeps the slider's volume and only mutes or
                                // unmutes; a slider at zero mutes as a switch off does.
                                // While a fade runs, only the stored slider value changes;
                                // FadeSound reads GetMaxBGMVolume every frame, so the new cap
                                // applies as the fade completes, and the count check keeps the
                                // index inside _bgms.
                                if (e.Value > 0f) _bgmVolume = e.Value;
                                _bgmMute = !e.Enabled;
                                for (int i = 0; i < _bgms.Count; ++i) _bgms[i].mute = _bgmMute;

                                if (_afterBGM != BGMType.None)
                                {
                                    if (!_isFade)
                                    {
                                        if (_bgms.Count > (int)_afterBGM)
                                                _bgms[(int)_afterBGM].volume = GetMaxBGMVolume();
                                    }
                                }

                            }
                            break;
                        case T.Option.OptionType.SFX:
                            {
                                if (e.Value > 0f) _sfxVolume = e.Value;
                                _sfxMute = !e.Enabled;

                                // Reuses Start's local typeLength, which the lambda captures; the
                                // loop reapplies the per-type scales and skips ShootingStar, which
                                // has its own slider.
                                typeLength = _sfxs.Count;
                                for (int i = 0; i < typeLength; ++i)
                                {
                                    if (i == (int)SFXType.ShootingStar) continue;

                                    _sfxs[i].volume = GetSFXVolume((SFXType)i);
                                    _sfxs[i].mute = _sfxMute;
                                }
                            }
                            break;
                        case T.Option.OptionType.ShootingStar:
                            {
                                if (e.Value > 0f) _starVolume = e.Value;
                                _shootingStarMute = !e.Enabled;
                                _sfxs[(int)SFXType.ShootingStar].volume = GetShootingStarVolume();
                                _sfxs[(int)SFXType.ShootingStar].mute = _shootingStarMute;
                            }
                            break;
                        case T.Option.OptionType.Voice:
                            {
                                if (e.Value > 0f) _voiceVolume = e.Value;
                                _voiceMute = !e.Enabled;

                                if (_voiceSrc == null) return; // 처음 시작 시 일어날 수도 있음
                                _voiceSrc.volume = _voiceVolume;
                                _voiceSrc.mute = _voiceMute;
                            }
                            break;
                    }
                }).
                // LogoOff->UpdateScene
                Registe<E.LogoOff>(e =>
                {
                    // UserData가 정상적이고 튜토리얼이 다 끝나서 로그인 화면
                    ChangePlay(BGMType.Lobby);
                    _playBGM = false;
                }).
                // 로비에서 게임에 진입 시점
                Registe<E.UpdateSceneStart>(e =>
                {   // Update 가 끊는 시점에서 사운드를 출력하면 오작동 할 가능성이 있으니 체크하자
                    // The BGM switches only when e.IsUpdateType is true and the start step is
                    // Step11_CompleteAll; Field is chosen while IsTutorialLock is true and room
                    // otherwise, and _isReadyToPlay then turns on.
                    if(e.IsUpdateType)
                    {
                        if(Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
                        {
                            bool isTutorialLock = Melvania.Game.F.IsTutorialLock();
                            // 해금을 하지 못하고 get해서 와도 튜토리얼에 들어가야 함
                            ChangePlay(isTutorialLock ? BGMType.Field : BGMType.room);
                            _playBGM = true;
                            _isReadyToPlay = true;
                        }
                    }
                }).
                // 갑옷 입은 악마 이벤트 체크
                Registe<E.UpdateAreaStatus>(e =>
                {
                    // Raid, warp and servant raid stages take ABoss; reprint stages take ABoss in
                    // a reprint boss region and Field elsewhere; boss regions take ABoss when
                    // AwakenBoss is set and Boss otherwise; any other area takes Field.
                    if (G.IsLobbyOpen) return;
                    if (_playBGM)
                    {
                        if (Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsWarpStage || Api.Query.Stage.IsServantRaidStage)
                            ChangePlay(BGMType.ABoss);
                        else if (Api.Query.Stage.IsReprintStage)
                        {
                            if (Api.Query.Stage.IsReprintBossRegion())
                                ChangePlay(BGMType.ABoss);
                            else
                                ChangePlay(BGMType.Field);
                        }
                        else if(Api.Query.Stage.IsBossRegion())
                        {
                            if (Api.Query.Stage.AwakenBoss)
                                ChangePlay(BGMType.ABoss);
                            else
                                ChangePlay(BGMType.Boss);
                        }
                        else
                            ChangePlay(BGMType.Field);
                    }
                }).
                // 갑옷 입은 악마 등장씬
                Registe<E.PlayBossThema>(e =>
                {
                    // Same choice as UpdateAreaStatus, except that an ordinary area leaves the
                    // current track unchanged.
                    if (G.IsLobbyOpen) return;
                    if (_playBGM)
                    {
                        if (Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsWarpStage || Api.Query.Stage.IsServantRaidStage)
                            ChangePlay(BGMType.ABoss);
                        else if (Api.Query.Stage.IsReprintStage)
                        {
                            if (Api.Query.Stage.IsReprintBossRegion())
                                ChangePlay(BGMType.ABoss);
                            else
                                ChangePlay(BGMType.Field);
                        }
                        else if (Api.Query.Stage.IsBossRegion())
                        {
                            if (Api.Query.Stage.AwakenBoss)
                                ChangePlay(BGMType.ABoss);
                            else
                                ChangePlay(BGMType.Boss);
                        }
                    }
                }).
                // 갑옷 입은 악마 등장씬 끝나고 로비에 갔다가 입장할 경우
                Registe<E.ShowGameLobby>(e =>
                {
                    // Showing the lobby always switches to room; hiding it reapplies the area
                    // choice, but only while _playBGM is on.
                    if (e.Show)
                        ChangePlay(BGMType.room);
                    else
                    {
                        if (_playBGM)
                        {
                            if (Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsWarpStage || Api.Query.Stage.IsServantRaidStage)
                                ChangePlay(BGMType.ABoss);
                            else if (Api.Query.Stage.IsReprintStage)
                            {
                                if (Api.Query.Stage.IsReprintBossRegion())
                                    ChangePlay(BGMType.ABoss);
                                else
                                    ChangePlay(BGMType.Field);
                            }
                            else if (Api.Query.Stage.IsBossRegion())
                            {
                                if (Api.Query.Stage.AwakenBoss)
                                    ChangePlay(BGMType.ABoss);
                                else
                                    ChangePlay(BGMType.Boss);
                            }
                            else
                                ChangePlay(BGMType.Field);
                        }
                    }
                }).
                Registe<E.PlayResult>(e =>
                {
                    if (G.IsLobbyOpen) return;

                    // For the publisher tested here, minigame results play the clear or time-out
                    // SFX and other results play a voice line of the main unit; for any other
                    // publisher, every result that is not a clear plays TimeOver.
                    if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                    {
                        if (e.Minigame)
                        {
                            switch (e.PlayType)
                            {
                                case E.PlayResult.Type.Clear:
                                    PlaySFX(SFXType.StageClear);
                                    break;
                                case E.PlayResult.Type.TimeOut:
                                    PlaySFX(SFXType.TimeOver);
                                    break;
                            }
                        }
                        else
                        {
                            var umv = UserData.Instance.MasterValue;
                            var unitId = umv.MainUnit;
                            var unit = Api.Unit.GetById(unitId);

                            // A clear uses the voice index carried by the event; any other result
                            // uses the StageFaild line.
                            if (e.PlayType == E.PlayResult.Type.Clear)
                                PlayVoice(VoiceType.StageAndRaid, unit.UnitType(), unit.UnitIndex(), (int)e.VoiceIndex);
                            else
                                PlayVoice(VoiceType.StageAndRaid, unit.UnitType(), unit.UnitIndex(), (int)PlayVoiceIndex.StageFaild);
                        }
                    }
                    else
                    {
                        if (e.PlayType == E.PlayResult.Type.Clear)
                            PlaySFX(SFXType.StageClear);
                        else
                            PlaySFX(SFXType.TimeOver);
                    }
                }).
                Registe<E.UpdateStageStatus>(e =>
                {
                    if (G.IsLobbyOpen) return;

                    // Only the stage changes in this list affect the BGM; other RemakeStageKind
                    // values are ignored.
                    if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.ForceDevMove ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Rebirth ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.EndRaid ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpRaid ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.ClearRaid ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptServantRaid ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.EndServantRaid ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpServantRaid ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.ClearServantRaid ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Warp ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpWarp ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.FailedWarp)
                    {
                        if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear)
                        {
                            if (e.IsFinish)
                            {
                                // For example, finishing a clear with BeforeStage 23 restores
                                // Field music, while BeforeStage 30 leaves the current track as it
                                // is.
                                if (e.BeforeStage % 10 != 0)
                                {
                                    _playBGM = true;
                                    ChangePlay(BGMType.Field);
                                }
                            }
                            else
                            {
                                // An unfinished clear silences the BGM and turns _playBGM off, so
                                // area events cannot restart the music until DoorOpen or a
                                // finished clear sets it again.
                                _playBGM = false;
                                ChangePlay(BGMType.None);
                            }
                        }
                        else
                        {
                            // Every other listed change that is not finished silences the BGM in
                            // the same way; finished ones change nothing here.
                            if (!e.IsFinish)
                            {
                                _playBGM = false;
                                ChangePlay(BGMType.None);
                            }
                        }
                    }
                }).
                Registe<E.EnemyDamagedEvent>(e =>
                {
                    // Only Response events from Tap or ServantRaid damage make a hit sound, and
                    // critical hits use their own clip.
                    if (e.EventType == E.EnemyDamagedEvent.Type.Response)
                    {
                        if (e.EnemyDamageKind == E.EnemyDamageKind.Tap || e.EnemyDamageKind == E.EnemyDamageKind.ServantRaid)
                        {
                            if (e.IsCritical)
                                PlaySFX(SFXType.HitEnemyCritical);
                            else
                                PlaySFX(SFXType.HitEnemy);
                        }
                    }
                }).
                Registe<E.ButtonClick>(e =>
                {
                    switch (e.BtnClickType)
                    {
                        case ButtonClickType.EnableButton:
                            PlaySFX(SFXType.EnableBtn);
                            break;
                        case ButtonClickType.DisableButton:
                            PlaySFX(SFXType.DisableBtn);
                            break;
                        case ButtonClickType.AchievementButton:
                            PlaySFX(SFXType.AchComplete);
                            break;
                        case ButtonClickType.SellButton:
                            PlaySFX(SFXType.SellItem);
                            break;
                        case ButtonClickType.SpecialButton:
                            PlaySFX(SFXType.ShootingStar);
                            break;
                    }
                }).
                Registe<E.PopupUIRequest>(e =>
                {
                    // The two checks are separate, but a window type can match at most one of
                    // them.
                    if (e.Type == E.WindowType.RaidResultWindow)
                        PlaySFX(SFXType.RaidResult);
                    if (e.Type == E.WindowType.MiniGameResultWindow)
                        PlaySFX(SFXType.MiniGameResult);
                }).
                Registe<E.ProduceAnimState>(e =>
                {
                    if (G.IsLobbyOpen) return;

                    switch (e.State)
                    {
                        case E.ProduceAnimState.Type.DoorOpen:
                            _playBGM = true;
                            // DoorOpen always turns _playBGM back on; raid, servant raid and warp
                            // stages keep whatever track is playing, and all other stages take the
                            // area choice.
                            if (!Api.Query.Stage.IsRaidStage && !Api.Query.Stage.IsServantRaidStage && !Api.Query.Stage.IsWarpStage)
                            {
                                if (Api.Query.Stage.IsReprintStage)
                                {
                                    if (Api.Query.Stage.IsReprintBossRegion())
                                        ChangePlay(BGMType.ABoss);
                                    else
                                        ChangePlay(BGMType.Field);
                                }
                                else if (Api.Query.Stage.IsBossRegion())
                                {
                                    if (Api.Query.Stage.AwakenBoss)
                                        ChangePlay(BGMType.ABoss);
                                    else
                                        ChangePlay(BGMType.Boss);
                                }
                                else
                                    ChangePlay(BGMType.Field);
                            }
                            break;
                        case E.ProduceAnimState.Type.DoorMove:
                            PlaySFX(SFXType.StageDoorMove);
                            break;
                        case E.ProduceAnimState.Type.DoorClose:
                            PlaySFX(SFXType.StageDoorClose);
                            break;
                        case E.ProduceAnimState.Type.ItemBoxEffect:
                            PlaySFX(SFXType.RulletIn);
                            break;
                        case E.ProduceAnimState.Type.ItemBoxOpen:
                            PlaySFX(SFXType.Rullet);
                            break;
                    }
                }).
                Registe<E.EnemyDead>(e =>
                {
                    if (G.IsLobbyOpen) return;

                    // The five boss-type enemies share BossDead; every other kind plays EnemyDead.
                    switch (e.DeadEnemyKind)
                    {
                        case T.Map.Enemy.EnemyType.GBoss:
                        case T.Map.Enemy.EnemyType.AGBoss:
                        case T.Map.Enemy.EnemyType.SeasonChampion:
                        case T.Map.Enemy.EnemyType.Senagel:
                        case T.Map.Enemy.EnemyType.ServantChampion:
                            PlaySFX(SFXType.BossDead);
                            break;
                        default:
                            PlaySFX(SFXType.EnemyDead);
                            break;
                    }
                }).
                Registe<E.UpdateCash>(e =>
                {
                    if (e.Category == T.Cash.Category.Relic && e.Type == T.Cash.Type.Relic_Add)
                    {
                        // Relic additions that arrive before the UpdateSceneStart handler sets
                        // _isReadyToPlay play nothing.
                        if (_isReadyToPlay)
                            PlaySFX(SFXType.Rullet);
                    }
                }).
                Registe<E.ConfirmPopupRequest>(e =>
                {
                    if (e.Type == E.ConfirmPopupType.FailedExploration)
                    {
                        PlaySFX(SFXType.Failed);
                    }
                }).
                Registe<E.PlayCutIn>(e =>
                {
                    PlaySFX(SFXType.CutIn);
                }).
                Registe<E.PlaySkillStoneCutIn>(e =>
                {
                    if (G.IsLobbyOpen) return;

                    PlaySFX(SFXType.CutIn);
                }).
                Registe<E.PlayWarning>(e =>
                {
                    if (G.IsLobbyOpen) return;

                    // Silences the BGM through ChangePlay(None) before the warning SFX, so the old
                    // track fades out under the warning.
                    ChangePlay(BGMType.None);
                    PlaySFX(SFXType.Warning);
                }).
                Registe<E.PlayCutIn>(e =>
                {
                    // This PlayCutIn handler picks a voice line; the earlier PlayCutIn handler
                    // plays the CutIn SFX.
                    bool isPlay = false;

                    switch (e.Type)
                    {
                        // StrikeAttack, and a guardian skill whose crew slot is empty, fall
                        // through to the master line after the switch; skill kinds outside these
                        // cases play no voice.
                        case T.Master.SkillKind.StrikeAttack:
                            break;
                        case T.Master.SkillKind.CountinuousAttack:
                            {
                                // 연탄 (마스터)
                                var mainUnitId = UserData.Instance.MasterValue.MainUnit;
                                var mainUnit = Api.Unit.GetById(mainUnitId);
                                PlayVoice(VoiceType.ValradexSkill, mainUnit.UnitType(), mainUnit.UnitIndex(), (int)PlayVoiceIndex.SkillCountinuousAttack);
                                isPlay = true;
                            }
                            break;
                        case T.Master.SkillKind.CriticalBuff:
                        case T.Master.SkillKind.GuardanPowerUpBuff:
                        case T.Master.SkillKind.TapDamageUp:
                            {
                                // 가디언 스킬
                                var crewIdx = (int)e.Type - 3;
                                T.Guardian.GuardianType crew = Api.Query.Master.GuardianCrews(crewIdx);
                                if (crew != T.Guardian.GuardianType.Null)
                                {
                                    PlayVoice(VoiceType.ValradexSkill, T.Unit.Type.가디언, (int)crew, (int)PlayVoiceIndex.SkillGuardianBuff);
                                    isPlay = true;
                                }
                            }
                            break;
                        default:
                            return;
                    }

                    if (!isPlay)
                    {
                        PlayVoice(VoiceType.ValradexSkill, T.Unit.Type.마스터, 1, (int)PlayVoiceIndex.ValradexSkill);
                    }
                }).
                Registe<E.PlaySkillStoneCutIn>(e =>
                {
                    // An empty party slot returns without a voice; otherwise the guardian's data
                    // supplies the unit type and index, and the event's Type is used as the voice
                    // index.
                    T.Ud.SkillStorage skillValue = UserData.Instance.SkillStorageValue;
                    int index = e.PartyIndex;
                    T.Guardian.GuardianType crew = skillValue.GetPartyMember(index);

                    if (crew == T.Guardian.GuardianType.Null) return;

                    var guardian = Api.Query.Guardian.GetGameData(crew);
                    PlayVoice(VoiceType.SkillStone, guardian.UnitType(), guardian.UnitIndex(), (int)e.Type);
                }).
                Registe<E.PlayVoice>(e =>
                {
                    PlayVoice(e.VoiceType, e.UnitType, e.UnitIndex, e.VoiceIndex);
                }).
                Registe<E.StopVoice>(e =>
                {
                    StopVoice(e.VoiceType);
                });
            _gameObjectEvents.EndRegiste();

            // Sent only after all handlers are registered.
            Api.Process.SendSignal<SoundManager>();

            yield return null;
        }

        private void Update()
        {
            // Each check runs only while its flag is set; FadeSound clears _isFade itself and
            // CheckVoice clears _checkVoice.
            if (_isFade)
            {
                FadeSound();
            }

            if (_checkVoice)
            {
                CheckVoice();
            }
        }

        private float GetSFXVolume(SFXType sType)
        {
            // Scales the SFX slider by clip type: with _sfxVolume 0.8, HitEnemy gets 0.8 × 0.22 =
            // 0.176 and an unlisted type gets 0.8 × 0.33 = 0.264.
            float volume = 0.0f;

            switch (sType)
            {
                case SFXType.HitEnemy:
                case SFXType.StageDoorMove:
                    volume = _sfxVolume * 0.22f;
                    break;
                case SFXType.EnemyDead:
                case SFXType.BossDead:
                case SFXType.RulletIn:
                case SFXType.StageDoorClose:
                    volume = _sfxVolume * 0.66f;
                    break;
                case SFXType.HitEnemyCritical:
                case SFXType.Failed:
                    volume = _sfxVolume * 0.46f;
                    break;
                default:
                    volume = _sfxVolume * 0.33f;
                    break;
            }

            return volume;
        }

        private float GetShootingStarVolume()
        {
            // At full star slider the ShootingStar source plays at 0.66.
            float volume = _starVolume * 0.66f;
            return volume;
        }

        private float GetMaxBGMVolume()
        {
            // BGM tops out at 15% of the slider, for example 0.15 at slider 1 and 0.075 at slider
            // 0.5.
            float volume = 0.15f * _bgmVolume;
            return volume;
        }

        /// <summary>
        /// BGM 재생 시 속도 제어
        /// </summary>
        /// <returns></returns>
        private float GetBGMFadeSpeed()
        {
            // A rate per second that scales with the slider, like the cap, so fade time stays
            // constant: at slider 1 the rate is 0.35 and the cap 0.15, so each half of a fade
            // takes about 0.43 s; at slider 0.5 both values halve and the time is the same.
            float volume = 0.35f * _bgmVolume;
            return volume;
        }

        /// <summary>
        /// Works in two phases that never overlap: while the outgoing track has volume above zero,
        /// only it is lowered; once it reaches zero, or there is none, the incoming track rises to
        /// the cap; when neither needs work, the fade ends. A step of rate × deltaTime can
        /// overshoot below zero, which still ends the first phase.
        /// </summary>
        private void FadeSound()
        {
            _beforeb = !(_beforeBGM == BGMType.None);
            if (_beforeb)
            {
                _beforeb = _bgms[(int)_beforeBGM].volume > 0.0f;
            }
            _afterb = !(_afterBGM == BGMType.None);
            if (_afterb)
            {
                _afterb = _bgms[(int)_afterBGM].volume < GetMaxBGMVolume();
            }

            if (_beforeb)
            {
                _bgms[(int)_beforeBGM].volume -= GetBGMFadeSpeed() * Time.deltaTime;
            }
            else if (_afterb)
            {
                // The incoming track restarts from its beginning only when its volume is exactly
                // zero, the state Start and ChangePlay leave it in; a track resumed mid-rise keeps
                // its position.
                if (_bgms[(int)_afterBGM].volume == 0.0f)
                {
                    _bgms[(int)_afterBGM].Stop();
                    _bgms[(int)_afterBGM].Play();
                }

                _bgms[(int)_afterBGM].volume += GetBGMFadeSpeed() * Time.deltaTime;

                // The clamp stops the last frame's step from going past the cap.
                if (_bgms[(int)_afterBGM].volume > GetMaxBGMVolume())
                {
                    _bgms[(int)_afterBGM].volume = GetMaxBGMVolume();
                }
            }
            else
            {
                _isFade = false;
            }
        }

        /// <summary>
        /// Voice 출력 중 2초 내로 말풍선에 무슨 말을 변경할 지 출력
        /// </summary>
        private void CheckVoice()
        {
            // While a voice plays, this keeps waiting as long as the costume clip is playing;
            // without a voice, it waits until _checkTime passes two seconds. It then posts a
            // BalloonMessage with no arguments and clears _checkVoice, so Update stops calling it.
            if (_voiceSrc == null) return;

            _checkHandle = false;

            if (_haveVoice)
            {
                if (_voiceSrc.isPlaying && _voiceType == VoiceType.Costume)
                {
                    _checkHandle = true;
                }
            }
            else
            {
                if (_checkTime < MaxCheckTime)
                {
                    _checkTime += Time.deltaTime;
                    _checkHandle = true;
                }
            }

            if (!_checkHandle)
            {
                // Voice 출력 후 비교 및 출력
                Api.Events.AddEvent(E.BalloonMessage.GetFromPool());
                _checkVoice = false;
            }
        }

        /// <summary>
        /// Sound Object 생성 및 초기화
        /// </summary>
        /// <param name="sounds">Library에서 Sound을 읽은 상태</param>
        /// <param name="nameFormat">이름 설정 포맷</param>
        /// <param name="sType">Sound 타입</param>
        /// <param name="value">SoundType 중 선택한 값</param>
        private void AddSound(Object[] sounds, string nameFormat, SoundType sType, int value)
        {
            System.Type enumType = null;

            // Any sType other than BGM is searched with SFXType names, but only BGM and SFX
            // sources are added to a list.
            switch (sType)
            {
                case SoundType.BGM:
                    enumType = typeof(BGMType);
                    break;
                case SoundType.SFX:
                    enumType = typeof(SFXType);
                    break;
                default:
                    enumType = typeof(SFXType);
                    break;
            }

            // Get AudioClip Name
            string soundName = Utl.Common.StringFormat(nameFormat, System.Enum.GetName(enumType, value));

            int length = sounds.Length;
            for (int i = 0; i < length; ++i)
            {
                // The loaded object whose name is the built name wins; with no match
                // nothing is added, and every later entry of that list shifts off its enum index.
                if (sounds[i].name == soundName)
                {
                    // Each clip gets its own GameObject kept across scene loads, so the sources
                    // survive scene changes.
                    GameObject sound = new GameObject(soundName);
                    sound.AddComponent<AudioSource>();
                    DontDestroyOnLoad(sound);
                    AudioSource source = sound.GetComponent<AudioSource>();

                    source.clip = (AudioClip)sounds[i];

                    switch (sType)
                    {
                        case SoundType.BGM:
                            _bgms.Add(source);
                            break;
                        case SoundType.SFX:
                            _sfxs.Add(source);
                            break;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Voice Object 생성 및 초기화
        /// </summary>
        private void CreateVoiceObject()
        {
            // Like the BGM and SFX sources, the voice object is kept across scene loads and starts
            // with the current voice mute and slider values.
            GameObject voice = new GameObject("Voices");
            voice.AddComponent<AudioSource>();
            DontDestroyOnLoad(voice);
            _voiceSrc = voice.GetComponent<AudioSource>();

            _voiceSrc.playOnAwake = false;
            _voiceSrc.mute = _voiceMute;
            _voiceSrc.volume = _voiceVolume;
            _voiceSrc.spatialBlend = 0.0f;
            _voiceSrc.loop = false;
        }

        /// <summary>
        /// 출력형 Voice 출력.
        /// 출력 방식은 생성된 Voice Object를 사용.
        /// </summary>
        /// <param name="vType">대사 타입(일반,업그레이드 등)</param>
        /// <param name="unitIndex">출력할 고유 코드 참조용</param>
        /// <param name="voiceIndex">코스튬 번호</param>
        /// <returns></returns>
        private void PlayVoice(VoiceType vType, T.Unit.Type unitType, int unitIndex, int voiceIndex)
        {
            // A voice request that arrives while another voice is playing is dropped, not queued.
            if (_voiceSrc == null) return;
            if (_voiceSrc.isPlaying) return;

            _voiceType = VoiceType.None;
            // Unloads the previous clip before the next one is looked up.
            Resources.UnloadAsset(_voiceClip);

            int nameCode = 0;

            // unitIndex, vType, costumeIndex, voiceIndex
            nameCode += unitIndex * 100000;
            nameCode += (int)vType * 1000;

            switch (vType)
            {
                case VoiceType.Start:
                    System.DateTime now = System.DateTime.Now;
                    var rand = 0;

                    // 밤 8시 ~ 새벽 4시 (5번 대사)
                    if (now.Hour >= 20 || now.Hour <= 4)
                        rand = 5;
                    else
                        rand = Random.Range(1, 5);

                    nameCode += rand;
                    break;
                case VoiceType.Costume:

                    // Costume lines are skipped while a balloon check is pending, and play only
                    // when G.IsLobbyOpen is true and the unit is 가디언 or 마스터.
                    if (_checkVoice) return;

                    if (!G.IsLobbyOpen) return; // 로비에서 나올 때 이벤트 대사 재생할 수 있음

                    if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                    {
                        if (unitType != T.Unit.Type.가디언 &&
                            unitType != T.Unit.Type.마스터)
                            return;
                    }
                    else
                    {
                        if (unitType != T.Unit.Type.가디언 &&
                           unitType != T.Unit.Type.마스터)
                            return;
                    }

                    // Rerolls until the value differs from the previous costume line, so the same
                    // random line never plays twice in a row.
                    int randomValue;
                    do
                    {
                        randomValue = Random.Range(CostumeVoiceRandMax / 6, CostumeVoiceRandMax);
                    } while (_voiceIndex == randomValue);

                    // 순정에서는 보이스가 인덱스1까지만 있어서, 나머지 인덱스는 0번 인덱스로 강제 서정해서, 인덱스1일 때 재생함.
                    if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                    {
                        // For the publisher tested here, 가디언 keeps costume indexes 0 and 1 and
                        // every other unit uses 0; for any other publisher the index is always 0.
                        if (unitType == T.Unit.Type.가디언)
                        {
                            if (voiceIndex > 1)
                                voiceIndex = 0;
                        }
                        else
                        {
                            if (voiceIndex > 0)
                                voiceIndex = 0;
                        }
                    }
                    else
                    {
                        voiceIndex = 0;
                    }

                    // The costume index fills the tens digit and the random line the ones digit.
                    nameCode += voiceIndex * 10;
                    // 랜덤 1~5
                    nameCode += randomValue;
                    // 직전번 유지
                    _voiceIndex = randomValue;
                    break;
                case VoiceType.Profile:
                    nameCode += 1;
                    break;
                case VoiceType.StageAndRaid:
                case VoiceType.SkillStone:

                    if (G.IsLobbyOpen) return; // 로비에서 나올 때 출력되는 버그가 있다.
                    if (G.StoryView) return; // 스토리 중일 때는 배틀 관련 대사 출력되지 않도록

                    // Stage, raid and skill stone lines add the caller's voiceIndex directly.
                    nameCode += voiceIndex;
                    break;
                case VoiceType.ValradexSkill:
                case VoiceType.Emotion:

                    if (G.IsLobbyOpen) return; // 로비에서 나올 때 출력되는 버그가 있다.

                    nameCode += voiceIndex;
                    break;
                default: // 그 외는 현재 없음
                    return;
            }


            string name = string.Empty;
            string unitName = string.Empty;
            // 가디언 maps to the guardian prefix, 스토리 to story, and every other type to master.
            switch (unitType)
            {
                case T.Unit.Type.가디언:
                    unitName = "guardian";
                    break;
                case T.Unit.Type.스토리:
                    unitName = "story";
                    break;
                default:
                    unitName = "master";
                    break;
            }
            // D7 pads with zeros to seven digits, so 302014 becomes master_0302014 for a 마스터 unit.
            name = string.Format("{0}_{1:D7}", unitName, nameCode);

            // A name with no entry yields VV.K.Voice.E.None; a costume request then still posts a
            // balloon, marked as having no voice.
            TORTEVIO.K.Voice.E voice = TORTEVIO.K.Voice.GetByName(name);

            if (voice == TORTEVIO.K.Voice.E.None)
            {
                _haveVoice = false;

                if (vType == VoiceType.Costume)
                    MakeMessageBalloonEvent(unitType, unitIndex, voiceIndex, false);
                return;
            }

            AudioClip clip = TORTEVIO.R.Voice.Get(voice);

            bool isSharkClip = false;

            // isSharkClip is true only for the publisher tested here and a non-null clip; in every
            // other case the method returns below without playing anything.
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                isSharkClip = clip != null;


            if (isSharkClip == false)
            {
                _haveVoice = false;

                if (vType == VoiceType.Costume)
                    MakeMessageBalloonEvent(unitType, unitIndex, voiceIndex, false);
                return;
            }

            // The clip and its type are stored only when playback actually starts.
            _voiceClip = clip;
            _voiceType = vType;

            _voiceSrc.clip = _voiceClip;
            _voiceSrc.Play();

            if (vType == VoiceType.Costume)
                MakeMessageBalloonEvent(unitType, unitIndex, voiceIndex, true);
        }

        private void StopVoice(VoiceType vType)
        {
            if (_voiceSrc == null) return;

            // A stop request for a different type than the one playing is ignored.
            if (_voiceType != vType) return;

            if (_voiceSrc.isPlaying)
            {
                _voiceSrc.Stop();
                _voiceType = VoiceType.None;
                _voiceIndex = -1;
                Resources.UnloadAsset(_voiceClip);
            }

            // A pending costume balloon is closed with an empty BalloonMessage even when no clip
            // was playing.
            if (vType == VoiceType.Costume && _checkVoice)
            {
                // 대사를 출력하는 도중에 대사를 끝내기 전에 캐릭터를 변경하면 말풍선에 안 넣는 문제 해결 로직 추가
                Api.Events.AddEvent(E.BalloonMessage.GetFromPool());
                _checkVoice = false;
            }
        }

        private void MakeMessageBalloonEvent(T.Unit.Type unitType, int unitIndex, int costumeIndex, bool haveVoice)
        {
            // Only 가디언 and 마스터 get balloons; the event carries the chosen random line through
            // _voiceIndex.
            if (unitType != T.Unit.Type.가디언 &&
                unitType != T.Unit.Type.마스터)
                return;

            _haveVoice = haveVoice;
            Api.Events.AddEvent(E.BalloonMessage.GetFromPool(unitType, unitIndex, costumeIndex, _voiceIndex, _haveVoice));

            // A voiceless balloon starts CheckVoice's two-second timer from zero; a voiced one
            // waits on the clip instead.
            if (!_haveVoice) _checkTime = 0.0f;
            _checkVoice = true;
        }

        public void Pause()
        {
            // Records the last playing track in tempPause; while it is set, ChangePlay and PlaySFX
            // do nothing, and if no track is playing tempPause stays -1.
            var cnt = _bgms.Count;
            for (int i = 0; i < cnt; ++i)
            {
                if (_bgms[i].isPlaying)
                {
                    tempPause = i;
                    _bgms[i].Pause();
                }
            }
        }

        public void PauseToPlay()
        {
            // Calls Play on the remembered track unless it is already playing, then clears
            // tempPause so music and sound effects can change again.
            if (tempPause >= 0 && !_bgms[tempPause].isPlaying)
            {
                _bgms[tempPause].Play();
            }

            tempPause = -1;
        }

        /// <summary>
        /// BGM 변경 시 페이드 등 처리를 통해 부드럽게 변경
        /// </summary>
        /// <param name="type">BGM 타입</param>
        public void ChangePlay(BGMType type)
        {
            // While a pause is held, the request is dropped, not queued for PauseToPlay.
            if (tempPause != -1) return;

            // A repeated request for the current target changes nothing; a different one moves the
            // current target into _beforeBGM and starts a fade.
            if (_isStoryPlaying)
            {
                if (type != BGMType.None)
                    _beforeBGM = type;
            }
            else
            {
                if (_afterBGM != type)
                {
                    _beforeBGM = _afterBGM;
                    _afterBGM = type;

                    _isFade = true;
                }
            }

            // Only the outgoing and incoming tracks keep playing; all others are zeroed and
            // stopped at once, so a third change during a fade (A to B, then B to C) cuts A
            // immediately.
            int length = _bgms.Count;
            for (int i = 0; i < length; ++i)
            {
                if (i == (int)_beforeBGM ||
                    i == (int)_afterBGM)
                {
                    // The incoming track starts here at volume zero and stays silent until
                    // FadeSound raises it.
                    if (!_bgms[i].isPlaying)
                    {
                        _bgms[i].Play();
                    }
                }
                else
                {
                    if (_bgms[i].isPlaying)
                    {
                        _bgms[i].volume = 0.0f;
                        _bgms[i].Stop();
                    }
                }
            }
        }
        /// <summary>
        /// SFX 출력
        /// </summary>
        /// <param name="type">SFX 타입</param>
        private void PlaySFX(SFXType type)
        {
            if (tempPause != -1) return;

            int index = (int)type;

            // A clip that is already playing is restarted, so rapid repeats cut the previous play
            // short instead of overlapping.
            if (_sfxs[index].isPlaying)
            {
                _sfxs[index].Stop();
            }

            _sfxs[index].Play();
        }

        //
        // Static
        //

        /// <summary>
        /// BGM 볼륨 참조
        /// </summary>
        /// <returns></returns>
        public static float BGMVolume()
        {
            // Returns the stored slider value, not the scaled source volume, and 0 when Instance
            // is null.
            if (Instance == null) return 0.0f;

            return Instance._bgmVolume;
        }

        /// <summary>
        /// SFX 볼륨 참조
        /// </summary>
        /// <returns></returns>
        public static float SFXVolume()
        {
            if (Instance == null) return 0.0f;

            return Instance._sfxVolume;
        }

        public static float StarVolume()
        {
            // The star and voice getters follow the same pattern as the BGM and SFX ones.
            if (Instance == null) return 0.0f;

            return Instance._starVolume;
        }

        public static float VoiceVolume()
        {
            if (Instance == null) return 0.0f;

            return Instance._voiceVolume;
        }
    }
}
