/*
 * A popup for entering a nickname: the entry is checked locally, then sent with a ChangeNickName
 * request, and any local or server rejection appears as an alert that hides itself after
 * _timeLimit seconds. _isConnecting holds the packet value returned for the pending request and
 * goes back to Packet.End once the response is handled. This blocks a second send while the first
 * is pending.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using T;
using E;
using P;
using static Api.Id;
using static T.Lang.UI;


namespace LanveVio
{
    public class InputNickNameWindow : PopupWindow
    {
        public Text  _alertMessage;
        public InputField _nickName;
        
        Text _placeholder;

        float _showTime;

        Packet _isConnecting;

        float _timeLimit = 2f;

        void Awake()
        {
            _isConnecting = Packet.End;
            _showTime = 0f;
        }

        protected override void Update()
        {
            base.Update();

            // While the alert is visible, _showTime grows by the default timer's delta; past
            // _timeLimit the alert hides and the count resets. A new message shown while one is
            // still visible continues the running count.
            if(_alertMessage.enabled)
            {
                if (_showTime < _timeLimit)
                    _showTime += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                else
                {
                    _alertMessage.enabled = false;
                    _showTime = 0f;
                }
            }
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            // The placeholder's Text component is looked up on the first open and reused
            // afterwards. The input field is cleared on every open.
            if (null == _placeholder)
            {
                _placeholder = _nickName.placeholder.GetComponent<Text>();
            }

            _placeholder.text = R.Lang.Text(T.Lang.UI.CheckNickName.닉네임을_입력해주세요);

            _nickName.text = string.Empty;
        }

        public void ButtonClick()
        {
            // Presses are ignored while a ChangeNickName request is pending.
            if (_isConnecting == Packet.ChangeNickName)
                return;
            
            var result = Melvania.Ask.Common.CheckNickName(_nickName.text);

            switch (result)
            {
                // Only a locally valid name is sent, and that path posts no click event. Every
                // rejection posts a DisableButton click, including results not listed here, which
                // show no message.
                case T.Server.Err.Success: SetNickName(_nickName.text); return;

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
                default:
                    break;
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
        }
        
        /// <summary>
        /// 닉네임 변경 패킷 요청
        /// </summary>
        void SetNickName(string s)
        {
            _isConnecting = Server.Instance.AddPacket(P.ChangeNickName.Req.GetFromPool(s),
                (resRaw) =>
                {
                    // A null response is treated as Unknown, so it falls to the generic error
                    // message.
                    var res = (P.ChangeNickName.Res)resRaw ?? new P.ChangeNickName.Res() { Result = T.Server.Err.Unknown };

                    switch (res.Result)
                    {
                        // 닉네임 설정 성공
                        case T.Server.Err.Success:
                            Api.Process.SendSignal("ChangeNickName");
                            // The confirmation popup appears only after start-up has reached
                            // Step11_CompleteAll. Either way, the ChangeNickName signal is sent
                            // and the window closes.
                            if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NickNameChangeComplete));
                            CloseBtn();
                            break;

                        // 닉네임 설정 실패
                        case T.Server.Err.TooShortNickName: _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckNickName.이름이_너무_짧습니다); _alertMessage.enabled = true; break;
                        case T.Server.Err.TooLongNickName: _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckNickName.이름이_너무_깁니다); _alertMessage.enabled = true; break;
                        case T.Server.Err.InvalidNickName: _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckNickName.사용할_수_없는_이름입니다); _alertMessage.enabled = true; break;
                        case T.Server.Err.AlreadyUseNickName: _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckNickName.이미_생성된_이름입니다); _alertMessage.enabled = true; break;

                        default: _alertMessage.text = R.Lang.Text(T.Lang.UI.AlertMessage.알_수_없는_오류가_발생했습니다); _alertMessage.enabled = true; break;
                    }
                    // This resets after every result, success or failure, so the button can send
                    // again.
                    _isConnecting = Packet.End;
                }
                , 3, 4000);
        }
    }
}
