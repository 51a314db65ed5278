/*
 * Draws the current enemy and animates its reactions to hits. ResetStage builds the boss and
 * monster id table for the current guardian, and ResetArea uses GetEnemyId to pick an enemy per
 * area, resets its HP and loads its sprites. It then turns on the bounce. Damage events swap the
 * main sprite for the hit sprite and start a squash. FixedUpdate runs EnemyTween and then HitImage
 * each step, which advance those timers and swap the sprites back. Raid, reprint and warning
 * events hide the enemy, and the raid and reprint flags make ResetArea ignore unrelated area
 * moves.
 */
using UnityEngine;
using System.Collections;
using Melvania.Game;
using T;
using System.Collections.Generic;
using static T.Unity;
using Global = T.Global;

public class Enemy : MonoBehaviour
{
    #region PublicFields

    public S.Map Parent;
    public T.Db.Map.Enemy Db;
    public long Hp;
    public long MaxEnemyHp;
    /// <summary>
    /// Overlay sprite shown while a hit flash is active; SetRenderer toggles it against the main
    /// renderer.
    /// </summary>
    public SpriteRenderer _hitImage;
    public Shader _s_Critical;
    public Shader _s_Normal;
    /// <summary>
    /// Set here to 1 or 1.5, but nothing in this class reads it; the flash length comes from
    /// _scaleDuration in HitImage.
    /// </summary>
    public float _hitViewTime;

    #endregion PublicFields

    #region PrivateFields

    bool _isCritical = false;
    bool _bounce;
    bool _scale;
    /// <summary>
    /// While set, ResetArea returns early unless the move is AcceptRaid or AcceptServantRaid.
    /// </summary>
    bool _isRaid;
    bool _isReprint;
    float _scaleSize;
    float _scaleTime;
    float _scaleDuration;
    /// <summary>
    /// Depth of the squash, derived as 1 - _scaleSize in SetConfigValues.
    /// </summary>
    float _scaleDelta;
    float _bounceTime;
    float _bounceDuration;
    float _bounceDelta;
    float _fadeSpeed;
    /// <summary>
    /// Rest position captured in Awake; bounce offsets are added to it, not to the current
    /// position, so they never accumulate.
    /// </summary>
    Vector2 _defaultPosition;
    Transform _shadow;
    float _time;
    SpriteRenderer _renderer;
    T.GameObjectEvents _gameObjectEvents;

    /// <summary>
    /// -1 means no enemy of that type was found for the current guardian; GetEnemyId can then
    /// return -1.
    /// </summary>
    int _mimicId = -1;
    int _awakenGuardianBossId = -1;
    int _guardianBossId = -1;
    int _middleBossId = -1;
    int _middleBossHighId = -1;
    /// <summary>
    /// Monster ids for the current guardian in shuffled order, indexed by area modulo its count.
    /// </summary>
    List<int> _monsterIds;

    /// <summary>
    /// Whether the middle boss speech event was raised for the current enemy.
    /// </summary>
    bool _showScript = false;
    double _showScriptD = 0;

    #endregion PrivateFields

    #region PrivateMethods

