/*
 * Drives the map enemy sprite: it picks which enemy id appears in an area, loads its images, holds
 * its HP and animates it. ResetStage builds the candidate ids for the current guardian, GetEnemyId
 * picks one by move kind and stage, and ResetArea loads it and restarts the idle bounce. Events
 * registered in Start show the hit image on tap damage and hide the enemy for warnings and raids.
 * FixedUpdate runs the tween and hit-image timers, which work from these shared flags.
 */
using UnityEngine;
using System.Collections;
using T;
using T.Map;
using System.Collections.Generic;
using Utl;
using T.Db.Map;

public class Enemy : MonoBehaviour
{
    public S.Map Parent;
    public T.Db.Map.Enemy Db;

    public long Hp = 0;
    public long MaxEnemyHp = 0;

    public SpriteRenderer _hitImage;
    public Shader _s_Critical;
    public Shader _s_Normal;

    public float _hitViewTime;

    bool _isCritical;
    bool _bounce;
    bool _scale;
    /// <summary>
    /// Set while a raid is accepted; while it is set, ResetArea ignores every move kind except
    /// AcceptRaid.
    /// </summary>
    bool _isRaid;

    float _scaleSize;
    float _scaleTime;
    float _scaleDuration;
    float _scaleDelta;
    float _bounceTime;
    float _bounceDuration;
    float _bounceDelta;
    float _fadeSpeed;
    Vector2 _defaultPosition = new Vector2();
    Transform _shadow;
    float _time;

    SpriteRenderer _renderer;
    T.GameObjectEvents _gameObjectEvents;

    /// <summary>
    /// Filled and shuffled by ResetStage and null before it runs. The boss ids below stay -1 when
    /// no entry matches, and GetEnemyId can then return -1.
    /// </summary>
    List<int> _monsterIds;
    int _mimicId = -1;
    int _awakenGuardianBossId = -1;
    int _guardianBossId = -1;
    int _middleBossId = -1;
    int _middleBossHighId = -1;
    void EnemyTween()
    {
        //사망 후 움직임 제어
        if (_bounce)
        {
            // The bounce loops: once _bounceTime passes _bounceDuration it is wound back by one
            // duration instead of being zeroed, so leftover time carries into the next cycle.
            if (_bounceTime < _bounceDuration)
            {
                _bounceTime += Melvania.Timer.DeltaTime(T.Timer.Type.Default);

                transform.localPosition = _defaultPosition + Vector2.up * Melvania.Game.F.Bounce(_bounceTime, _bounceDuration, _bounceDelta);
                _shadow.localScale = Vector3.one * 0.9f - Vector3.one *
                    (Melvania.Game.F.Bounce(_bounceTime, _bounceDuration, 0.1f));
            }
            else
            {
                _bounceTime -= _bounceDuration;
            }

            // While the bounce runs, a dead enemy is hidden on every fixed step, with both sprites
            // and the shadow switched off and made transparent.
            if (IsDead())
            {
                _renderer.enabled = false;
                _hitImage.enabled = false;
                _renderer.color = C.Ui.Alpha0;
                _hitImage.color = C.Ui.Alpha0;
                _shadow.gameObject.SetActive(false);
            }

        }

        //클릭시 움직임 제어
        if (_scale)
        {
            if (_scaleTime < _scaleDuration)
            {
                _scaleTime += Melvania.Timer.DeltaTime(T.Timer.Type.Default);

                transform.localScale = Vector2.one + Vector2.one * Scale(_scaleTime, _scaleDuration, _scaleDelta);
            }
            else
            {
                _scale = false;
            }
        }

        // Fades the body in at 5 alpha per second, so coming back from the transparent state set
        // by ResetArea takes about 0.2 seconds; the hit image gets the same color.
        if (_renderer.color.a < 1)
        {
            var c = _renderer.color;
            c.a += Melvania.Timer.DeltaTime(T.Timer.Type.Default) * 5f;
            _renderer.color = c;
            _hitImage.color = c;
        }
    }
    /// <summary>
    /// 사인 사용해서 출렁이는 크기 구하기
    /// </summary>
    float Scale(float time, float duration, float delta)
    {
        // t runs from 0 to 1, so sin((1+t)π) goes 0, down to -1 at the midpoint, then back to 0.
        // With _scaleDelta = 1 - EnemyScaleSize, a size of 0.8 gives 1 + 0.2 × -1 = 0.8 at the
        // midpoint.
        var t = time / duration;
        return Mathf.Sin((1 + t) * Mathf.PI) * delta;
    }

