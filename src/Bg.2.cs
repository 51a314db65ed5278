using UnityEngine;
using System.Collections;


public class Bg : MonoBehaviour
{
    SpriteRenderer _renderer;
    public S.Map Parent;

    bool _isInit = false;
    int _resId = -1;

    void Awake()
    {
        _renderer = gameObject.GetComponent<SpriteRenderer>();
    }

    void Init()
    {
        if (_isInit)
        {
            return;
        }
        _isInit = true;

        // Init runs only once. If no sprite is set yet, the flag is still raised and the object is
        // never scaled, so the sprite must be loaded before the first call.
        Sprite sprite = _renderer.sprite;
        Bounds bounds = GetComponent<Renderer>().bounds;
        if (sprite == null)
        {
            return;
        }
        // 스프라이트의 사이즈가오르소  클사이즈의 두배
        // 실제 스프라이트 사이즈
        Vector3 launchSize = new Vector3(Camera.main.orthographicSize * 2f, Camera.main.orthographicSize * 2f, 1);
        // 바운드 사이즈에서 실제 스프라이트 사이즈를 나누면 가로가 더커서 나오고 너무 길어서 온전하게 나옴
        // 같은 원근에서 잡는것을 계속 계산에 넣으면서 오는건지 해당 원근에 맞는 적정 사이즈의 기준점이 계산하는것과 같아진다
        // 다만 여기서 넣는 실제 이미지는 가로세로 같지만. 실제 스프라이트가 아닌 컨버터하면서 늘어나는 이미지는 넓게 퍼질 수 밖에 없다
        // 그래서 실제 이미지의 사이즈의 기준인 세로의 기준이 같은 경우 맞게 나오기 때문에 가로사이즈 비율을 구해주고 계산하여 같은 비율상으로 같은 배수를 곱해줌으로서
        // 위에서 배치한 기준에 맞게 배경이 배치됨
        float spriteAspectRatio = (float)sprite.rect.width / sprite.rect.height;

        float screenAspectRatio = (float)C.ScWidth / (float)C.ScHeight;

        // First fit the height to the camera view (twice the orthographic size), then widen by
        // twice the gap between screen and sprite aspect. For example, with aspects 1.78 and 1.0
        // the scale grows by a factor of 2.56.
        float scale = launchSize.y / bounds.size.y;
        scale += scale * (screenAspectRatio - spriteAspectRatio) * 2;

        transform.localScale = new Vector3(scale, scale, 1);
        
        // x equals Screen.width/Screen.height times the orthographic size, which is the view's
        // half-width; y equals its half-height.
        Vector3 BgPosition = new Vector3(
            ((float)Screen.width) * (Camera.main.orthographicSize / (float)Screen.height),
            Camera.main.orthographicSize, 0f);

        transform.position = BgPosition;
    }
    public void ResetStage(T.Ud.Map ud)
    {

    }

    public IEnumerator RaidArea(T.Db.Map.RaidBoss rBoss)
    {
        var resId = Api.Id.BgResourceId(rBoss.cType);
        var isDiff = false;
        // The sprite is reloaded only when the resource id changes, which avoids reloading the
        // same background.
        Utl.Common.IsDifference(resId, _resId, ref isDiff);
        if (isDiff)
        {
            _resId = resId;
            ResourceRequest rr = R.LoadResource.BgSpriteRequest(resId);
            yield return rr;
            _renderer.sprite = rr.asset as Sprite;
            _renderer.enabled = true;
        }
        Init();
        yield return null;
    }


    public IEnumerator ResetArea(T.Ud.Map ud)
    {
        var resId = Api.Id.BgResourceId(ud.GuardianBoss);
        var isDiff = false;
        Utl.Common.IsDifference(resId, _resId, ref isDiff);
        if (isDiff)
        {
            _resId = resId;
            ResourceRequest rr = R.LoadResource.BgSpriteRequest(resId);
            yield return rr;
            _renderer.sprite = rr.asset as Sprite;
            _renderer.enabled = true;
        }
        Init();
        yield return null;
    }
}