    /// <summary>
    /// Advances the bounce and squash timers and fades the sprites in; called every FixedUpdate
    /// before HitImage.
    /// </summary>
    void EnemyTween()
    {
        if (_bounce)
        {
            if (_bounceTime < _bounceDuration)
            {
                _bounceTime += Melvania.Timer.DeltaTime(Timer.Type.Default);

                if (TORTEVIO.UI.UIVVMgr.s_CanEnemyBouce)
                {
                    // 적군 바운스 트윈
                    transform.localPosition = _defaultPosition + (Vector2.up * F.Bounce(_bounceTime, _bounceDuration, _bounceDelta));

                    // 적군 바운스에 따른 그림자 크기 조절
                    _shadow.localScale = (Vector3.one * 0.9f) - (Vector3.one * F.Bounce(_bounceTime, _bounceDuration, 0.02f * 5f));
                }
            }
            else
            {
                // Wraps the bounce so it loops and keeps the overshoot, e.g. duration 0.5 and time
                // 0.52 restart at 0.02 instead of 0.
                float whatQuestion = _bounceTime - _bounceDuration;
                _bounceTime = whatQuestion;
            }

            // Death is only checked while bouncing, and ResetArea turns bouncing on, so a killed
            // enemy is hidden here on the next step.
            if (IsDead())
            {
                _renderer.enabled = false;
                _hitImage.enabled = false;
                _renderer.color = C.Ui.Alpha0;
                _hitImage.color = C.Ui.Alpha0;
                _shadow.gameObject.SetActive(false);
            }
        }

        if (_scale)
        {
            // Once the squash ends, localScale is left at its last computed value; the sine is
            // near zero there, so the scale is about 1.
            if (_scaleTime < _scaleDuration)
            {
                _scaleTime += Melvania.Timer.DeltaTime(Timer.Type.Default);

                // 적 크기 조절
                transform.localScale = Vector2.one + Vector2.one * Scale(_scaleTime, _scaleDuration, _scaleDelta);
            }

            else
            {
                _scale = false;
            }
        }

        // enemy fade in
        if (_renderer.color.a < 1)
        {
            var rdTemp = _renderer.color;
            rdTemp.a += Melvania.Timer.DeltaTime(Timer.Type.Default) * 5f;
            _renderer.color = rdTemp;
            _hitImage.color = rdTemp;
        }
    }

    /// <summary>
    /// Returns sin((1+t)π)·delta, which equals -sin(tπ)·delta, so the scale dips and returns.
    /// Example: _scaleSize 0.9 gives delta 0.1, and at t = 0.5 the scale is 1 - 0.1 = 0.9.
    /// </summary>
    float Scale(float time, float duration, float delta)
    {
        float t = time / duration;
        return Mathf.Sin((1 + t) * Mathf.PI) * delta;
    }

    /// <summary>
    /// Stops the bounce, shows the hit sprite and lowers its alpha by _fadeSpeed each frame. It
    /// stops as soon as the enemy is alive again, restoring the main sprite, full hit alpha and the
    /// shadow.
    /// </summary>
    IEnumerator FadeOut()
    {
        _bounce = false;
        _hitViewTime = 1;
        SetRenderer(false);

        while (_hitImage.color.a >= 0f)
        {
            yield return new WaitForEndOfFrame();

            // _hitImage fadeout
            Color c = _hitImage.material.color;
            c.a -= _fadeSpeed;

            _hitImage.color = c;

            if (!IsDead())
            {
                _renderer.enabled = true;
                _hitImage.color = C.Ui.Alpha1;
                _shadow.gameObject.SetActive(true);
                _shadow.localScale = Vector3.one;

                break;
            }
        }
    }

    /// <summary>
    /// Times a hit flash: the critical shader is dropped after 0.02, and after _scaleDuration the
    /// main sprite returns and the timer resets.
    /// </summary>
    void HitImage()
    {
        if (_hitImage.enabled)
        {
            if (_time < _scaleDuration)
            {
                _time += Melvania.Timer.DeltaTime(Timer.Type.Default);

                if (_time > 0.02f && _isCritical)
                {
                    SetCritical(false);
                }
            }

            else
            {
                SetRenderer(true);

                _time = 0f;
            }
        }
    }

    /// <summary>
    /// true shows the main sprite and false the hit sprite. For the boss types listed, the main
    /// sprite always stays on and the hit sprite is drawn over it.
    /// </summary>
    void SetRenderer(bool b)
    {
        if (Db == null)
        {
            _renderer.enabled = b;
            _hitImage.enabled = !b;
        }

        else
        {
            switch (Db.eType)
            {
                case T.Map.Enemy.EnemyType.GBoss:
                case T.Map.Enemy.EnemyType.AGBoss:
                case T.Map.Enemy.EnemyType.SeasonChampion:
                case T.Map.Enemy.EnemyType.Death:
                case T.Map.Enemy.EnemyType.Senagel:

                    _renderer.enabled = true;
                    _hitImage.enabled = !b;
                    break;

                default:

                    _renderer.enabled = b;
                    _hitImage.enabled = !b;
                    break;
            }
        }
    }

