/*
 * Builds one AudioSource per music and effect clip found in the Resources "Sounds" folder, then
 * turns game events into music changes and effects. Start fills the music and effect lists, sets
 * their defaults, registers the event handlers and only then sends the ready signal. Handlers pick
 * music through ChangePlay, which records the outgoing and incoming tracks and raises the fade
 * flag. Update then calls FadeSound each frame until the old track is silent and the new one
 * reaches 0.33. Effects go through PlaySFX, and the mute flags kept by the option handler are read
 * through BGMMute and SFXMute.
 */
namespace S
{
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using UnityEngine.SceneManagement;

using UI;

using T;
using T.Map;
using Api;

/// <summary>
/// サウンドマネージャー
/// </summary>
public class SoundManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake; the Instance getter asserts that it has been set before returning it.
    /// </summary>
    private static SoundManager gInstance = null;

    /// <summary>
    /// Music sources indexed by BGMType value. ChangePlay and FadeSound use (int)BGMType as the
    /// list index, so the list order must match the enum for the right clip to play.
    /// </summary>
    private List<AudioSource> _bgms;
    /// <summary>
    /// Effect sources indexed by SFXType value in the same way; PlaySFX and the default-volume
    /// switch in Start both rely on that match.
    /// </summary>
    private List<AudioSource> _sfxs;
    /// <summary>
    /// Stays false until the update scene starts with startup complete; until then a relic gain
    /// plays no roulette sound.
    /// </summary>
    private bool _isReadyToPlay;
    /// <summary>
    /// Gates the area and boss music handlers. Stage handlers clear it while a stage is being
    /// remade, and door-open or field start set it again.
    /// </summary>
    private bool _playBGM;
    private bool _bgmMute;
    private bool _sfxMute;
    /// <summary>
    /// While true, ChangePlay only remembers the requested track in _beforeBGM, so the story
    /// handler can switch back to it when the story ends.
    /// </summary>
    private bool _isStoryPlaying;

    private bool _isFade;
    /// <summary>
    /// Per-frame scratch results of FadeSound: whether the outgoing track is still audible and
    /// whether the incoming one is below its 0.33 target.
    /// </summary>
    private bool _beforeb;
    private bool _afterb;
    /// <summary>
    /// The track being faded out and the track being faded in or already playing. None on either
    /// side means there is nothing to fade on that side.
    /// </summary>
    private BGMType _beforeBGM;
    private BGMType _afterBGM;

    private GameObjectEvents _gameObjectEvents;

