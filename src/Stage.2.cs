/*
 * Holds one map stage's database records and background sprite. Awake finds the child renderer.
 * ResetStage must load StageDb before SetRegionDb or DropGold can read it. RaidArea and ResetArea
 * are coroutines that swap the background only when the resource id differs from the one cached in
 * _resId.
 */
using System.Collections;
using UnityEngine;
using S;
using R;
using System;
using Api;
using T.Ud;
using T.Db;
using T.Db.Map;
using T.Unity;

public sealed class Stage : MonoBehaviour
{
    public S.Map Parent;

    public SpriteRenderer _renderer;
    public T.Db.Map.Stage StageDb;
    public Region RegionDb;

    private int _resId = -1; // 저장된 배경이 뭔지 알기 위함

    void Awake()
    {
        // Stage SpriteRenderer 컴포넌트 초기화
        for (int i = 0, len = transform.childCount; i < len; ++i)
        {
            var ch = transform.GetChild(i);
            if (ch.gameObject.CompareTag(Tags.StageSpriteRenderer.ToString()))
            {
                // If several children carry the tag, the last one found wins.
                _renderer = ch.gameObject.GetComponent<SpriteRenderer>();
            }
        }
    }

    public bool IsMimicArea(T.Ud.Map ud)
    {
        var randInt = UnityEngine.Random.Range(0, 1000);
        // The int overload of Range excludes 1000, so 11 of the 1000 possible values (0 to 10)
        // return true, a 1.1% chance.
        if (randInt <= 10)
            return true;
        return false;
    }

    /// <summary>
    /// 보스구역인지 판단
    /// </summary>
    public bool IsBossRegion(T.Ud.Map ud)
    {
        // Area ids above 10000000 count as boss areas.
        var r = ud.CurrentArea > 10000000;
        return r;
    }

    /// <summary>
    /// 스테이지 관련 데이터 초기화
    /// </summary>
    public void ResetStage(T.Ud.Map ud)
    {
        // 스테이지 변경
        StageDb = DataBase.Map.Stage(ud.CurrentStage);
    }

    /// <summary>
    /// 리전 변경
    /// </summary>
    public void SetRegionDb(T.Ud.Map ud)
    {
        RegionDb = StageDb.Get(Casting.AreaToRegion(ud.CurrentArea)); // 리전 변경
    }

    /// <summary>
    /// 레이드
    /// </summary>
    public IEnumerator RaidArea(RaidBoss rBoss)
    {
        var resId = Api.Id.StageResourceId(rBoss.cType);
        var isDiff = false;
        Utl.Common.IsDifference(resId, _resId, ref isDiff);
        if (isDiff)
        {
            _resId = resId;
            var rr = LoadResource.StageSpriteRequest(_resId);
            // Yielding the request suspends the coroutine until it finishes, so its asset can be
            // read on the next line.
            yield return rr;
            _renderer.sprite = (Sprite)rr.asset;
            _renderer.enabled = true;
        }
        yield return null;
    }

    /// <summary>
    /// 굴러온 보스 구역으로 초기화
    /// </summary>
    public IEnumerator ResetArea(T.Ud.Map ud)
    {
        var resId = Api.Id.StageResourceId(ud.GuardianBoss);
        var isDiff = false;
        Utl.Common.IsDifference(resId, _resId, ref isDiff);
        if (isDiff)
        {
            _resId = resId;
            var rr = LoadResource.StageSpriteRequest(_resId);
            yield return rr;
            _renderer.sprite = (Sprite)rr.asset;
            _renderer.enabled = true;
        }
        yield return null;
    }



    /// <summary>
    /// 스테이지 골드 드롭
    /// </summary>
    public int DropGold(T.Ud.Map ud)
    {
        if (IsBossRegion(ud))
            return UnityEngine.Random.Range(StageDb.MinBossDropGold, StageDb.MaxBossDropGold + 1);
        return UnityEngine.Random.Range(StageDb.MinDropGold, StageDb.MaxDropGold + 1);
    }
}