    /// <summary>
    /// The listed boss types get the critical shader on both sprites because their main sprite
    /// stays visible during hits; other enemies get it on the hit sprite only.
    /// </summary>
    void SetCritical(bool b)
    {
        if (Db == null)
        {
            _renderer.material.shader = _s_Normal;
            _hitImage.material.shader = (!b) ? _s_Normal : _s_Critical;
        }

        else
        {
            switch (Db.eType)
            {
                case T.Map.Enemy.EnemyType.GBoss:
                case T.Map.Enemy.EnemyType.AGBoss:
                case T.Map.Enemy.EnemyType.SeasonChampion:
                case T.Map.Enemy.EnemyType.Death:
                case T.Map.Enemy.EnemyType.Senagel:

                    _renderer.material.shader = (!b) ? _s_Normal : _s_Critical;
                    _hitImage.material.shader = (!b) ? _s_Normal : _s_Critical;
                    break;

                default:

                    _renderer.material.shader = _s_Normal;
                    _hitImage.material.shader = (!b) ? _s_Normal : _s_Critical;
                    break;
            }
        }

        _isCritical = b;
    }

    #endregion PrivateMethods

    #region PublicMethods

    #region Unity Methods

    void Awake()
    {
        _renderer = GetComponent<SpriteRenderer>();
        _bounce = false;
        _isCritical = false;
        _isRaid = false;

        // Db is still null here, so this shows the main sprite and hides the hit sprite.
        SetRenderer(true);

        // Requires an object tagged Shadow in the scene; the shadow stays hidden until ResetArea
        // loads an enemy.
        _shadow = GameObject.FindGameObjectWithTag(Tags.Shadow.ToString()).transform;
        _shadow.gameObject.SetActive(false);

        _defaultPosition = transform.localPosition;

        SetConfigValues();
    }

    void Start()
    {
        // Handlers stay registered for the lifetime of this object and take effect only after
        // EndRegiste.
        _gameObjectEvents = new T.GameObjectEvents(this)
            .Registe<E.EnemyDamagedEvent>(e =>
            {
                // 적이 받은 데미지에 대한 외부 응답
                if (e.EventType == E.EnemyDamagedEvent.Type.Response)
                {
                    // Only tap and ServantRaid damage start a flash. Resetting _time and
                    // _scaleTime restarts both the hit timer and the squash, even in the middle of
                    // an earlier hit.
                    if (e.EnemyDamageKind == E.EnemyDamageKind.Tap ||
                        e.EnemyDamageKind == E.EnemyDamageKind.ServantRaid)
                    {
                        /// <see cref="Enemy.FixedUpdate"/>
                        SetRenderer(false);
                        _time = 0;
                        _hitViewTime = 1.5f;
                        _scale = true;
                        _scaleTime = 0;

                        if (e.IsCritical)
                        {
                            SetCritical(true);
                        }
                    }
                }
            })
            .Registe<E.PlayWarning>(e =>
            {
                _renderer.enabled = false;
                _hitImage.enabled = false;
                _renderer.color = C.Ui.Alpha0;
                _hitImage.color = C.Ui.Alpha0;
                _shadow.gameObject.SetActive(false);
            })
            .Registe<E.RaidAcceptRequest>(e =>
            {
                switch (e.Kind)
                {
                    case E.RaidAcceptRequest.RequestKind.AcceptRaid:
                    case E.RaidAcceptRequest.RequestKind.AcceptServantRaid:

                        _renderer.enabled = false;
                        _hitImage.enabled = false;
                        _renderer.color = C.Ui.Alpha0;
                        _hitImage.color = C.Ui.Alpha0;
                        _shadow.gameObject.SetActive(false);
                        // Set after the hide, so later ResetArea calls with ordinary moves return
                        // without redrawing the enemy.
                        _isRaid = true;

                        break;

                    default:

                        // Any other request kind clears the raid lock, which lets normal area
                        // moves through ResetArea again.
                        _isRaid = false;
                        break;
                }
            })
            .Registe<E.ReprintAcceptRequest>(e =>
            {
                switch (e.Kind)
                {
                    case E.ReprintAcceptRequest.RequestKind.AcceptReprint:

                        _renderer.enabled = false;
                        _hitImage.enabled = false;
                        _renderer.color = C.Ui.Alpha0;
                        _hitImage.color = C.Ui.Alpha0;
                        _shadow.gameObject.SetActive(false);
                        _isReprint = true;

                        break;

                    default:

                        // Any other request kind clears the reprint lock, so ResetArea handles
                        // normal moves again.
                        _isReprint = false;
                        break;
                }
            })
            .Registe<E.UpdateConfigs>(e =>
            {
                SetConfigValues();
            });

        _gameObjectEvents.EndRegiste();
    }

