/*
 * Shows a full-screen red backdrop whose transparency pulses while it is active. Start sizes the
 * backdrop and subscribes to game events, and those events switch it on or off through SetActive.
 * Update advances a looping timer and rewrites the alpha each frame, but only while the backdrop
 * is shown.
 */
using UnityEngine;
using T;
using Melvania;

public class RedBg : MonoBehaviour
{
    private SpriteRenderer _renderer;
    private bool _isInit;
    private float _time;
    private GameObjectEvents _gameObjectEvents;
    private bool _active;
    /// <summary>
    /// Length of one pulse cycle, in the units that Bs.Timer.DeltaTime returns.
    /// </summary>
    private float _duration = 2f;

    void Awake()
    {
        _renderer = gameObject.GetComponent<SpriteRenderer>();
        _active = false;
    }

    void Start()
    {
        Init();
        // イベント登録
        _gameObjectEvents = new GameObjectEvents(this).Registe<E.Rebirth>((E.Rebirth e) =>
        {
            if (e.EventType == E.Rebirth.Type.Response)
            {
                SetActive(false);
            }
        }).Registe<E.AwakenChangeRequest>((E.AwakenChangeRequest e) =>
        {
            SetActive(true);
        }).Registe<E.UpdateStageStatus>((E.UpdateStageStatus e) =>
        {
            // Only a finished stage update changes the backdrop. Warp and raid acceptance turn it
            // on, while failed or abandoned warps and every other kind follow whether the map is
            // an awakened guardian boss stage.
            if (e.IsFinish)
            {
                switch (e.RemakeStageKind)
                {
                    case T.Map.Stage.RemakeStageKind.Warp:
                    case T.Map.Stage.RemakeStageKind.AcceptRaid:
                    case T.Map.Stage.RemakeStageKind.AcceptServantRaid:
                        SetActive(true);
                        break;
                    case T.Map.Stage.RemakeStageKind.FailedWarp:
                    case T.Map.Stage.RemakeStageKind.GiveUpWarp:
                    default:
                        SetActive(UserData.Instance.MapValue.IsAwakenGuardianBossStage);
                        break;
                }
            }
        });
        _gameObjectEvents.EndRegiste();

        transform.localScale = Vector3.one * 100;
    }

    private void Init()
    {
        if (_isInit) return;
        // The flag is set before the sprite check, so with no sprite the renderer stays as it was
        // and Init never retries.
        _isInit = true;

        var rectSize = _renderer.sprite;

        var size = GetComponent<Renderer>().bounds;
        if (rectSize == null)
        {
            return;
        }

        var vec = new Vector3(Camera.main.orthographicSize * 2, Camera.main.orthographicSize * 2, 1);
        var rate = rectSize.rect.width / rectSize.rect.height;
        var yRate = C.ScWidth / C.ScHeight;
        // This is the scale at which the sprite's height matches the camera view. For example, a
        // view of 10 over bounds of 5 gives 2, and a screen ratio of 0.5 against a sprite ratio of
        // 0.75 then turns that into 2 + 2 × (−0.25) × 2 = 1.
        var diff = vec.y / size.size.y;
        diff += diff * (yRate - rate) * 2f;
        transform.localScale = new Vector3(diff, diff, 1);
        _renderer.enabled = false;
    }

    /// <summary>
    /// 表示フラグを変更
    /// </summary>
    /// <param name="b"></param>
    private void SetActive(bool b)
    {
        var isChanged = false;
        Utl.Common.IsDifference(_active, b, ref isChanged);
        if (isChanged)
        {
            _active = b;
            _renderer.enabled = _active;
            // Resetting the timer makes each new showing start its pulse from the beginning.
            _time = 0;
        }
    }

    void Update()
    {
        if (!_active) return;

        WarningImageAlpha();
    }

    private void WarningImageAlpha()
    {
        Color col = _renderer.color;
        if (_time < _duration)
        {
            _time += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
        }
        else
        {
            // Subtracting rather than zeroing keeps any overshoot past the cycle, and no time is
            // added on that frame.
            _time -= _duration;
        }
        // 0.125-0.25の間を繰り返し
        col.a = 0.125f + Melvania.Game.F.Alpha(_time, _duration, 0.125f);
        _renderer.color = col;
    }
}