    public static SoundManager Instance
    {
        get
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
            return gInstance;
        }
    }

    /// <summary>
    /// Awake registers the singleton before any Start in the scene runs. It also resets every flag
    /// and both track slots, so no fade is pending.
    /// </summary>
    void Awake()
    {
        Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
        gInstance = this;

        _isReadyToPlay = false;
        _playBGM = false;
        _isFade = false;
        _isStoryPlaying = false;
        _bgmMute = false;
        _sfxMute = false;

        _beforeBGM = BGMType.None;
        _afterBGM = BGMType.None;
    }

    /// <summary>
    /// Runs as a coroutine. The sound lists are built and the handlers registered within the first
    /// frame, the ready signal is sent, and the coroutine ends after one yield.
    /// </summary>
    IEnumerator Start()
    {
        _bgms = new List<AudioSource>();
        _sfxs = new List<AudioSource>();

        // リソースフォルダからすべてのサウンドデータを読み込む
        Object[] sounds = Resources.LoadAll("Sounds");

        // BGMを設定
        int end = 5;
        // Tries five music names. For example, value 0 becomes "bgm_" plus the BGMType name for 0.
        // A name with no matching clip adds nothing.
        for (int i = 0; i < end; i++)
        {
            AddSound(sounds, "bgm_{0}", SoundType.BGM, i);
        }

        // SFXを設定
        end = 20;
        // Tries twenty effect names the same way, using the SFXType names.
        for (int j = 0; j < end; j++)
        {
            AddSound(sounds, "sfx_{0}", SoundType.SFX, j);
        }

        // BGMデフォルト設定
        int length = _bgms.Count;
        for (int i = 0; i < length; i++)
        {
            _bgms[i].playOnAwake = false;
            _bgms[i].mute = _bgmMute;
            // Music starts silent and looping. FadeSound raises the incoming track from 0 to 0.33
            // after ChangePlay selects it.
            _bgms[i].volume = 0f;
            _bgms[i].spatialBlend = 0f;
            _bgms[i].loop = true;
        }

        // SFXデフォルト設定
        length = _sfxs.Count;
        for (int i = 0; i < length; i++)
        {
            _sfxs[i].playOnAwake = false;
            _sfxs[i].mute = _sfxMute;
            // The list index is cast back to SFXType, so each effect gets its intended volume only
            // while no earlier effect clip was missing.
            switch ((SFXType)i)
            {
                case SFXType.HitEnemy:
                case SFXType.StageDoorMove:
                    _sfxs[i].volume = 0.33f;    // ヒットSEは音が小さいので
                    break;

                case SFXType.EnemyDead:
                case SFXType.BossDead:
                case SFXType.RulletIn:
                case SFXType.StageDoorClose:
                case SFXType.ShootingStar:
                    _sfxs[i].volume = 1.0f;
                    break;

                case SFXType.HitEnemyCritical:
                    _sfxs[i].volume = 0.7f;
                    break;

                default:
                    _sfxs[i].volume = 0.5f;
                    break;
            }
            // A spatialBlend of 0 makes each source fully 2D, so the listener's position does not
            // change its loudness.
            _sfxs[i].spatialBlend = 0f;
            _sfxs[i].loop = false;
        }

        // Handlers are chained onto one GameObjectEvents built for this component, and EndRegiste
        // runs after the last one is added. The sources already exist here, so every handler can
        // index the lists.
        _gameObjectEvents = new GameObjectEvents(this)
            /*
             *アプリデータクラスのBGMとSEのisOnのBoolを監視し変更された時に
             *サウンドマネージャーのミュートのON,OFFを変更する
             */
            .Registe<E.SetOption>((e) =>
            {
                if (e.Type == Option.OptionType.BGM)
                {
                    // The option reports whether the sound is enabled, so mute is its inverse. The
                    // flag is kept so BGMMute can report it.
                    _bgmMute = !e.Enabled;
                    int len = _bgms.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _bgms[i].mute = _bgmMute;
                    }
                }
                else if (e.Type == Option.OptionType.SE)
                {
                    _sfxMute = !e.Enabled;
                    int len = _sfxs.Count;
                    for (int i = 0; i < len; i++)
                    {
                        _sfxs[i].mute = _sfxMute;
                    }
                }
            })
            .Registe<E.LogoOff>((e) =>
            {
                ChangePlay(BGMType.Lobby);
            })
            .Registe<E.UpdateSceneStart>((e) =>
            {
                // Field music starts only on an update-type scene start once the startup step is
                // the final one. This also sets the gates for area music and relic effects.
                if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
                {
                    ChangePlay(BGMType.Field);
                    _playBGM = true;
                    _isReadyToPlay = true;
                }
            })
            .Registe<E.UpdateAreaStatus>((e) =>
            {
                if (_playBGM)
                {
                    // Raid mode comes first. Raid mode and an awakened boss both use ABoss, any
                    // other boss region uses Boss, and any other area falls back to Field.
                    if (Api.Query.Raid.IsRaidMode)
                    {
                        ChangePlay(BGMType.ABoss);
                    }
                    else if (Api.Query.Stage.IsBossRegion())
                    {
                        if (Api.Query.Stage.AwakenBoss)
                        {
                            ChangePlay(BGMType.ABoss);
                        }
                        else
                        {
                            ChangePlay(BGMType.Boss);
                        }
                    }
                    else
                    {
                        ChangePlay(BGMType.Field);
                    }
                }
            })
            .Registe<E.PlayBossThema>((e) =>
            {
                // Makes the same choice as the area handler but has no Field fallback, so outside
                // a raid or boss region the current track keeps playing.
                if (_playBGM)
                {
                    if (Api.Query.Raid.IsRaidMode)
                    {
                        ChangePlay(BGMType.ABoss);
                    }
                    else if (Api.Query.Stage.IsBossRegion())
                    {
                        if (Api.Query.Stage.AwakenBoss)
                        {
                            ChangePlay(BGMType.ABoss);
                        }
                        else
                        {
                            ChangePlay(BGMType.Boss);
                        }
                    }
                }
            })
            .Registe<E.PlayResult>((e) =>
            {
                // Push results play the clear sound; any other play type counts as a time-over.
                if (e.PlayType == E.PlayType.Push)
                {
                    PlaySFX(SFXType.StageClear);
                }
                else
                {
                    PlaySFX(SFXType.TimeOver);
                }
            })
            /*
             *ステージ情報の更新イベントを監視
             */
            .Registe<E.UpdateStageStatus>((e) =>
            {
                // Only these remake kinds touch the music; any other kind leaves it unchanged.
                if (e.RemakeStageKind == Stage.RemakeStageKind.Clear || e.RemakeStageKind == Stage.RemakeStageKind.ForceDevMove || e.RemakeStageKind == Stage.RemakeStageKind.Rebirth || e.RemakeStageKind == Stage.RemakeStageKind.AcceptRaid || e.RemakeStageKind == Stage.RemakeStageKind.EndRaid || e.RemakeStageKind == Stage.RemakeStageKind.GiveUpRaid || e.RemakeStageKind == Stage.RemakeStageKind.ClearRaid)
                {
                    if (e.RemakeStageKind == Stage.RemakeStageKind.Clear)
                    {
                        if (e.IsFinish)
                        {
                            // After a finished clear, field music resumes unless the stage left
                            // was a multiple of 10. BeforeStage 23 gives 23 % 10 = 3 and resumes
                            // Field, while 30 gives 0 and leaves the music as it is.
                            if (e.BeforeStage % 10 != 0)
                            {
                                _playBGM = true;
                                ChangePlay(BGMType.Field);
                            }
                        }
                        else
                        {
                            // An unfinished clear silences the music and blocks area updates until
                            // _playBGM is set again.
                            _playBGM = false;
                            ChangePlay(BGMType.None);
                        }
                    }
                    else
                    {
                        // Other kinds silence the music only while the remake is unfinished; once
                        // finished, they leave the music to later events.
                        if (e.IsFinish == false)
                        {
                            _playBGM = false;
                            ChangePlay(BGMType.None);
                        }
                    }
                }
            })
            .Registe<E.EnemyDamagedEvent>((e) =>
            {
                // Only the response to a tap plays a hit sound, using the louder critical sound
                // when IsCritical is set. Other damage kinds and event types stay silent.
                if (e.EventType == E.EnemyDamagedEvent.Type.Response && e.EnemyDamageKind == E.EnemyDamageKind.Tap)
                {
                    if (e.IsCritical)
                    {
                        PlaySFX(SFXType.HitEnemyCritical);
                    }
                    else
                    {
                        PlaySFX(SFXType.HitEnemy);
                    }
                }
            })
            /*
             *ボタンクリックイベントを監視
             */
            .Registe<E.ButtonClick>((e) =>
            {
                // Click types without a case play nothing.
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
            })
            //特殊なポップアップが出るときのSEを監視
            .Registe<E.PopupUIRequest>((e) =>
            {
                // These are two separate checks, so each result window type plays its own sound.
                if (e.Type == E.WindowType.RaidResultWindow)
                {
                    PlaySFX(SFXType.RaidResult);
                }
                if (e.Type == E.WindowType.MiniGameResultWindow)
                {
                    PlaySFX(SFXType.MiniGameResult);
                }
            })
            //ステージ演出のSE
            .Registe<E.ProduceAnimState>((e) =>
            {
                switch (e.State)
                {
                    case E.ProduceAnimState.Type.DoorOpen:
                        // Door open re-enables area music. In raid mode, the current track is
                        // kept.
                        _playBGM = true;
                        if (!Api.Query.Raid.IsRaidMode)
                        {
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
            })
            .Registe<E.UpdateStoryStatus>((e) =>
            {
                // Story start calls ChangePlay before raising the flag, so the story track really
                // swaps in. Story end clears the flag first, then resumes _beforeBGM, which
                // ChangePlay kept updating. Example: Field plays, the story starts (before Field,
                // after Story), an area update asks for Boss (before becomes Boss), and at story
                // end Boss fades in after Story fades out.
                if (e.IsPlaying)
                {
                    ChangePlay(BGMType.Story);
                    _isStoryPlaying = e.IsPlaying;
                }
                else
                {
                    _isStoryPlaying = e.IsPlaying;
                    ChangePlay(_beforeBGM);
                }
            })
            //モンスター死亡時のSE
            .Registe<E.EnemyDead>((e) =>
            {
                switch (e.DeadEnemyKind)
                {
                    case Enemy.EnemyType.AGBoss:
                    case Enemy.EnemyType.GBoss:
                    case Enemy.EnemyType.SeasonChampion:
                        PlaySFX(SFXType.BossDead);
                        break;

                    default:
                        PlaySFX(SFXType.EnemyDead);
                        break;
                }
            })
            .Registe<E.UpdateCash>((e) =>
            {
                // The roulette sound plays for a relic gain only once _isReadyToPlay is set.
                if (e.Category == T.Cash.Category.Relic && e.Type == T.Cash.Type.Relic_Add && _isReadyToPlay)
                {
                    PlaySFX(SFXType.Rullet);
                }
            })
            .Registe<E.PlayCutIn>((e) =>
            {
                PlaySFX(SFXType.CutIn);
            })
            .Registe<E.PlayWarning>((e) =>
            {
                // The music is silenced first, so the warning effect plays alone.
                ChangePlay(BGMType.None);
                PlaySFX(SFXType.Warning);
            })
            ;
        _gameObjectEvents.EndRegiste();

        // The signal goes out only after the lists and handlers exist, so code waiting on it can
        // use them.
        Process.SendSignal<SoundManager>();
        yield return null;
    }

    // Update is called once per frame
    void Update()
    {
        // Fading advances only while _isFade is set; ChangePlay raises it and FadeSound clears it.
        if (_isFade)
        {
            FadeSound();
        }
    }

    #region 音再生関連
    //曲の切り替えのがスムーズになるようにする処理
    private void FadeSound()
    {
        // Each frame checks whether the outgoing track is still audible and whether the incoming
        // one is below 0.33. None on a side counts as done.
        _beforeb = _beforeBGM != BGMType.None ? _bgms[(int)_beforeBGM].volume > 0f : false;
        _afterb = _afterBGM != BGMType.None ? _bgms[(int)_afterBGM].volume < 0.33f : false;

        if (_beforeb)
        {
            // Fades out first, at 0.75 per second. From 0.33 that takes 0.33 / 0.75 = 0.44 s,
            // about 27 frames at 60 fps, and only then does the new track start rising.
            _bgms[(int)_beforeBGM].volume -= 0.75f * Time.deltaTime;
        }
        else if (_afterb)
        {
            // Volume is exactly 0 only before the first fade-in step, so the incoming track
            // restarts from its beginning once.
            if (_bgms[(int)_afterBGM].volume == 0f)
            {
                _bgms[(int)_afterBGM].Stop();
                _bgms[(int)_afterBGM].Play();
            }

            _bgms[(int)_afterBGM].volume += 0.75f * Time.deltaTime;

            // Clamps to the 0.33 music level; the next frame finds _afterb false and ends the
            // fade.
            if (_bgms[(int)_afterBGM].volume > 0.33f)
            {
                _bgms[(int)_afterBGM].volume = 0.33f;
            }
        }
        else
        {
            _isFade = false;
        }
    }

    #endregion

    #region サウンド設定

    //音データ定義
    private void AddSound(Object[] sounds, string nameFormat, SoundType sType, int value)
    {
        // Selects the enum whose value names form the clip name. Any other SoundType reads SFX
        // names, but its source is added to neither list.
        System.Type type = null;
        switch (sType)
        {
            case SoundType.BGM:
                type = typeof(BGMType);
                break;

            case SoundType.SFX:
                type = typeof(SFXType);
                break;

            default:
                type = typeof(SFXType);
                break;
        }

        // Clips match by their whole name, so "sfx_A" never takes the clip named "sfx_AB".
        // The first match in load order wins.
        string name = string.Format(nameFormat, System.Enum.GetName(type, value));

        int len = sounds.Length;
        for (int i = 0; i < len; i++)
        {
            if (sounds[i].name == name)
            {
                //以外と大事
                GameObject obj = new GameObject(name);
                obj.AddComponent<AudioSource>();
                // The source object survives scene loads, so the lists stay valid across scenes.
                GameObject.DontDestroyOnLoad(obj);

                AudioSource src = obj.GetComponent<AudioSource>();

                src.clip = (AudioClip)sounds[i];

                switch (sType)
                {
                    case SoundType.BGM:
                        _bgms.Add(src);
                        break;

                    case SoundType.SFX:
                        _sfxs.Add(src);
                        break;

                    default:
                        break;
                }

                break;
            }
        }
    }

    #endregion

    #region 公開用サウンド再生イベント

    //BGMの切り替え
    private void ChangePlay(BGMType type)
    {
        // During a story, only a non-None request is recorded for later, and the fade state is
        // left alone.
        if (_isStoryPlaying)
        {
            if (type != BGMType.None)
            {
                _beforeBGM = type;
            }
        }
        else if (_afterBGM != type)
        {
            _beforeBGM = _afterBGM;
            _afterBGM = type;
            _isFade = true;
        }

        // Keeps the outgoing and incoming tracks playing, starting them if they are stopped. Every
        // other music source is silenced and stopped, so a later fade-in starts from zero.
        int len = _bgms.Count;
        for (int i = 0; i < len; i++)
        {
            if (i == (int)_beforeBGM || i == (int)_afterBGM)
            {
                if (_bgms[i].isPlaying == false)
                {
                    _bgms[i].Play();
                }
            }
            else if (_bgms[i].isPlaying)
            {
                _bgms[i].volume = 0f;
                _bgms[i].Stop();
            }
        }
    }

    //SEの再生
    private void PlaySFX(SFXType type)
    {
        // Each effect has one source, so a repeated trigger stops the running copy and plays it
        // again from the start instead of overlapping.
        int index = (int)type;

        if (_sfxs[index].isPlaying)
        {
            _sfxs[index].Stop();    //ループのやつがあったら困る
        }

        _sfxs[index].Play();
    }

    //フラグを返してくれる感じ

    public static bool BGMMute()
    {
        // Reports the option-driven mute flags through Instance.
        return Instance._bgmMute;
    }

    public static bool SFXMute()
    {
        return Instance._sfxMute;
    }

    #endregion
}
}