    void FixedUpdate()
    {
        EnemyTween();
        HitImage();
    }

    /// <summary>
    /// Reads tuning values from the global client data, and is called again on UpdateConfigs. If
    /// the data is absent, the previous values are kept, or zero on first run.
    /// </summary>
    void SetConfigValues()
    {
        var clientData = BsData.Get(IBsData.Kind.Global_Client) as Global.Client;

        if (clientData != null)
        {
            _scaleSize = clientData.EnemyScaleSize;
            _scaleDelta = 1 - _scaleSize;
            _scaleDuration = clientData.EnemyScaleDuration;
            _bounceDelta = clientData.EnemyBounceDelta;
            _bounceDuration = clientData.EnemyBounceDuration;
            // Converts a 0–255 value to a per-frame alpha step, e.g. 51 gives 0.2, so FadeOut
            // clears the sprite in about five frames.
            _fadeSpeed = clientData.EnemyFadeSpeed / 255f;
        }
    }

    #endregion Unity Methods

    public bool IsDead()
    {
        // Zero and negative overkill both count as dead.
        return Hp <= 0;
    }

    /// <summary>
    /// Rebuilds the id table for the guardian in ud. remakeStageKind is not used.
    /// </summary>
    public void ResetStage(T.Ud.Map ud, T.Map.Stage.RemakeStageKind remakeStageKind)
    {
        T.Db.Map.Enemies enemies = DataBase.Map.Enemies();

        _awakenGuardianBossId = -1;
        _guardianBossId = -1;
        _middleBossId = -1;
        _middleBossHighId = -1;
        _monsterIds = new List<int>(11);

        int currentGuardianBoss = (int)ud.GuardianBoss;

        int count = enemies.EnemyList.Count;
        for (int i = 0; i < count; i++)
        {
            var enemy = enemies.EnemyList[i];

            if (enemy.eType == T.Map.Enemy.EnemyType.Mimic)
            {
                // Mimic is taken without the guardian filter. It is not reset to -1 above, so a
                // value from an earlier call stays if none is found.
                _mimicId = enemy.GetId();
            }

            // 현재 맵 보스 및 몬스터 목록 세팅
            if (enemy.IsExistAttachGuardian((T.Guardian.GuardianType)currentGuardianBoss))
            {
                switch (enemy.eType)
                {
                    case T.Map.Enemy.EnemyType.AGBoss:
                        _awakenGuardianBossId = enemy.GetId();
                        break;

                    case T.Map.Enemy.EnemyType.GBoss:
                        _guardianBossId = enemy.GetId();
                        break;

                    case T.Map.Enemy.EnemyType.MBoss:
                        _middleBossId = enemy.GetId();
                        break;

                    case T.Map.Enemy.EnemyType.MBossHigh:
                        _middleBossHighId = enemy.GetId();
                        break;

                    case T.Map.Enemy.EnemyType.Monster:
                        _monsterIds.Add(enemy.GetId());
                        break;
                }
            }
        }

        // 몬스터 목록 셔플
        Utl.Common.Shuffle(_monsterIds);
    }

