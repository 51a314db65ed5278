/*
 * Shows a full-screen warning sprite that pulses its alpha while active. Awake grabs the
 * SpriteRenderer. Start then sizes the sprite to the camera view, hides it, and subscribes to
 * events: a Rebirth response turns it off, an awaken change request turns it on, and a finished
 * stage update either turns it on for an accepted raid or follows the map's awakened guardian boss
 * flag. SetActive and Update share _active and _time.
 */
using E;
using T;
using UnityEngine;

public class RedBg : MonoBehaviour
{
    SpriteRenderer _renderer;
    bool _isInit = false;

    private const float _duration = 2f; // 2秒で点滅1サイクル
    /// <summary>
    /// Seconds elapsed in the current pulse cycle; SetActive resets it to 0 so each activation
    /// starts the cycle fresh.
    /// </summary>
    private float _time;

    GameObjectEvents _gameObjectEvents;

    bool _active;//플래시 효과 온 오프

    void Awake()
    {
        _renderer = gameObject.GetComponent<SpriteRenderer>();
        _active = false;
    }

    void Start()
    {
        Init();

        _gameObjectEvents = new GameObjectEvents(this)
            .Registe<Rebirth>(e =>//리본 발동 시
            {
                if(e.EventType == Rebirth.Type.Response)
                {
                    SetActive(false);
            }
            })
            .Registe<AwakenChangeRequest>(e=>
            {
                SetActive(true);
            })
            .Registe<UpdateStageStatus>(e =>
            {
                if (e.IsFinish)
                {
                    if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid)
                    {
                        SetActive(true);
                    }
                    else if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.EndRaid
                        || e.RemakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpRaid
                        || e.RemakeStageKind == T.Map.Stage.RemakeStageKind.ClearRaid)
                    {
                        SetActive(UserData.Instance.MapValue.IsAwakenGuardianBossStage);
                    }
                    else if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear
                        || e.RemakeStageKind == T.Map.Stage.RemakeStageKind.GameStart)
                    {
                        SetActive(UserData.Instance.MapValue.IsAwakenGuardianBossStage);
                    }
                }
            });
        _gameObjectEvents.EndRegiste();
    }

    /// <summary>
    /// sprite가 담아지면 호출
    /// </summary>
    void Init()
    {
        if (_isInit)
            return;
        // The flag is set before the sprite check, so if the sprite is missing here, no later Init
        // call will scale it.
        _isInit = true;
        
        var r = _renderer.sprite;
        var b = GetComponent<Renderer>().bounds;
        if (r == null)
            return;
        var s = new Vector3(
            Camera.main.orthographicSize * 2,
            Camera.main.orthographicSize * 2);
        
        var spriteRatio = r.rect.width / r.rect.height;
        var gameScreenRatio = C.ScWidth / C.ScHeight;
        Vector2 n = s;
        Vector2 size = b.size;
        float num = n.y / size.y;
        // The view height divided by the sprite's world height gives the fitting scale, which then
        // grows by twice the ratio gap. For example, a 10-unit view over a 5-unit sprite gives 2,
        // and a screen ratio 0.1 wider than the sprite's raises it to 2.4.
        num += num * (gameScreenRatio - spriteRatio) * 2;
        transform.localScale = new Vector3(num, num, 1f);
        _renderer.enabled = false;
    }



    void SetActive(bool b)
    {
        var isDifference = false;
        Utl.Common.IsDifference(_active, b, ref isDifference);

        // Only a change of state touches the renderer and timer, so repeated events with the same
        // value don't restart the pulse.
        if (isDifference)
        {
            _active = b;
            _renderer.enabled = _active;
            _time = 0;
        }
    }

    /// <summary>
    /// 프레임마다 업데이트
    /// </summary>
    void Update()
    {
        if (_active == false)
            return;

        WarningImageAlpha();
    }



    /// <summary>
    /// 알파 값 바꾸기
    /// </summary>
    void WarningImageAlpha()
    {
        var i = _renderer.color;

        // _time climbs by the default timer delta until it reaches _duration, then drops back by
        // _duration on that frame instead of advancing.
        if (_time < _duration)
            _time += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
        else
            _time -= _duration;

        i.a = 0.125f + Melvania.Game.F.Alpha(_time, _duration, 0.125f); // 경고 이미지 알파 변환
        _renderer.color = i;
    }
}