    /// <summary>
    /// 피격이미지 투명화
    /// </summary>
    IEnumerator FadeOut()
    {
        // Stops the bounce, shows only the hit image and lowers its alpha by _fadeSpeed each
        // frame. As soon as the enemy has HP again, it restores the body, the shadow and the full
        // hit-image alpha, then ends.
        _bounce = false;
        _hitViewTime = 1.0f;
        SetRenderer(false);

        while (_hitImage.color.a >= 0)
        {
            yield return new WaitForEndOfFrame();
            Color c = _hitImage.material.color;
            c.a -= _fadeSpeed;
            _hitImage.color = c;

            if (!IsDead())
            {
                _renderer.enabled = true;
                _hitImage.color = C.Ui.Alpha1;
                _shadow.gameObject.SetActive(true);
                _shadow.localScale = Vector3.one;
                yield break;
            }
        }
    }

    void HitImage()
    {
        // 사이즈를 키워서 터지는 이미지를 잠시 보여주기
        // 크리티컬일 경우 좀 더 보여주기
        if (_hitImage.enabled)
        {
            // The hit image stays for _scaleDuration, the same span as the tap scale animation,
            // and then the body sprite returns.
            if (_time < _scaleDuration)
            {
                _time += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                // A critical hit keeps the critical shader only for the first 0.02 seconds.
                if (_time > 0.02f && _isCritical)
                {
                    _isCritical = false;
                    _hitImage.material.shader = _s_Normal;
                }
            }
            else
            {
                _renderer.enabled = true;
                _hitImage.enabled = false;
                _time = 0;
            }
        }
    }
    void SetRenderer(bool b)
    {
        _renderer.enabled = b;
        _hitImage.enabled = !b;
    }
    void Awake()
    {
        _renderer = GetComponent<SpriteRenderer>();
        _bounce = false;
        _isCritical = false;
        _isRaid = false;
        _renderer.enabled = true;
        _hitImage.enabled = false;
        // The shadow is the first object in the scene tagged Shadow rather than a child object; it
        // stays hidden until ResetArea shows it.
        _shadow = GameObject.FindGameObjectWithTag(T.Unity.Tags.Shadow.ToString()).transform;
        _shadow.gameObject.SetActive(false);

        // Stored before any bounce moves the enemy, because the bounce offsets from this position.
        _defaultPosition = transform.localPosition;
        SetConfigValues();

    }
    void Start()
    {
        _gameObjectEvents = new GameObjectEvents(this)
            // 적 데미지 터지는 이미지
            .Registe<E.EnemyDamagedEvent>((e) =>
            {
                // Only Response events from taps show the hit image. Zeroing _time and _scaleTime
                // makes each new tap restart both timers.
                if (e.EventType == E.EnemyDamagedEvent.Type.Response &&
                    e.EnemyDamageKind == E.EnemyDamageKind.Tap)
                {
                    _renderer.enabled = false;
                    _hitImage.enabled = true;
                    _time = 0;
                    _hitViewTime = 1.5f;

                    _scale = true;
                    _scaleTime = 0;

                    if (e.IsCritical)
                    {
                        _isCritical = e.IsCritical;
                        _hitImage.material.shader = _s_Critical;
                    }
                }
            })
            // 보스 켈력전 필요시간 도달
            .Registe<E.PlayWarning>((e) =>
            {
                _renderer.enabled = false;
                _hitImage.enabled = false;
                _renderer.color = C.Ui.Alpha0;
                _hitImage.color = C.Ui.Alpha0;

                _shadow.gameObject.SetActive(false);
            })
            .Registe<E.RaidAcceptRequest>((e) =>
            {
                // Accepting a raid hides the current enemy until ResetArea runs with AcceptRaid;
                // any other answer clears the raid flag.
                if (e.Kind == E.RaidAcceptRequest.Type.Accept)
                {
                    _renderer.enabled = false;
                    _hitImage.enabled = false;
                    _renderer.color = C.Ui.Alpha0;
                    _hitImage.color = C.Ui.Alpha0;
                    _shadow.gameObject.SetActive(false);

                    _isRaid = true;
                }
                else
                {
                    _isRaid = false;
                }
            })
            .Registe<E.UpdateConfigs>((e) =>
            {
                SetConfigValues();
            });
        _gameObjectEvents.EndRegiste();
    }




