/*
 * Holds one stage's background renderer and stage data, and makes the random rolls for it.
 * ResetStage loads the stage record that SetRegionDb and DropGold read, so it must run first.
 * RaidArea and ResetArea are coroutines that reload the background sprite only when the resource
 * id changes.
 */
using UnityEngine;
using System.Collections;
using T;
using System.Collections.Generic;
using Melvania;
using T.Map;
using System;

public sealed class Stage : MonoBehaviour
{
    // ステージタイルマネージャー
    public S.Map Parent;
    // 各地域の表示
    public SpriteRenderer _renderer;
    // リソースID
    private int _resId = -1;
    // データベース src
    public T.Db.Map.Stage StageDb;
    public T.Db.Map.Region RegionDb;

    void Awake()
    {
        // Only direct children are scanned. If several carry the tag, the last one wins, and if
        // none do, the serialized renderer stays.
        for (int j = transform.childCount, i = 0; i < j; i++)
        {
            var child = transform.GetChild(i);
            if (child.gameObject.CompareTag(T.Unity.Tags.StageSpriteRenderer.ToString()))
                _renderer = child.gameObject.GetComponent<SpriteRenderer>();
        }
    }

    /// <summary>
    /// ミミック発生率の補正値を求める
    /// </summary>
    /// <returns></returns>
    private int MimicValue(T.Ud.Master masterUd)
    {
        // 基礎値
        int basicRate = 1000;
        // 加算値
        var appearenceAdd = Melvania.Ask.Blessing.GetValue(masterUd,
            T.Master.BlessingKind.MimicAppearUp);
        appearenceAdd += Api.Query.SkillStorage.GetSkillValue(T.SkillStorage.SkillType.행운);

        if (appearenceAdd > 0)
        {
            // 加算値があるときだけ実行
            // ミミック可能地域:かつ、発見確率を加算した値。
            // basicを少し増やし確率を下げる。
            var value = (int)(appearenceAdd * 0.01 * basicRate * G.MultipleMimicAppearence);
            // fieldが加算される。
            basicRate += value;
        }

        return basicRate;
    }

    /// <summary>
    /// ミミックが湧く場所かどうか
    /// </summary>
    /// <returns></returns>
    public bool IsMimicArea(T.Ud.Map ud)
    {
        // 0-10万の範囲からランダムに探索
        var m = UnityEngine.Random.Range(0, 100000);
        // 探索の数値が、可変抽選値+初期値より小さければミミック発生
        if (MimicValue(UserData.Instance.MasterValue) >= m)
        {
            // Random.Range leaves out 100000, so a rate of 1000 passes for 1001 of the 100000
            // rolls, about 1%.
            return true;
        }
        //非ミミック
        return false;
    }

    /// <summary>
    /// ボスがいる領域かどうか
    /// </summary>
    /// <returns></returns>
    public bool IsBossRegion(T.Ud.Map ud)
    {
        var boss = ud.CurrentArea > 10000000;
        return boss;
    }

    public void ResetStage(T.Ud.Map ud)
    {
        StageDb = DataBase.Map.Stage(ud.CurrentStage);
    }

    public void SetRegionDb(T.Ud.Map ud)
    {
        // This needs StageDb from ResetStage, and the area is converted to its region key first.
        RegionDb = StageDb.Get(Casting.AreaToRegion(ud.CurrentArea));
    }

    public IEnumerator RaidArea(T.Db.Map.RaidBoss rBoss)
    {
        var resId = Api.Id.StageResourceId(rBoss.cType);
        bool dif = false;
        // dif decides whether to reload the sprite; when it stays false, the coroutine only yields
        // one frame.
        Utl.Common.IsDifference(resId, _resId, ref dif);
        if (dif)
        {
            _resId = resId;
            yield return AssetBundleManager.SetStageSpriteToRenderer(_resId, _renderer);
        }

        yield return null;
    }

    public IEnumerator ResetArea(T.Ud.Map ud)
    {
        var resId = Api.Id.StageResourceId(ud.GuardianBoss);
        bool dif = false;
        Utl.Common.IsDifference(resId, _resId, ref dif);
        if (dif)
        {
            _resId = resId;
            yield return AssetBundleManager.SetStageSpriteToRenderer(_resId, _renderer);
        }

        yield return null;
    }

    /// <summary>
    /// 所持金の生成
    /// </summary>
    /// <returns></returns>
    public int DropGold(T.Ud.Map ud)
    {
        if (IsBossRegion(ud))
        {
            // Random.Range on ints leaves out its maximum, hence the +1: bounds of 10 and 20 can
            // return anything from 10 through 20.
            return UnityEngine.Random.Range(StageDb.MinBossDropGold, StageDb.MaxBossDropGold + 1);
        }
        else
        {
            return UnityEngine.Random.Range(StageDb.MinDropGold, StageDb.MaxDropGold + 1);
        }
    }
}
