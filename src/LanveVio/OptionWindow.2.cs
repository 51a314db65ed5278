/*
 * Runs the options popup. It shows the credits scroll, the title image chosen by language, and
 * sub-panels for language, coupon entry and rating, and it handles the menu buttons. Button
 * handlers queue UI events, write settings to local disk, or send server packets. The
 * _isConnecting flag is set when a packet is sent and cleared in its callback, so a second tap on
 * the coupon or rating button cannot send a duplicate request. Update counts down the coupon alert
 * and scrolls the credits. OpenWinodw resets the sub-panels and the scroll each time the window
 * opens. The language-change event makes the title refresh.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

using Melvania;
using Api;
using UI;
using GameData.Local;

using T;
using TD;
using C = T.Const;
using E = T.Events.UI;
using P = T.Packet.Client;
using Casting = T.Sys.Casting;
using S;

using Newtonsoft.Json.Linq;
namespace LanveVio {
    public class OptionWindow : PopupWindow {
        #region Enum
        /// <summary>
        /// The order of these members matches the order of _menuBtns that SetButtonImage fills,
        /// from Coupon at index 0 to Link at index 6.
        /// </summary>
        public enum ButtonType {
            Coupon,
            Language,
            Appraial,
            Email,
            Save,
            Logout,
            Link,
        }
        #endregion

        #region Fields
        public Toggle[] _langToggles = null;
        public Button[] _menuBtns = null;
        public Button[] _evaluationBtns = null;
        public GameObject _setLanguagePanel = null;
        public GameObject _inputCouponPanel = null;
        public GameObject _evaluationPanel = null;
        public GameObject _couponBtn = null;
        public GameObject _linkBtn = null;
        public GameObject _langHide = null;
        public Transform _versionBtns = null;
        public Image _title = null;
        public Text[] _evaluationBtnTexts = null;
        public Text _option = null;
        public Text _inputCoupon = null;
        public Text _alertMessage = null;
        public Text _evaluationMessage = null;

        public InputField _coupon = null;
        public RectTransform _credits = null;

        /// <summary>
        /// Seconds the coupon alert has been visible. Update resets it to zero when the alert
        /// hides.
        /// </summary>
        private float _showTime;
        /// <summary>
        /// The alert is hidden once _showTime reaches this many seconds.
        /// </summary>
        private float _timeLimit = 2.0f;
        /// <summary>
        /// Credits move upward at this many local units per second.
        /// </summary>
        private float _scrollSpeed = 30.0f;
        /// <summary>
        /// Set from the AddPacket return value and cleared at the end of each response callback.
        /// Appraial and UseCoupon do nothing while it is true.
        /// </summary>
        private bool _isConnecting;
        /// <summary>
        /// Whether the rating buttons accept a vote. Only SetButtonState sets it, so it stays false
        /// until the rating panel has been opened once.
        /// </summary>
        private bool _interactable;
        private bool _moveScroll;

        /// <summary>
        /// The credits position captured in Awake. Each OpenWinodw rewinds the credits to it.
        /// </summary>
        private Vector3 _defaultPos;

        /// <summary>
        /// Vote button sprite states loaded in SetButtonImage. SetButtonState switches the rating
        /// buttons between these two.
        /// </summary>
        private SpriteState _disableState;
        private SpriteState _enableState;

        private GameObjectEvents _events;
        #endregion

        #region MonoBehaviour
        private void Awake() {
            _showTime = 0.0f;
            _defaultPos = _credits.localPosition;

            // The saved language's integer value indexes _langToggles directly, so the toggle
            // array must follow the enum order of SupportLanguge.
            var toggle = _langToggles[(int)LocalDisk.Instance.OptionValue.SupportLanguge];
            if(toggle != null) {
                toggle.isOn = true;
            }
        }

        protected override void Start() {
            base.Start();

            // A language change anywhere re-runs SetTitle, so the title sprite follows the new
            // language while the window exists.
            _events = new GameObjectEvents(this, 0)
                .Registe<E.ChangeLanguage>(e => SetTitle());
            _events.EndRegiste();
        }

        protected override void Update() {
            base.Update();

            // While the alert shows, frame time adds up until it reaches _timeLimit. At about 2
            // seconds the alert hides and the input label returns. Showing the alert again while
            // it is visible does not restart this count.
            if(_alertMessage.enabled) {
                if(_showTime < _timeLimit) {
                    _showTime += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                }
                else {
                    SetAlertMessage(false);
                    _showTime = 0.0f;
                }
            }

            // Credits rise 30 units per second until their local y reaches 950, then stop. At 60
            // fps each frame moves them by 0.5 units.
            if(_moveScroll) {
                if(_credits.localPosition.y < 950.0f) {
                    _credits.localPosition += Vector3.up * _scrollSpeed * Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                }
                else {
                    _moveScroll = false;
                }
            }
        }

        /// <summary>
        /// Each open closes all three sub-panels, refreshes the title and restarts the credits from
        /// their start position. The account-link button is shown only to guest users.
        /// </summary>
        protected override void OpenWinodw() {
            ViewLanguageMenu(false);
            ViewInputCouponMenu(false);
            ViewEvaluationMenu(false);

            SetTitle();

            _credits.localPosition = _defaultPos;
            _moveScroll = true;
            _linkBtn.SetActive(UserData.Instance.ServerValue.UserState == T.Server.UserState.Guest);

            base.OpenWinodw();
        }

        protected override void SetButtonImage() {
            // One SpriteState value is reused: each SetButton call overwrites it through ref, and
            // assigning it to a button copies the struct. Each button therefore keeps its own
            // sprites.
            SpriteState state = _menuBtns[0].spriteState; //Coupon
            Utl.Resource.SetButton(SubId.GetSpriteAtLanveVio.UIButton__ButtonCoupon, ref state);
            _menuBtns[0].spriteState = state;

            Utl.Resource.SetButton(SubId.GetSpriteAtLanveVio.UIButton__ButtonLanguage, ref state);
            _menuBtns[1].spriteState = state;

            Utl.Resource.SetButton(SubId.GetSpriteAtLanveVio.UIButton__ButtonAppraisal, ref state);
            _menuBtns[2].spriteState = state;

            Utl.Resource.SetButton(SubId.GetSpriteAtLanveVio.UIButton__ButtonMail, ref state);
            _menuBtns[3].spriteState = state;

            Utl.Resource.SetButton(SubId.GetSpriteAtLanveVio.UIButton__ButtonSave, ref state);
            _menuBtns[4].spriteState = state;

            Utl.Resource.SetButton(SubId.GetSpriteAtLanveVio.UIButton__ButtonAccount, ref state);
            _menuBtns[5].spriteState = state;

            Utl.Resource.SetButton(SubId.GetSpriteAtLanveVio.UIButton__ButtonLink, ref state);
            _menuBtns[6].spriteState = state;

            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonVote, ref _disableState, ref _enableState);

            // Rating buttons start with the disabled look. SetButtonState gives them the enabled
            // look when the rating panel opens and the user has not rated yet.
            for(int i = 0; i < _evaluationBtns.Length; ++i) {
                _evaluationBtns[i].spriteState = _disableState;
                _evaluationBtns[i].image.sprite = _disableState.highlightedSprite;
            }
        }
        #endregion

        #region Method
        private void SetTitle() {
            // Korean uses its own title sprite. Every other language shares the second one.
            if(LocalDisk.Instance.OptionValue.SupportLanguge == T.Option.SupportLanguge.KR) {
                _title.sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanel__Title, 0));
            }
            else {
                _title.sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanel__Title_other, 0));
            }
        }

        private void ViewLanguageMenu(bool enabled) {
            if(enabled) {
                // The label is refreshed only on opening, so it is in the current language.
                _option.text = R.Lang.Text(Lang.UI.GuideExplain.설정);
            }

            _setLanguagePanel.SetActive(enabled);
        }

        private void ViewInputCouponMenu(bool enabled) {
            _inputCouponPanel.SetActive(enabled);
            // The typed code is cleared on both open and close, so a reopened panel starts empty.
            _coupon.text = string.Empty;
        }

        private void ViewEvaluationMenu(bool enabled) {
            _evaluationPanel.SetActive(enabled);

            if(enabled) {
                SetButtonState();
            }

            // The message is chosen whether the panel is opening or closing. It thanks the user if
            // the one-time rating event is already recorded, and asks for a rating otherwise.
            if(UserData.Instance.ServerValue.IsParticipateOneEvent(T.Server.OneTimeEvent.GoogleMark)) {
                _evaluationMessage.text = R.Lang.Text(Lang.UI.Common.평가해주셔서_감사합니다);
            }
            else {
                _evaluationMessage.text = R.Lang.Text(Lang.UI.Common.게임을_평가_부탁드립니다);
            }
        }
        #endregion

        #region Button Event
        /// <summary>
        /// This handler, OpenLanguageMenu and OpenEvaluationMenu are button callbacks. Each queues
        /// a click sound and then shows or hides its panel. GetCouponReward also calls this handler
        /// with false to close the coupon panel after a successful redeem.
        /// </summary>
        public void InputCoupon(bool enabled) {
            Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            ViewInputCouponMenu(enabled);
        }

        public void OpenLanguageMenu(bool enabled) {
            Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            ViewLanguageMenu(enabled);
        }

        public void OpenEvaluationMenu(bool enabled) {
            Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            ViewEvaluationMenu(enabled);
        }

        /// <summary>
        /// Enum.Parse ignores case, so "kr" and "KR" both match. A string that names no member
        /// throws. The choice is saved and announced only when R.Lang.Reset returns true. The
        /// option is written before the ChangeLanguage event is queued, so SetTitle reads the new
        /// language from LocalDisk.
        /// </summary>
        public void LanguageSelect(string country) {
            var lang = (Option.SupportLanguge)System.Enum.Parse(typeof(Option.SupportLanguge), country, true);
            if(R.Lang.Reset(lang, false)) {
                LocalDisk.Instance.OptionValue.SupportLanguge = lang;
                Events.AddEvent(E.ChangeLanguage.GetFromPool());
                Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                LocalDisk.SaveOptionAtDisk();

                _option.text = R.Lang.Text(Lang.UI.GuideExplain.설정);
            }
        }

        /// <summary>
        /// Opens a mail draft whose body holds the user id and nickname. MakeURL escapes both parts
        /// so they fit in a mailto link.
        /// </summary>
        public void SendEmail() {
            var data = UserData.Instance.ServerValue;
            string email = "support@studio.example";
            string subject = MakeURL("[ValradexRPGClicker] Contact Us");
            string body = MakeURL("UserID : " + data.UserId + ", NickName : " + data.NickName);

            Application.OpenURL("mailto:" + email + "?subject=" + subject + "&body=" + body);
        }

        /// <summary>
        /// Only queues a confirmation popup; the logout itself is not done here. DeleteAccount
        /// works the same way.
        /// </summary>
        public void LogOut() {
            Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.Logout));
        }

        public void DeleteAccount() {
            Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.DeleteAccount));
        }

        /// <summary>
        /// The click sound reflects whether voting is allowed. A disabled or in-flight tap stops
        /// before any request is sent.
        /// </summary>
        public void Appraial(int score) {
            Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if(!_interactable) {
                return;
            }

            if(_isConnecting) {
                return;
            }

            CheckFirstAppraial(score);
        }

        /// <summary>
        /// Whatever is in the field is sent, empty text included. The result shows in the alert
        /// line or in a popup.
        /// </summary>
        public void UseCoupon() {
            Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            if(_isConnecting) {
                return;
            }

            GetCouponReward(_coupon.text);
        }

        /// <summary>
        /// After sign-in, this backs up all local user data first and links the account only if the
        /// backup succeeds. The link button is hidden while linking and shown again if the link
        /// fails.
        /// </summary>
        public void LinkBtn() {
            StartCoroutine(GPGSManager.Instance.LoginV2((userId, accessToken) => {
                var data = UserData.Instance;
                var achievement = JObject.FromObject(data.AchievementsValue);
                var master = JObject.FromObject(data.MasterValue);
                var soulPower = JObject.FromObject(data.GuardiansValue);
                var map = JObject.FromObject(data.MapValue);
                var relic = JObject.FromObject(data.RelicsValue);
                var storage = JObject.FromObject(data.StorageValue);
                P.GameBackUp.Req req = P.GameBackUp.Req.GetFromPool(UserDataRecords.gUserRecord, achievement, master, soulPower, map, relic, storage);

                // The backup packet's current timeout and retry count are kept so the response
                // callback can put them back.
                int timeOutBackUp = C.Packet.gPacketPolicy[(int)Client.Code.GameBackUp].TimeOut;
                int maxCountBackUp = C.Packet.gPacketPolicy[(int)Client.Code.GameBackUp].MaxTryCount;

                // The backup gets a 10000 ms timeout and 3 tries, probably because it is a large
                // upload. Both values are restored as soon as a response arrives.
                C.Packet.gPacketPolicy[(int)Client.Code.GameBackUp].TimeOut = 10000;
                C.Packet.gPacketPolicy[(int)Client.Code.GameBackUp].MaxTryCount = 3;

                Server.Instance.AddPacket(req, resRaw2 => {
                    C.Packet.gPacketPolicy[(int)Client.Code.GameBackUp].TimeOut = timeOutBackUp;
                    C.Packet.gPacketPolicy[(int)Client.Code.GameBackUp].MaxTryCount = maxCountBackUp;

                    var res = resRaw2;

                    // A missing or failed backup response ends the flow here, with no popup and no
                    // link attempt.
                    if(res == null) {
                        return;
                    }
                    else if(res.Result != T.Server.Err.Success) {
                        return;
                    }
                    else {
                        // The button is hidden before the link request is sent, so it cannot be
                        // pressed twice while the request is in flight.
                        _linkBtn.SetActive(false);

                        // The trailing 3 and 4000 are the connection count and wait in
                        // milliseconds, the same values passed by name in the other requests.
                        Server.Instance.AddPacket(P.AccountLink.Req.GetFromPool(userId, accessToken), resRaw3 => {
                            var res2 = resRaw3;

                            if(res2 == null) {
                                _linkBtn.SetActive(true);
                                Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                return;
                            }
                            else if(res2.Result != T.Server.Err.Success) {
                                _linkBtn.SetActive(true);
                                Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                return;
                            }
                            else {
                                // The linked id replaces the old one in the globals, the user
                                // record and every user data section, so later saves carry the new
                                // id.
                                G.UserId = userId;
                                G.Token = accessToken;

                                UserDataRecords.gUserRecord.UserId = userId;
                                UserData.Instance.ServerValue.UserId = userId;
                                UserData.Instance.AchievementsValue.UserId = userId;
                                UserData.Instance.MasterValue.UserId = userId;
                                UserData.Instance.GuardiansValue.UserId = userId;
                                UserData.Instance.MapValue.UserId = userId;
                                UserData.Instance.RelicsValue.UserId = userId;
                                UserData.Instance.StorageValue.UserId = userId;

                                // The login type comes from the id prefix category. FaceBook,
                                // Google, Guest and Apple have their own types, and any other
                                // value falls back to the Google type.
                                var caValue = Casting.GetCAFromUserId(G.UserId);
                                if(caValue == T.Server.CA.FaceBook) {
                                    UI.G.LoginType = Api.Game.LogInType.FaceBook;
                                }
                                else if(caValue == T.Server.CA.Google) {
                                    UI.G.LoginType = Api.Game.LogInType.Google;
                                }
                                else if(caValue == T.Server.CA.Guest) {
                                    UI.G.LoginType = Api.Game.LogInType.Guest;
                                }
                                else if(caValue == T.Server.CA.Apple) {
                                    UI.G.LoginType = Api.Game.LogInType.GameCenter;
                                }
                                else {
                                    UI.G.LoginType = Api.Game.LogInType.Google;
                                }

                                // The new id and token are written to disk so the next launch
                                // signs in with the linked account.
                                LogInManager.Instance.SetLogInInfoAtDisk(G.UserId, G.Token);
                                Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SavedSuccessFully));

                                UserData.OldAssign(false);
                            }
                        }, 3, 4000);
                    }
                }, 3, 4000);
            }));
        }

        public void SaveData() {
            // The last successful save time is read from disk. When none is stored,
            // C.Time.BeginTime is used, so the first save always goes to the server.
            DateTime saveTime = Convert.ToDateTime(Disk.GetString("SaveTime", C.Time.BeginTime.ToString()));
            DateTime nowTime = DateTime.UtcNow;

            // Saves less than 60 seconds apart skip the server. For example, a save 45 s after the
            // last one only shows the success popup.
            if((nowTime - saveTime).TotalSeconds > 60.0) {
                // The popup reports the result held in isSuccess.
                // The save time is stored only when the backup succeeds. A failed backup does not
                // start the 60-second wait.
                Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.PullBackUp_CallBack, (isSuccess) => {
                    if(isSuccess) {
                        Disk.SetString("SaveTime", nowTime.ToString());
                        Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SavedSuccessFully));
                    }
                    else {
                        Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                    }
                });
            }
            else {
                Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SavedSuccessFully));
            }
        }
#endregion

        /// <summary>
        /// Voting is open only while the one-time rating event is not yet recorded for this user.
        /// The button sprites and the label color follow that flag. _evaluationBtnTexts must have
        /// at least as many entries as _evaluationBtns.
        /// </summary>
        private void SetButtonState() {
            _interactable = !UserData.Instance.ServerValue.IsParticipateOneEvent(T.Server.OneTimeEvent.GoogleMark);

            if(_interactable) {
                for(int i = 0; i < _evaluationBtns.Length; ++i) {
                    _evaluationBtns[i].spriteState = _enableState;
                    _evaluationBtns[i].image.sprite = _enableState.highlightedSprite;
                    _evaluationBtnTexts[i].color = C.Ui.Brown;
                }
            }
            else {
                for(int i = 0; i < _evaluationBtns.Length; ++i) {
                    _evaluationBtns[i].spriteState = _disableState;
                    _evaluationBtns[i].image.sprite = _disableState.highlightedSprite;
                    _evaluationBtnTexts[i].color = C.Ui.Gray;
                }
            }
        }

        /// <summary>
        /// Sends nothing if the rating is already recorded locally. A score of 5 also opens the
        /// store page after the server accepts the rating.
        /// </summary>
        private void CheckFirstAppraial(int score) {
            if(!UserData.Instance.ServerValue.IsParticipateOneEvent(T.Server.OneTimeEvent.GoogleMark)) {
                _isConnecting = Server.Instance.AddPacket(
                    P.SpecialPacket.Req.GetFromPool(Packet.SpecialPacket.GoogleMark),
                    resRaw => {
                        // A missing or mistyped response is turned into an Unknown result, so it
                        // lands in the default branch and shows the error popup.
                        var res = resRaw as P.SpecialPacket.Res;

                        if(res == null) {
                            res = new P.SpecialPacket.Res();
                            res.Result = T.Server.Err.Unknown;
                        }

                        switch(res.Result) {
                        case T.Server.Err.Success:
                            SetButtonState();
                            _evaluationMessage.text = R.Lang.Text(Lang.UI.Common.평가해주셔서_감사합니다);

                            if(score == 5) {
                                Application.OpenURL("market://details?id=com.example.clicker");
                            }
                            break;

                        // The server already counts a rating from this user, so nothing is shown.
                        case T.Server.Err.AlreadyParticeSpecialEvent:
                            break;

                        default:
                            Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                            break;
                        }

                        // Cleared after every result, so a failed request does not block later
                        // taps.
                        _isConnecting = false;
                    },
                    connectionCount: 3,
                    waitMillisec: 4000
                );
            }
        }

        private string MakeURL(string url) {
            return WWW.EscapeURL(url).Replace("+", "%20");
        }

        #region Coupon
        /// <summary>
        /// The alert and the input label take the same spot, so exactly one of them is enabled.
        /// </summary>
        private void SetAlertMessage(bool enable) {
            _alertMessage.enabled = enable;
            _inputCoupon.enabled = !enable;
        }

        /// <summary>
        /// A null response counts as an unknown error. On success the coupon panel closes, the mail
        /// icon updates from the server message count, and a reward popup opens. Every failure
        /// shows a localized alert that Update hides after _timeLimit seconds.
        /// </summary>
        private void GetCouponReward(string s) {
            _isConnecting = Server.Instance.AddPacket(
                P.UseCoupon.Req.GetFromPool(s),
                res => {
                    if(res == null) {
                        res = new P.UseCoupon.Res();
                        res.Result = T.Server.Err.Unknown;
                    }

                    switch(res.Result) {
                    case T.Server.Err.Success:
                        InputCoupon(false);
                        // The new-item mark is set only when the server reports at least one
                        // message in the mailbox.
                        Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Post, UserData.Server.TotalMessageCount > 0, E.SetNewIcon.SetType.Set));
                        Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CouponReward));
                        break;

                    case T.Server.Err.AlreadyUseCoupon:
                        _alertMessage.text = R.Lang.Text(Lang.UI.CheckCoupon.이미_사용한_쿠폰입니다);
                        SetAlertMessage(true);
                        break;

                    case T.Server.Err.NotEnoughUserMsgBox:
                        _alertMessage.text = R.Lang.Text(Lang.UI.AlertMessage.우편함_슬롯이_부족합니다);
                        SetAlertMessage(true);
                        break;

                    case T.Server.Err.UnKnownCoupon:
                        _alertMessage.text = R.Lang.Text(Lang.UI.CheckCoupon.잘못된_쿠폰입니다);
                        SetAlertMessage(true);
                        break;

                    default:
                        _alertMessage.text = R.Lang.Text(Lang.UI.AlertMessage.알_수_없는_오류가_발생했습니다);
                        SetAlertMessage(true);
                        break;
                    }

                    // Runs after every branch, so the coupon button works again whatever the
                    // result.
                    _isConnecting = false;
                },
                connectionCount: 3,
                waitMillisec: 4000
            );
        }
        #endregion
    }
}
