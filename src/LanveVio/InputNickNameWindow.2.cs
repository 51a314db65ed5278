/*
 * Validates a nickname typed by the player, sends it to the server and shows any rejection as an
 * alert that hides itself after a time limit. ButtonClick runs a local check first and only calls
 * SetNickName when that check succeeds. SetNickName blocks further submissions until the reply
 * callback has chosen an alert or closed the window. Update owns the alert's visibility by
 * counting the time it has been shown.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class InputNickNameWindow : PopupWindow
    {
        public Text _alertMessage;
        public Text _nickName;
        /// <summary>
        /// Seconds the current alert has been visible, measured with Melvania.Timer.DeltaTime.
        /// </summary>
        private float _showTime;
        private bool _isConnecting;
        private float _timeLimit = 2f; // 미리 알람 있을 경우 보여줄 최대 시간

        private void Awake()
        {
            _isConnecting = false;
            _showTime = 0;
        }

        protected override void Update()
        {
            base.Update();
            // The timer is not reset when a new message replaces one that is already visible, so
            // the new text hides when the earlier count reaches _timeLimit.
            if (_alertMessage.enabled)
            {
                if (_showTime < _timeLimit)
                {
                    _showTime += Melvania.Timer.DeltaTime();
                }
                else
                {
                    _alertMessage.enabled = false;
                    _showTime = 0;
                }
            }
        }

        public void ButtonClick()
        {
            // The click event is raised even when a request is in flight; only the validation and
            // the send are blocked.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            if (_isConnecting)
            {
                return;
            }

            // Results not listed here, such as AlreadyUseNickName, do nothing locally; only the
            // server reply reports that case.
            switch (Melvania.Ask.Common.CheckNickName(_nickName.text))
            {
                case T.Server.Err.Success:
                    SetNickName(_nickName.text);
                    break;
                case T.Server.Err.TooShortNickName:
                    _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckNickName.이름이_너무_짧습니다);
                    _alertMessage.enabled = true;
                    break;
                case T.Server.Err.TooLongNickName:
                    _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckNickName.이름이_너무_깁니다);
                    _alertMessage.enabled = true;
                    break;
                case T.Server.Err.InvalidNickName:
                    _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckNickName.사용할_수_없는_이름입니다);
                    _alertMessage.enabled = true;
                    break;
            }
        }

        void SetNickName(string s)
        {
            // _isConnecting is set before the request is queued and is cleared by the reply
            // callback.
            _isConnecting = true;
            Server.Instance.AddPacket(P.ChangeNickName.Req.GetFromPool(s), (P.IRes resRaw) =>
            {
                var res = (P.ChangeNickName.Res)resRaw;
                // A null reply is treated as Unknown, so it falls through to the generic error
                // alert.
                if (res == null)
                {
                    res = new P.ChangeNickName.Res();
                    res.Result = T.Server.Err.Unknown;
                }
                switch (res.Result)
                {
                    case T.Server.Err.Success:
                        // On success the signal is sent before the window closes.
                        Api.Process.SendSignal("ChangeNickName");
                        CloseBtn();
                        break;
                    case T.Server.Err.TooShortNickName:
                        _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckNickName.이름이_너무_짧습니다);
                        _alertMessage.enabled = true;
                        break;
                    case T.Server.Err.TooLongNickName:
                        _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckNickName.이름이_너무_깁니다);
                        _alertMessage.enabled = true;
                        break;
                    case T.Server.Err.InvalidNickName:
                        _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckNickName.사용할_수_없는_이름입니다);
                        _alertMessage.enabled = true;
                        break;
                    case T.Server.Err.AlreadyUseNickName:
                        _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckNickName.이미_생성된_이름입니다);
                        _alertMessage.enabled = true;
                        break;
                    default: //처리되지 않은 모든 케이스
                        _alertMessage.text = R.Lang.Text(T.Lang.UI.AlertMessage.알_수_없는_오류가_발생했습니다);
                        _alertMessage.enabled = true;
                        break;
                }
                // Cleared after every outcome, so the player can submit again after any failure.
                _isConnecting = false;
            }, 3, 4000);
        }
    }
}
