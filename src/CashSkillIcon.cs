/*
 * Shows a buff icon that switches between an idle look, an auto-hunt look and a double-power
 * (push) look, with a minute and second countdown and a radial fill. Every frame, Update runs
 * SetValues, SetText and SetImage in that order. SetValues polls the master query and refreshes
 * the shadow, frame, texts and icon sprite only when a result changes. SetText and SetImage then
 * read the cached results and the remaining time kept in _time. Components come from Awake and
 * sprites from Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class CashSkillIcon : MonoBehaviour
{
    #region Public Variables

    public Text[] _texts = null;
    public Image _frame = null;
    public Image _shadow = null;
    public Image _activeImage = null;

    #endregion Public Variables

    #region Private Variables

    /// <summary>
    /// Last seen results of the two buff queries; they start at Fail_NotInitInstance and are
    /// replaced only when the query returns something different, so the visuals refresh on change
    /// rather than every frame.
    /// </summary>
    private T.Result.Master _pustResult = T.Result.Master.Fail_NotInitInstance;
    private T.Result.Master _autoResult = T.Result.Master.Fail_NotInitInstance;
    private Image _icon = null;
    private Sprite _unActiveImage = null;
    private Sprite _pushImage = null;
    private Sprite _autoImage = null;
    private RectTransform _rt = null;
    private bool _textEnabled = false;
    /// <summary>
    /// Remaining time written by SetText and read by SetImage in the same frame, so SetText must
    /// run first.
    /// </summary>
    private float _time = 0f;

    #endregion Private Variables

    #region Unity Functions

    private void Awake()
    {
        _icon = GetComponent <Image>();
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

    #endregion Unity Functions

    #region Private Functions

    private void SetValues()
    {
        bool diff = false;

        // The push check is skipped while auto-hunt is in use, and the auto check below is skipped
        // while push is in use, so the running buff keeps its cached result and the other cannot
        // take over the icon.
        if (_autoResult != T.Result.Master.Fail_UsingAutoHunt)
        {
            // 더블 버프 사용 중이 아니라면
            Utl.Common.IsDifference((int)_pustResult, (int)Api.Query.Master.CanUsePushBuff, ref diff);

            if (diff == true)
            {
                // 더블 버프 아이콘 값 설정
                _pustResult = Api.Query.Master.CanUsePushBuff;
                ShadowImageEnable();
                TextEnable();
                SetIconImage();
            }
        }

        diff = false;

        if (_pustResult != T.Result.Master.Fail_UsingPushBuff)
        {
            // 자동 버프 사용 중이 아니라면
            Utl.Common.IsDifference((int)_autoResult, (int)Api.Query.Master.CanUseAutoHunt, ref diff);

            if (diff == true)
            {
                // 자동 버프 아이콘 값 설정
                _autoResult = Api.Query.Master.CanUseAutoHunt;
                ShadowImageEnable();
                TextEnable();
                SetIconImage();
            }
        }
    }

    // 시간 문자열 설정
    private void SetText()
    {
        if (_textEnabled == true)
        {
            int min = 0;

            if (_autoResult == T.Result.Master.Fail_UsingAutoHunt)
            {
                // 자동 버프 사용 시간 설정
                _time = Api.Query.Master.AutoTime;
            }
            else
            {
                // 더블 버프 사용 시간 설정
                _time = Api.Query.Master.PushTime;
            }

            // Splits whole seconds into minutes and seconds; 125 gives min 2 and sec 5, and below
            // 60 min stays 0.
            int sec = (int)_time;

            if (sec >= 60)
            {
                min = sec / 60;
                sec -= min * 60;
            }

            // Only elements 0 and 2 receive digits, looked up in Utl.Number.TimeInts by value, so
            // _texts needs at least three entries.
            _texts[0].text = Utl.Number.TimeInts[min];
            _texts[2].text = Utl.Number.TimeInts[sec];
        }
    }

    // 그림자 이미지 활성화 값 설정
    private void ShadowImageEnable()
    {
        _shadow.enabled = _autoResult == T.Result.Master.Fail_UsingAutoHunt || _pustResult == T.Result.Master.Fail_UsingPushBuff;
        _frame.enabled = _shadow.enabled;
    }

    // 텍스트 이미지 활성화 값 설정
    private void TextEnable()
    {
        _textEnabled = _autoResult == T.Result.Master.Fail_UsingAutoHunt || _pustResult == T.Result.Master.Fail_UsingPushBuff;
        int max = _texts.Length;

        for (int index = 0; index < max; index++)
        {
            _texts[index].enabled = _textEnabled;
        }
    }

    // 아이콘 이미지 설정
    private void SetIconImage()
    {
        if (_autoResult == T.Result.Master.Fail_UsingAutoHunt)
        {
            // 자동 버프 아이콘 설정
            _icon.sprite = _autoImage;
            // Sprite bounds are in world units, so multiplying by 100 gives the pixel size for a
            // sprite at 100 pixels per unit; bounds of 0.8 by 0.8 become 80 by 80. Auto-hunt wins
            // if both report in use.
            _rt.sizeDelta = _autoImage.bounds.size * 100f;
        }
        else if (_pustResult == T.Result.Master.Fail_UsingPushBuff)
        {
            // 더블 버프 아이콘 설정
            _icon.sprite = _pushImage;
            _rt.sizeDelta = _pushImage.bounds.size * 100f;
        }
        else
        {
            // 비활성화 버프 아이콘 설정
            _icon.sprite = _unActiveImage;
            _rt.sizeDelta = _unActiveImage.bounds.size * 100f;
        }
    }

    // 시간 비율 설정
    private void SetImage()
    {
        // Skipped while _activeImage is disabled. The fill is _time divided by 1200 for auto-hunt
        // and by 60 otherwise, so 600 remaining auto-hunt seconds give 0.5.
        if (_activeImage.enabled == true)
        {
            float amount = 0f;

            if (_autoResult == T.Result.Master.Fail_UsingAutoHunt)
            {
                amount = _time / 1200f;
            }
            else
            {
                amount = _time / 60f;
            }
            _activeImage.fillAmount = amount;
        }
    }

    #endregion Private Functions
}