    private void FixedUpdate()
    {
        EnemyTween();
        HitImage();
    }
    void SetConfigValues()
    {
        // When the Global_Client data is missing, the previous values stay; on the first call from
        // Awake those are all zero.
        var gcData = T.BsData.Get(T.IBsData.Kind.Global_Client) as T.Global.Client;
        if (gcData != null)
        {
            _scaleSize = gcData.EnemyScaleSize;
            _scaleDelta = 1f - _scaleSize;
            _scaleDuration = gcData.EnemyScaleDuration;
            _bounceDelta = gcData.EnemyBounceDelta;
            _bounceDuration = gcData.EnemyBounceDuration;
            // Dividing by 255 means a setting of 51 lowers the FadeOut alpha by 0.2 per frame.
            _fadeSpeed = gcData.EnemyFadeSpeed / 255f;
        }
    }

    public bool IsDead()
    {
        return Hp <= 0;
    }

    public void ResetStage(T.Ud.Map ud, T.Map.Stage.RemakeStageKind remakeStageKind)
    {

        // For each boss kind, the last entry that matches the guardian wins. The mimic id is taken
        // whatever the guardian and is not reset here.
        var dbDatas = DataBase.Map.Enemies();

        // 보스 ID 초기화
        _awakenGuardianBossId = -1;
        _guardianBossId = -1;
        _middleBossId = -1;
        _middleBossHighId = -1;

        _monsterIds = new List<int>(11);

        var guardianType = (int)ud.GuardianBoss;

        for (int n = dbDatas.EnemyList.Count, i = 0; i < n; i++)
        {
            T.Db.Map.Enemy db = dbDatas.EnemyList[i];

            if (db.eType == T.Map.Enemy.EnemyType.Mimic)
            {
                _mimicId = db.GetId();
            }
            // 해당 위치에 묘사되기 위한 조건이 맞는지 확인
            if (db.IsExistAttachGuardian((T.Guardian.GuardianType)guardianType))
            {
                if (db.eType == T.Map.Enemy.EnemyType.AGBoss)
                {
                    _awakenGuardianBossId = db.GetId();
                }
                else if (db.eType == T.Map.Enemy.EnemyType.GBoss)
                {
                    _guardianBossId = db.GetId();
                }
                else if (db.eType == T.Map.Enemy.EnemyType.MBoss)
                {
                    _middleBossId = db.GetId();
                }
                else if (db.eType == T.Map.Enemy.EnemyType.MBossHigh)
                {
                    _middleBossHighId = db.GetId();
                }
                else if (db.eType == T.Map.Enemy.EnemyType.Monster)
                {
                    _monsterIds.Add(db.GetId());
                }
            }
        }

        //셔플
        Utl.Common.Shuffle(_monsterIds);
    }
    int GetMonsterIdAndMakeMonsterListIfNeed(int area)
    {
        // Areas cycle through the shuffled list, so with 7 monsters area 23 picks index 2. An
        // empty list throws DivideByZeroException.
        var n = area % _monsterIds.Count;
        var id = _monsterIds[n];
        return id;
    }
    /// <summary>
    /// 배경 구역에 맞는 몬스터
    /// </summary>
    public int GetEnemyId(T.Ud.Map ud, Stage stage, T.Map.Stage.MoveAreaKind kind)
    {
        var monster_id = -1;
        //한번에 넘어갈때는 보스 방에서 보스가 뜨시 않는다
        //약간 버그같긴 하지만 본 나뚱쥐!는 몬스터가 나오는 것으로 한다
        //일반적으로 해당 구역으로 이동하였을때 에너미가 되는 것으로 해둔다
        var isNotBossTriggerArea = stage.IsMimicArea(ud) && !stage.IsBossRegion(ud) && !UI.G.DoingOtherContents;

        bool isDeath = (bool)Api.Cash.Map.사신_적용;

        // Checks run in priority order: the raid champion, then Death outside boss regions when
        // the cached flag is set, then the mimic on a NextArea move, then bosses, then a regular
        // monster.
        if (kind == T.Map.Stage.MoveAreaKind.AcceptRaid)
        {
            // 레이드
            monster_id = Api.Id.ToId(T.Map.Enemy.EnemyType.SeasonChampion, 0);
        }
        else if (isDeath && !stage.IsBossRegion(ud))
        {
            monster_id = Api.Id.ToId(T.Map.Enemy.EnemyType.Death, 1);
        }
        else if (isNotBossTriggerArea && kind == T.Map.Stage.MoveAreaKind.NextArea)
        {
            monster_id = _mimicId;
        }
        else if (stage.IsBossRegion(ud))
        {
            // The last digit of the stage picks the boss. A 0 gives the awakened guardian boss at
            // rank 3 or higher or on an awakened stage, and the guardian boss otherwise. A 5 gives
            // the guardian boss, 6 to 9 the higher middle boss and 1 to 4 the middle boss, so
            // stage 37 gives _middleBossHighId.
            var stage2 = ud.CurrentStage % 10;
            var midHigh = ud.CurrentStage % 10 > 5;
            switch (stage2)
            {
                case 0:
                    if ((int)UserData.Instance.GuardiansValue.GetRank(ud.GuardianBoss) >= 3)
                    {
                        monster_id = _awakenGuardianBossId;
                    }
                    else
                    {
                        monster_id = ud.IsAwakenGuardianBossStage ? _awakenGuardianBossId : _guardianBossId;
                    }
                    break;
                case 5:
                    monster_id = _guardianBossId;
                    break;
                default:
                    if (midHigh)
                    {
                        monster_id = _middleBossHighId;
                    }
                    else
                    {
                        monster_id = _middleBossId;
                    }
                    break;
            }

        }
        else
        {
            monster_id = GetMonsterIdAndMakeMonsterListIfNeed(ud.CurrentArea);
        }
        return monster_id;
    }
    public IEnumerator ResetArea(T.Ud.Map ud, Stage stage, T.Map.Stage.MoveAreaKind kind)
    {
        if ((_isRaid) && kind != T.Map.Stage.MoveAreaKind.AcceptRaid)
        {
            // 레이드 중이면 무시
            yield break;
        }
        MaxEnemyHp = (long)Api.Cash.Map.적_최대_HP;
        Hp = MaxEnemyHp;

        var eId = GetEnemyId(ud, stage, kind);

        Db = DataBase.Map.Enemy(eId);

        var unit_info = Api.Unit.EnemyDbToUnitInfo(Db);
        //이미지 로딩중이니 hit이미지 투명하게만들기
        _renderer.color = C.Ui.Alpha0;
        _hitImage.color = C.Ui.Alpha0;

        yield return Utl.Resource.UnitLoadResource.Load
            (
                Utl.Resource.UnitLoadResource.LoadType.MapUnit, 
                unit_info.UnitType,
                unit_info.UnitIndex, 
                unit_info.Costume, 
                _renderer, 
                _hitImage, 
                null
            );

        // Resetting the shader and turning the body, shadow and bounce on makes an enemy that was
        // hidden at death reappear.
        _isCritical = false;
        _hitImage.material.shader = _s_Normal;
        _renderer.enabled = true;
        _hitImage.enabled = false;
        _shadow.gameObject.SetActive(true);
        _bounce = true;
        yield return null;

    }
}
