/*
 * Shows on a skill icon whether the push buff or auto hunt is running, polling every frame. Update
 * runs SetValues, which refreshes the shadow, frame, texts and sprite together only when a cached
 * result differs from Api.Query.Master. SetText then reads the running mode's remaining time, and
 * SetImage turns that time into a fill amount. Awake and Start must both run before the first
 * Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class CashSkillIcon : MonoBehaviour
{
    public Text[] _texts;
    public Image _frame;
    public Image _shadow;
    public Image _activeImage;

    private Image _icon;
    private Sprite _unActiveImage;
    private Sprite _pushImage;
    private Sprite _autoImage;
    private RectTransform _rt;
    private bool _textEnabled;
    private float _time;
    /// <summary>
    /// Cached results; Fail_UsingAutoHunt or Fail_UsingPushBuff here means that mode is running.
    /// </summary>
    private T.Result.Master _pustResult = T.Result.Master.Fail_NotInitInstance;
    private T.Result.Master _autoResult = T.Result.Master.Fail_NotInitInstance;

    private void Awake()
    {
        _icon = GetComponent<Image>();
        _rt = GetComponent<RectTransform>();
    }

    private void Start()
    {
        _unActiveImage = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__ButtonSkill, 0));
        _autoImage = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__CashSkill, 1));
        _pushImage = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__CashSkill, 2));
    }

    private void Update()
    {
        SetValues();
        SetText();
        SetImage();
    }

    private void SetValues()
    {
        bool isChange = false;

        // 오토 컨디션이 True면 FALSE가 뜰수가 없다.
        if (_autoResult != T.Result.Master.Fail_UsingAutoHunt)
        {
            Utl.Common.IsDifference((int)_pustResult, (int)Api.Query.Master.CanUsePushBuff, ref isChange);
            if (isChange)
            {
                _pustResult = Api.Query.Master.CanUsePushBuff;
                ShadowImageEnable();
                TextEnable();
                SetIconImage();
            }
        }

        // Reset so the auto block refreshes only when its own result changed.
        isChange = false;
        // 푸시 컨디션이 True면 FALSE가 뜰수가 없다.
        if (_pustResult != T.Result.Master.Fail_UsingPushBuff)
        {
            Utl.Common.IsDifference((int)_autoResult, (int)Api.Query.Master.CanUseAutoHunt, ref isChange);
            if (isChange)
            {
                _autoResult = Api.Query.Master.CanUseAutoHunt;
                ShadowImageEnable();
                TextEnable();
                SetIconImage();
            }
        }
    }

    private void SetText()
    {
        if (_textEnabled)
        {
            int h = 0;
            if (_autoResult == T.Result.Master.Fail_UsingAutoHunt)
            {
                _time = Api.Query.Master.AutoTime;
            }
            else
            {
                _time = Api.Query.Master.PushTime;
            }

            // h counts whole 60-second blocks and s keeps the rest: 125 gives h = 2, s = 5. Both
            // index Utl.Number.TimeInts.
            int s = (int)_time;
            if (s >= 60)
            {
                h = s / 60;
                s %= 60;
            }
            
            // Entry 1 of _texts is never written here; TextEnable only toggles it.
            _texts[0].text = Utl.Number.TimeInts[h];
            _texts[2].text = Utl.Number.TimeInts[s];
        }
    }

    private void ShadowImageEnable()
    {
        _shadow.enabled = (_autoResult == T.Result.Master.Fail_UsingAutoHunt ||
            _pustResult == T.Result.Master.Fail_UsingPushBuff);
        // The frame follows the shadow, so both show only while a mode runs.
        _frame.enabled = _shadow.enabled;
    }

    private void TextEnable()
    {
        _textEnabled = (_autoResult == T.Result.Master.Fail_UsingAutoHunt ||
            _pustResult == T.Result.Master.Fail_UsingPushBuff);
        for (int i = _texts.Length, j = 0; j < i; j++)
        {
            _texts[j].enabled = _textEnabled;
        }
    }

    private void SetIconImage()
    {
        // Auto hunt is checked first, so it wins if both read as running.
        if (_autoResult == T.Result.Master.Fail_UsingAutoHunt)
        {
            _icon.sprite = _autoImage;
            // Sprite bounds of 0.8 by 0.6 give an 80 by 60 rect.
            _rt.sizeDelta = _autoImage.bounds.size * 100f;
        }
        else if (_pustResult == T.Result.Master.Fail_UsingPushBuff)
        {
            _icon.sprite = _pushImage;
            _rt.sizeDelta = _pushImage.bounds.size * 100f;
        }
        else
        {
            _icon.sprite = _unActiveImage;
            _rt.sizeDelta = _unActiveImage.bounds.size * 100f;
        }
    }

    private void SetImage()
    {
        // _time changes only in SetText while texts are enabled. Auto divides by 1200 and push by
        // 60, so 600 seconds of auto or 30 of push both give 0.5.
        if (_activeImage.enabled)
        {
            float fill = 0f;
            if (_autoResult == T.Result.Master.Fail_UsingAutoHunt)
            {
                fill = _time / 1200f;
            }
            else
            {
                fill = _time / 60f;
            }
            _activeImage.fillAmount = fill;
        }
    }
}