    /// <summary>
    /// Needs ResetStage first and a non-empty list. Example: 11 ids and area 25 pick index 3.
    /// </summary>
    private int GetMonsterIdAndMakeMonsterListIfNeed(int area)
    {
        int monsterArrayIndex = area % _monsterIds.Count;

        return _monsterIds[monsterArrayIndex];
    }

    public int GetEnemyId(T.Ud.Map ud, Stage stage, T.Map.Stage.MoveAreaKind kind)
    {
        int enemyId = -1;

        // The Mimic may replace a monster only outside boss regions, reprint stages, other content
        // and tutorial locks, and only on a NextArea move.
        bool wait =
            Api.Query.Stage.IsReprintStage == false &&
            stage.IsMimicArea(ud) == true &&
            stage.IsBossRegion(ud) == false &&
            UI.G.DoingOtherContents == false &&
            F.IsTutorialLock() == false;

        bool death =
            Api.Query.Stage.IsReprintStage == false &&
            Api.Cash.Map.사신_적용 == true &&
            stage.IsBossRegion(ud) == false;

        // The checks run in priority order: raid or warp, servant raid, the 사신_적용 enemy, Mimic,
        // reprint, boss region, and finally a normal monster.
        if (kind == T.Map.Stage.MoveAreaKind.AcceptRaid ||
            kind == T.Map.Stage.MoveAreaKind.Warp)
        {
            enemyId = Api.Id.ToId(T.Map.Enemy.EnemyType.SeasonChampion, 0);
        }
        else if (kind == T.Map.Stage.MoveAreaKind.AcceptServantRaid)
        {
            enemyId = Api.Id.ToId(T.Map.Enemy.EnemyType.ServantChampion, 0);
        }
        else if (death)
        {
            enemyId = Api.Id.ToId(T.Map.Enemy.EnemyType.Death, 1);

            if (UI.G.DoingOtherContents == false)
            {
                // Raises the Step_19_나자르 tutorial whenever this enemy is chosen outside other
                // content.
                Api.Events.AddEvent(E.ShowTutorial.GetFromPool(TORTEVIO.Tutorial.Tutorial.Step_19_나자르));
            }
        }
        else if (wait && kind == T.Map.Stage.MoveAreaKind.NextArea)
        {
            enemyId = _mimicId;
        }
        else if (kind == T.Map.Stage.MoveAreaKind.AcceptReprint || kind == T.Map.Stage.MoveAreaKind.NextAreaReprint)
        {
            if (Api.Query.Stage.IsReprintBossRegion())
            {
                enemyId = Api.Id.ToId(T.Map.Enemy.EnemyType.SeasonChampion, 0);
            }
            else
            {
                enemyId = GetMonsterIdAndMakeMonsterListIfNeed(Api.Query.Stage.ReprintArea);
            }
        }
        else if (stage.IsBossRegion(ud))
        {
            if (ud.CurrentStage == 3000)
            {
                // Senagel
                enemyId = Api.Id.ToId(T.Map.Enemy.EnemyType.Senagel, 0);
            }
            else
            {
                // The last digit of the stage picks the boss. Example: 130 gives 0 (guardian
                // boss), 125 gives 5 (the guardian boss id), 127 gives the high middle boss and
                // 123 the normal one.
                int nBossLevel = ud.CurrentStage % 10;
                bool isMiddleHigh = ((ud.CurrentStage % 10) > 5) ? true : false;

                if (nBossLevel == 0) // proper_boss
                {
                    // At rank Three or higher, the awakened boss is always used, whatever the
                    // stage flag says.
                    if (UserData.Instance.GuardiansValue.GetRank(ud.GuardianBoss) >= T.Guardian.Grade.Gold)
                    {
                        enemyId = _awakenGuardianBossId;
                    }
                    else
                    {
                        if (ud.IsAwakenGuardianBossStage == false)
                        {
                            // 일반 가디언 보스
                            enemyId = _guardianBossId;
                        }
                        else
                        {
                            // 강림 가디언 보스
                            enemyId = _awakenGuardianBossId;
                        }
                    }
                }
                else if (nBossLevel == 5) // mid_boss
                {
                    enemyId = _guardianBossId;
                }
                else
                {
                    if (isMiddleHigh)
                    {
                        enemyId = _middleBossHighId;
                    }
                    else
                    {
                        enemyId = _middleBossId;
                    }
                }
            }
        }
        else
        {
            enemyId = GetMonsterIdAndMakeMonsterListIfNeed(ud.CurrentArea);
        }

        return enemyId;
    }

