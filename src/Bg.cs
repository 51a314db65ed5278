/*
 * Battle background sprite that loads a new sprite from asset bundles only when the resource id
 * changes. It then scales its parent once to fit the screen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Bg : MonoBehaviour
{
    public S.Map Parent;

    #region private
    SpriteRenderer _renderer;
    bool _isInit = false;
    int _resId = -1;
    #endregion

    #region eventfunction : right1634338
    void Awake()
    {
        _renderer = gameObject.GetComponent<SpriteRenderer>();
    }

    #endregion

    #region function : right2115014
    /// <summary>
    /// Runs once, so later area changes keep the first scale. The width is capped at 9:16: a 16:9
    /// screen with orthographic size 5 gives 2 * 5 * 0.5625 / 6.3, about 0.89, while a narrower
    /// screen uses its own aspect.
    /// </summary>
    void Init()
    {
        if (_isInit)
        {
            return;
        }

        _isInit = true;

        bool is9_16 = ((float)Screen.width / (float)Screen.height > (9f / 16f)); // 초과시 세로 따라가게 하기
        float ratio = 1;

        if(is9_16 == true)
        {
            ratio = 2f * Camera.main.orthographicSize * (9f / 16f) / 6.3f;
        }
        else
        {
            ratio = 2f * Camera.main.orthographicSize * ((float)Screen.width / (float)Screen.height) / 6.3f;
        }
        // The scale goes on the parent, while this object is reset to unit scale and centred under
        // it.
        transform.parent.localScale = Vector3.one * ratio;
        transform.localScale = Vector3.one;

        transform.localPosition = Vector3.zero;
    }

    #endregion

    #region function : right169665735
    public void ResetStage(T.Ud.Map ud)
    {
    }

    public IEnumerator RaidArea(T.Db.Map.RaidBoss rBoss)
    {
        int resId = Api.Id.BgResourceId(rBoss.cType);
        bool isDiff = false;

        // When the id is unchanged, isDiff stays false, the current sprite is kept and no load is
        // awaited.
        Utl.Common.IsDifference(resId, _resId, ref isDiff);

        if(isDiff)
        {
            _resId = resId; 
            yield return AssetBundleManager.SetBgSpriteToRenderer(_resId, _renderer);
        }

        Init();

        yield return null;
    }

    public IEnumerator ResetArea(T.Ud.Map ud)
    {
        int resId = Api.Id.BgResourceId(ud.GuardianBoss);
        bool isDiff = false;

        Utl.Common.IsDifference(resId, _resId, ref isDiff);

        if (isDiff)
        {
            _resId = resId;
            yield return AssetBundleManager.SetBgSpriteToRenderer(_resId, _renderer);
        }

        Init();

        yield return null;
    }

    #endregion
}