    /// <summary>
    /// Coroutine, so callers must start it or yield on it. It returns before changing anything if a
    /// raid or reprint lock rejects this move kind.
    /// </summary>
    public IEnumerator ResetArea(T.Ud.Map ud, Stage stage, T.Map.Stage.MoveAreaKind kind)
    {
        if (_isRaid)
        {
            if (kind != T.Map.Stage.MoveAreaKind.AcceptRaid &&
                kind != T.Map.Stage.MoveAreaKind.AcceptServantRaid)
            {
                yield break;
            }
        }

        if (_isReprint)
        {
            if (kind != T.Map.Stage.MoveAreaKind.AcceptReprint &&
                kind != T.Map.Stage.MoveAreaKind.NextAreaReprint)
            {
                yield break;
            }
        }

        MaxEnemyHp = Api.Cash.Map.적_최대_HP;
        // HP is refilled before the enemy is chosen, so every area starts at the cached maximum.
        Hp = MaxEnemyHp;

        int enemyId = GetEnemyId(ud, stage, kind);
        Db = DataBase.Map.Enemy(enemyId);
        Api.Unit.Info unitInfo = Api.Unit.EnemyDbToUnitInfo(Db);

        switch (Db.eType)
        {
            case T.Map.Enemy.EnemyType.MBoss:
            case T.Map.Enemy.EnemyType.MBossHigh:

                _showScript = false;

                if (Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_적용 == 0)
                {
                    _showScript = true;
                }
                else
                {
                    // Example: MaxEnemyHp 1000 and the buff value 500 give 2, which meets the
                    // threshold and shows the speech. A buff value of 0 always shows it.
                    _showScriptD = MaxEnemyHp / Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_적용;

                    if (_showScriptD >= 2)
                    {
                        _showScript = true;
                    }
                }

                if (_showScript)
                {
                    Api.Events.AddEvent(E.MonsterScript.GetFromPool(false, (int)ud.GuardianBoss, Db.eType == T.Map.Enemy.EnemyType.MBossHigh));
                }

                break;
        }

        // Hidden before loading so the new sprite fades in through EnemyTween instead of popping
        // in.
        _renderer.color = C.Ui.Alpha0;
        _hitImage.color = C.Ui.Alpha0;

        yield return Utl.Resource.UnitLoadResource.Load(
               Utl.Resource.UnitLoadResource.LoadType.MapUnit,
               unitInfo.UnitType,
               unitInfo.UnitIndex,
               unitInfo.Costume,
               _renderer,
               _hitImage,
               null);

        // Clears any leftover critical shader and hit overlay from the previous enemy before it is
        // shown.
        SetCritical(false);
        SetRenderer(true);
        _shadow.gameObject.SetActive(true);
        // Turning the bounce on also turns on the death check in EnemyTween.
        _bounce = true;

        yield return null;
    }

    #endregion PublicMethods
}
