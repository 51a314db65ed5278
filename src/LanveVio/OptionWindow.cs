using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

namespace LanveVio
{
    public class OptionWindow : PopupWindow
    {
        /// <summary>
        /// Assigned in Awake, so it refers to the most recently awakened window.
        /// </summary>
        public static OptionWindow s_Instance;

        /// <summary>
        /// Values are used as indices into _menuBtns, so this order must match that array;
        /// SetButtonImage and SetPrivacyBtn read the Link and Privacy entries through it.
        /// </summary>
        public enum ButtonType
        {
            Coupon,
            Language,
            Appraial,
            Email,
            Save,
            Logout,
            Link,
            Privacy
        }

        /// <summary>
        /// Indexed by the SupportLanguge enum value. Awake starts at index 1, so toggle 0 never
        /// gets an icon.
        /// </summary>
        public Toggle[] _langToggles;
        public Button[] _menuBtns;
        public Button[] _evaluationBtns;
        public Button[] _privacyBtns;
        public Button _soundBtn;
        public Button _linkBtn;
        public GameObject _setSoundPanel;
        public GameObject _setLanguagePanel;
        public GameObject _inputCouponPanel;
        public GameObject _evaluationPanel;
        public GameObject _privacyPanel;
        public GameObject _couponBtn;
        public GameObject _langBtn;
        public GameObject _privacyBtn;
        public GameObject _voiceBtn;

        public Transform _versionBtns;
        public Image _iconZendesk;
        public Image _title;

        /// <summary>
        /// Holds the privacy button labels; SetPrivacyBtn fills at most PrivacyLength of them.
        /// </summary>
        public Text[] _privacyBtnTexts;
        /// <summary>
        /// Parallel to _evaluationBtns: SetButtonState colours entry i together with button i, so
        /// this array needs at least as many entries.
        /// </summary>
        public Text[] _evaluationBtnTexts;

        public Text _option;
        public Text _option2;
        public Text _option3;
        public Text _soundEffect;
        public Text _shootingStar;
        public Text _voice;
        public Text _inputCoupon;
        public Text _alertMessage;
        public Text _evaluationMessage;
        public Text _creditText;
        public InputField _coupon;
        public RectTransform _credits;
        public Slider _bgmBar;
        public Slider _sfxBar;
        public Slider _starBar;
        public Slider _voiceBar;
        public Text _bgmVolume;
        public Text _sfxVolume;
        public Text _starVolume;
        public Text _voiceVolume;

        /// <summary>
        /// Counts up only while _alertMessage is enabled. When it reaches _timeLimit (2 seconds),
        /// Update hides the alert and resets the count to zero.
        /// </summary>
        private float _showTime = 0f;
        private float _timeLimit = 2f;

        private const string Credits = "<color=#FFC200FF>PRODUCER & DIRECTOR</color>\n\nHAN SEO JUN\n\n\n\n" +
                                        "<color=#FFC200FF>PROGRAMMING</color>\n\nKANG MIN HO\n\nNAM DO YUN\n\n\n\n" +
                                        "<color=#FFC200FF>ART</color>\n\nSONG HA NA\n\nYOON SE AH\n\n\n\n" +
                                        "<color=#FFC200FF>UI</color>\n\nHAN SEO JUN\n\n\n\n" +
                                        "<color=#FFC200FF>GAME DESIGN</color>\n\nBAEK JAE WON\n\nCHA TAE MIN\n\n\n\n" +
                                        "<color=#FFC200FF>SPECIAL THANKS</color>\n\nOH YE JIN\n\nSEO JI HWAN\n\nMIN KYUNG HO\n\nNOVA\n\n7777\n\n\n\n" +
                                        "<color=#FFC200FF>후원해주신 분들</color>\n\n" +
                                            "강가온 강나래 강다솜 구라온 구마루\n\n남바다 남사랑 남아름 노자람 노차미\n\n도카이 도타래 라파랑 라하늘 마가람\n\n마나린 마다온 문라희 문마음 배바롬\n\n배새봄 변아라 변자운 석찬솔 석초롱\n\n" +
                                            "소하람 소가비 양나빛 양다올 엄라온\n\n엄미르 염별하 염새솔 우아진 우재온\n\n원채린 원하진 위가윤 위나윤 육다인\n\n육루리 윤마린 윤보라 강새얀 구소울\n\n남슬기 노아련 도여울 라예솔 마온유\n\n" +
                                            "문우람 배유슬 변은솔 석이든 소지온\n\n양초아 엄한결 염해솔 우가린 원나온\n\n위다미 육로아 윤모아 강보미 구새결\n\n남시온 노아윤 도연두 라영롱 마우주\n\n문윤슬 배이솔 변재이 석조은 소지우\n\n" + 
                                            "양찬별 엄초원 염하랑 우한별 원가을\n\n위겨울 육봄비 윤새벽 강노을 구은하\n\n남별빛 노해미 도나비 라미소 마보람\n\n문소리 배아침 변여름 석하윤\n\n" +
                                            "소바람 양누리 엄단비\n\n\n\n\n\n\n" +
                                            "----<color=#E0DD00FF>THANK YOU FOR YOUR PLAYING!</color>----";
        /// <summary>
        /// Units per second of Bs.Timer.DeltaTime that _credits rises once the two-second wait in
        /// _scrollWaitTime has passed.
        /// </summary>
        private float _scrollSpeed = 30f;
        private float _scrollWaitTime = 0f;
        /// <summary>
        /// Gates the rating buttons. Start sets it true and Appraial sets it false, so one rating
        /// can be given per window instance.
        /// </summary>
        private bool _interactable = false;
        /// <summary>
        /// True while the user is a Guest, meaning the account can still be linked.
        /// </summary>
        private bool _linkInteractable = false;
        /// <summary>
        /// Set on each opening and cleared by Update once the credits reach their end.
        /// </summary>
        private bool _moveScroll = false;

        SpriteState _disableState;
        SpriteState _enableState;
        /// <summary>
        /// Filled once in SetButtonImage and reused by SetLinkButtonState each time the guest state
        /// changes.
        /// </summary>
        SpriteState _linkDisableState;
        SpriteState _linkEnableState;
        Image[] _langIcons;

       
        /// <summary>
        /// Stays false while InitSoundVolume writes the slider values, so the Set*Volume handlers
        /// ignore calls made during that write and post no SetOption events.
        /// </summary>
        private bool _soundInit = false;


        /// <summary>
        /// Holds the packet id returned by AddPacket. While it equals UseCoupon, a coupon request
        /// is in flight and UseCoupon refuses new ones; the reply callback resets it to End.
        /// </summary>
        private P.Packet _isConnecting = P.Packet.End;
        void Awake()
        {
            s_Instance = this;

            _showTime = 0f;
            _langIcons = new Image[_langToggles.Length];
            // Toggles below index 10 get the country sprite on their child named "Icon"; toggles
            // at index 10 and above are hidden.
            for (int i = 1; i < _langIcons.Length; ++i)
            {
                int supportCount = 10;
                if (i < supportCount)
                {
                    Transform trans = _langToggles[i].transform;
                    for (int j = 0; j < trans.childCount; ++j)
                    {
                        Transform child = trans.GetChild(j);
                        if (child.name == "Icon")
                        {
                            _langIcons[i] = child.GetComponent<Image>();
                            Utl.Resource.Icon.Country.Set(T.SubId.UICountry.Language, (T.Option.SupportLanguge)i, _langIcons[i]);
                        }
                    }
                }
                else
                {
                    _langToggles[i].gameObject.SetActive(false);
                }
            }

            Toggle curToggle = _langToggles[LanguageToggleIndex()];
            if (curToggle != null)
            {
                curToggle.isOn = true;
            }
        }

        protected override void Start()
        {
            base.Start();

            // On iOS the coupon button is hidden and the version buttons move further left, from
            // -108 to -216.
            if (TORTEVIO.App.Act.Plaform == TORTEVIO.App.K.Plaform.IOS)
            {
                _couponBtn.SetActive(false);
                _versionBtns.localPosition = new Vector3(-216, 0, 0);
            }
            else
            {
                _versionBtns.localPosition = new Vector3(-108, 0, 0);
            }

            SetPrivacyBtn();

            // The credit text is assigned once; OpenWinodw only resets its position.
            _creditText.text = Credits;
            // The rating buttons start enabled. Only Appraial turns them off again, through
            // SetButtonState(false).
            SetButtonState(true);
        }

        protected override void Update()
        {
            base.Update();
            // The alert timer uses Bs.Timer.DeltaTime, but the credit wait below uses
            // Time.deltaTime.
            if (_alertMessage.enabled)
            {
                if (_showTime < _timeLimit)
                {
                    _showTime += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                }
                else
                {

                    SetAlertMessage(false);
                    _showTime = 0f;
                }
            }

            if(_moveScroll)
            {
                if(_scrollWaitTime < 2f)
                {
                    _scrollWaitTime += Time.deltaTime;
                }
                else
                {
                    // Scrolls up until the anchored y reaches the content height minus 300. For
                    // example, a 2300-unit-high text stops at y 2000, and scrolling stays off
                    // until the next opening.
                    if (_credits.anchoredPosition.y < ((_credits.rect.height) - 300))
                    {
                        _credits.anchoredPosition += Vector2.up * _scrollSpeed * Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                    }
                    else
                    {
                        _moveScroll = false;
                    }
                }
            }
        }

        private void SetPrivacyBtn()
        {
            // The publisher check decides the layout. For that publisher, the legal-link buttons
            // get labels and the privacy and voice buttons appear. For every other publisher, only
            // the language button is shown.
            bool IsShark = TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark;
            if(IsShark)
            {
                // Both branches produce the smaller of the label count and PrivacyLength, so extra
                // labels or extra text fields are left alone.
                int max = 0;
                if(_privacyBtnTexts.Length == PrivacyLength)
                {
                    max = _privacyBtnTexts.Length;
                }
                else
                {
                    max = Math.Min(_privacyBtnTexts.Length, PrivacyLength);                    
                }

                for (int i = 0; i < max; ++i)
                {
                    _privacyBtnTexts[i].text = OptionWindow.PrivacyBtnTexts[i];
                }
                // Copies whatever sprite state the Privacy menu button holds at this point and
                // shows its highlighted sprite as the resting image.
                SpriteState spriteState = _menuBtns[(int)OptionWindow.ButtonType.Privacy].spriteState;
                for (int i = 0; i < _privacyBtns.Length; ++i)
                {
                    _privacyBtns[i].spriteState = spriteState;
                    _privacyBtns[i].image.sprite = spriteState.highlightedSprite;
                }
            }
            _langBtn.SetActive(!IsShark);
            _privacyBtn.SetActive(IsShark);
            _voiceBtn.SetActive(IsShark);
        }

        protected override void SetEventRegiste()
        {
            // A packet reply with no response, or an AccountLink reply, recomputes the link button
            // from the Guest state. A LinkComplete confirm forces the linked look, and a language
            // change refreshes the title.
            _gameObjectEvents.Registe<E.EndSendPacket>(delegate (E.EndSendPacket e)
            {
                if (e.Res == null)
                {
                    SetLinkButtonState(UserData.Instance.ServerValue.UserState == T.Server.UserState.Guest);
                }
                else if (e.Res.Packet == P.Packet.AccountLink)
                {
                    SetLinkButtonState(UserData.Instance.ServerValue.UserState == T.Server.UserState.Guest);
                }
            }).Registe<E.ConfirmPopupRequest>((E.ConfirmPopupRequest e) =>
            {
                if (e.Type == E.ConfirmPopupType.LinkComplete)
                {
                    SetLinkButtonState(false);
                }
            }).Registe<E.ChangeLanguage>(delegate (E.ChangeLanguage e)
            {
                SetTitle();
            });
            base.SetEventRegiste();
        }

        protected override void OpenWinodw()
        {
            // Every opening starts with all sub-panels closed and the credits back at the top,
            // with a fresh two-second wait.
            ViewSoundMenu(false);
            ViewLanguageMenu(false);
            ViewInputCouponMenu(false);
            ViewEvaluationMenu(false);
            ViewPrivacyMenu(false);
            SetTitle();
            _credits.anchoredPosition = Vector2.zero;
            _moveScroll = true;
            _scrollWaitTime = 0f;
            SetLanguageToggle();
            SetLinkButtonState(UserData.Instance.ServerValue.UserState == T.Server.UserState.Guest);
            base.OpenWinodw();            
        }

        public override void CloseThisWindow()
        {
            // Clearing the wait here means a later opening always pauses before scrolling, even
            // before OpenWinodw resets it.
            _scrollWaitTime = 0;
            base.CloseThisWindow();
        }

        protected override void SetButtonImage()
        {
            // One SpriteState local is passed by ref through each SetButton call, so each button
            // receives the state just loaded for it. Each button then shows its highlighted sprite
            // as its idle image.
            SpriteState state = _menuBtns[(int)ButtonType.Coupon].spriteState;
            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonCoupon, ref state);
            _menuBtns[(int)ButtonType.Coupon].spriteState = state;
            _menuBtns[(int)ButtonType.Coupon].image.sprite = state.highlightedSprite;

            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonLanguage, ref state);
            _menuBtns[(int)ButtonType.Language].spriteState = state;
            _menuBtns[(int)ButtonType.Language].image.sprite = state.highlightedSprite;

            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonAppraisal, ref state);
            _menuBtns[(int)ButtonType.Appraial].spriteState = state;
            _menuBtns[(int)ButtonType.Appraial].image.sprite = state.highlightedSprite;

            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonMail, ref state);
            _menuBtns[(int)ButtonType.Email].spriteState = state;
            _menuBtns[(int)ButtonType.Email].image.sprite = state.highlightedSprite;

            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonSave, ref state);
            _menuBtns[(int)ButtonType.Save].spriteState = state;
            _menuBtns[(int)ButtonType.Save].image.sprite = state.highlightedSprite;

            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonAccount, ref state);
            _menuBtns[(int)ButtonType.Logout].spriteState = state;
            _menuBtns[(int)ButtonType.Logout].image.sprite = state.highlightedSprite;

            Utl.Resource.SetButton(T.SubId.GetSpriteAtExtend.UIButton__ButtonPrivacy, ref state);
            _menuBtns[(int)ButtonType.Privacy].spriteState = state;
            _menuBtns[(int)ButtonType.Privacy].image.sprite = state.highlightedSprite;

            // The link button starts with the enabled look; SetLinkButtonState later swaps between
            // these two states.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonLink, ref _linkDisableState, ref _linkEnableState);
            _menuBtns[(int)ButtonType.Link].spriteState = _linkEnableState;
            _menuBtns[(int)ButtonType.Link].image.sprite = _linkEnableState.highlightedSprite;

            // This call fills _disableState and _enableState with the sound button states, and
            // _soundBtn keeps its enabled copy.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSound, ref _disableState, ref _enableState);
            _soundBtn.spriteState = _enableState;
            _soundBtn.image.sprite = _enableState.highlightedSprite;

            // This call overwrites both fields with the vote states, which SetButtonState then
            // applies to the rating buttons.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonVote, ref _disableState, ref _enableState);

            // The rating buttons start with the disabled look here until SetButtonState runs.
            for (int j = 0; j < _evaluationBtns.Length; ++j)
            {
                _evaluationBtns[j].spriteState = _disableState;
                _evaluationBtns[j].image.sprite = _disableState.highlightedSprite;
            }
        }

        private void SetTitle()
        {
            var lang = S.LocalDisk.Instance.OptionValue.SupportLanguge;
            // The title sprite variant is 0 for KR, 1 for JP and 2 for every other language,
            // combined with the panel title id through Api.Id.ToId.
            if(lang == T.Option.SupportLanguge.KR)
            {
                _title.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__Title, 0));
            }
            else if(lang == T.Option.SupportLanguge.JP)
            {
                _title.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__Title, 1));
            }
            else
            {
                _title.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__Title,2));
            }
        }

        /// <summary>
        /// Volumes are floats from 0 to 1. Multiplied by 100 and truncated, they index
        /// Utl.Number.FirstHPInts; for example, 0.5 gives entry 50 and 1.0 gives entry 100, so the
        /// table needs 101 entries.
        /// </summary>
        private void InitSoundVolume()
        {
            _soundInit = false;

            float sound = S.SoundManager.BGMVolume();
            _bgmBar.value = sound;
            _bgmVolume.text = Utl.Number.FirstHPInts[(int)(sound * 100)];

            sound = S.SoundManager.SFXVolume();
            _sfxBar.value = sound;
            _sfxVolume.text = Utl.Number.FirstHPInts[(int)(sound * 100)];

            sound = S.SoundManager.StarVolume();
            _starBar.value = sound;
            _starVolume.text = Utl.Number.FirstHPInts[(int)(sound * 100)];

            sound = S.SoundManager.VoiceVolume();
            _voiceBar.value = sound;
            _voiceVolume.text = Utl.Number.FirstHPInts[(int)(sound * 100)];

            _soundInit = true;
        } 
        
        private void ViewSoundMenu(bool enabled)
        {
            // The labels are refreshed on each opening so they follow the current language.
            if(enabled)
            {
                _soundEffect.text = R.Lang.Text(T.Lang.UI.Common.효과음);
                _shootingStar.text = R.Lang.Text(T.Lang.UI.GuideExplain.슈팅스타);
                _voice.text = R.Lang.Text(T.Lang.UI.Common.보이스);
                _option2.text = R.Lang.Text(T.Lang.UI.GuideExplain.설정);
                InitSoundVolume();
            }
            _setSoundPanel.SetActive(enabled);
        }

        private void ViewLanguageMenu(bool enabled)
        {
            if (enabled)
            {
                _option.text = R.Lang.Text(T.Lang.UI.GuideExplain.설정);
            }

            _setLanguagePanel.SetActive(enabled);
        }
        
        private void ViewInputCouponMenu(bool enabled)
        {
            _inputCouponPanel.SetActive(enabled);
            // The input is cleared on both opening and closing, so a reopened panel never shows an
            // old code.
            _coupon.text = string.Empty;
        }
        
        private void ViewEvaluationMenu(bool enabled)
        {
            _evaluationPanel.SetActive(enabled);
            // The message follows _interactable, not the enabled argument. Before a rating it asks
            // for one; afterwards it thanks the player.
            if (!_interactable)
            {
                _evaluationMessage.text = R.Lang.Text(T.Lang.UI.Common.평가해주셔서_감사합니다);
            }
            else
            {
                _evaluationMessage.text = R.Lang.Text(T.Lang.UI.Common.게임을_평가_부탁드립니다);
            }
        }

        private void ViewPrivacyMenu(bool enabled)
        {
            if(enabled)
            {
                _option3.text = R.Lang.Text(T.Lang.UI.GuideExplain.설정);
            }
            _privacyPanel.SetActive(enabled);
        }
        
        /// <summary>
        /// This and the Open* methods below are button entry points. Each posts a click-sound event
        /// and then defers to the matching View* method.
        /// </summary>
        public void InputCoupon(bool enabled)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            ViewInputCouponMenu(enabled);
        }

        public void OpenSetSoundMenu(bool enabled)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            ViewSoundMenu(enabled);
        }

        public void OpenLanguageMenu(bool enabled)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            ViewLanguageMenu(enabled);
        }
        
        public void OpenEvaluationMenu(bool enabled)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            ViewEvaluationMenu(enabled);
        }

        public void OpenPrivacyMenu(bool enabled)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            ViewPrivacyMenu(enabled);
        }
        
        public void OpenPrivacyURL(int index)
        {
            // Slot 0 of PrivacyLink is empty, so only indices 1 to 4 open a page. Any other index
            // returns before the click event is posted.
            if (index >= OptionWindow.PrivacyLink.Length || index < 1)
            {
                return;
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Application.OpenURL(OptionWindow.PrivacyLink[index]);
        }

        public void LanguageSelect(int country)
        {
            T.Option.SupportLanguge supportLanguge = (T.Option.SupportLanguge)country;
            // Only a language accepted by R.Lang.Reset is saved, broadcast and written to disk.
            // The ChangeLanguage event reaches the registered handler, which re-runs SetTitle. A
            // rejected language changes nothing and posts no click.
            if (R.Lang.Reset(supportLanguge))
            {
                S.LocalDisk.Instance.OptionValue.SupportLanguge = supportLanguge;
                Api.Events.AddEvent(E.ChangeLanguage.GetFromPool());
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                S.LocalDisk.SaveOptionAtDisk();
                // Texts already built in open panels are relabelled here, because their View*
                // methods only set them when opened.
                _option.text = R.Lang.Text(T.Lang.UI.GuideExplain.설정);
                _option2.text = R.Lang.Text(T.Lang.UI.GuideExplain.설정);
                _soundEffect.text = R.Lang.Text(T.Lang.UI.Common.효과음);
                _shootingStar.text = R.Lang.Text(T.Lang.UI.GuideExplain.슈팅스타);
                _voice.text = R.Lang.Text(T.Lang.UI.Common.보이스);
            }
        }

        /// <summary>
        /// The saved language value is the toggle index, but a value of 10 or more selects toggle
        /// 1 instead; for example, a saved 12 turns on toggle 1. The saved value itself is left
        /// unchanged.
        /// </summary>
        private int LanguageToggleIndex()
        {
            int curLang = (int)S.LocalDisk.Instance.OptionValue.SupportLanguge;
            int usableLang = 10;
            if (curLang >= usableLang)
            {
                curLang = 1;
            }
            return curLang;
        }

        private void SetLanguageToggle()
        {
            int curLanguage = LanguageToggleIndex();
            if(!_langToggles[curLanguage].isOn)
            {
                _langToggles[curLanguage].isOn = true;
            }
        }

        public void SendEmail()
        {
            
            T.Ud.Server curSV = UserData.Instance.ServerValue;
            string target = string.Empty;
            // The recipient and the subject both depend on the publisher check.
            if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
            {
                target = "support@publisher.example";
            }
            else
            {
                target = "qa@developer.example";
            }
            string title = string.Empty;
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
            {
                title = MakeURL("[ルティエ クリッカー] Contact Us");
            }
            else
            {
                title = MakeURL("[ValradexRPGClicker] Contact Us");
            }
            // The body carries the user id and nickname. MakeURL escapes it, like the subject,
            // before it is joined into the mailto query.
            string content = MakeURL(Utl.Common.StringFormat("UserID : {0}, NickName : {1}", curSV.UserId, curSV.NickName));

            // Unlike the other handlers, this one posts no click-sound event.
            Application.OpenURL("mailto:" + target + "?subject=" + title + "&body=" + content);
        }

        public void LogOut()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // Only asks for confirmation through a ConfirmPopupRequest; no account change happens
            // in this class.
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.Logout));
        }
        
        public void DeleteAccount()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.DeleteAccount));
        }

        public void Appraial(int score)
        {
            // A press on a disabled rating button still posts a click event, with the
            // DisableButton type, before returning.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(!_interactable ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));
            if (!_interactable) return;

            // Disabling first means any later press falls into the early return above.
            SetButtonState(false);
            _evaluationMessage.text = R.Lang.Text(T.Lang.UI.Common.평가해주셔서_감사합니다);
            // Only a score of exactly 5 opens the store page; other scores just show the thank-you
            // text.
            if (score == 5)
            {
                Application.OpenURL(@"market://details?id=com.example.clicker");
            }
        }

        public void UseCoupon()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // Ignored while a coupon request is in flight. An empty input is still sent to the
            // server.
            if (_isConnecting == P.Packet.UseCoupon) return;

            GetCouponReward(_coupon.text);
        }

        public void LinkBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(!_linkInteractable ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));
            // Guests get the login selection window added as a popup, and the link waits for their
            // pick; linked users get the LinkedAccount confirm.
            if (_linkInteractable)
            {
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectLoginWindow, E.PopupUIRequest.OpenType.AddPopup));
                StartCoroutine(Link());
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.LinkedAccount));
            }
        }

        /// <summary>
        /// Linking runs in two stages after the picked platform signs in. The full local progress
        /// is first backed up under the guest id. Only if that succeeds is the account linked, and
        /// then every record is switched to the new user id.
        /// </summary>
        private System.Collections.IEnumerator Link()
        {
            yield return Wait.Signal("SelectLogin");

            string userId = string.Empty, accessToken = string.Empty, idToken = string.Empty;
            Action<string, string, string> signedIn = (id, token, platformIdToken) => { userId = id; accessToken = token; idToken = platformIdToken; };
            var selectedType = UI.G.LoginType;
            // The pick is only for this link; the login type stays that of the current id.
            UI.G.LoginType = Casting.CAToLoginType(Casting.GetCAFromUserId(G.UserId));
            if (selectedType == Api.Game.LogInType.Google)
                yield return StartCoroutine(Api.GPGSManager.Instance.LoginV2(signedIn));
            else if (selectedType == Api.Game.LogInType.FaceBook)
                yield return StartCoroutine(Api.FaceBookManager.Instance.LoginV2(signedIn));
            else if (selectedType == Api.Game.LogInType.GameCenter)
                yield return StartCoroutine(Api.GameCenterManager.Instance.LoginV2(signedIn));
            else if (selectedType == Api.Game.LogInType.Twitter)
                yield return StartCoroutine(Api.TwitterManager.Instance.LoginV2(signedIn));

            if (string.IsNullOrEmpty(userId)) yield break;

            Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.PullBackUp_CallBack, 1, delegate (bool isSuccess)
            {
                if (!isSuccess) return;

                Server.Instance.AddPacket(P.AccountLink.Req.GetFromPool(userId, accessToken, idToken), res =>
                {
                    if (res == null || res.Result != T.Server.Err.Success) return;

                    // Every in-memory record takes the new id, so later packets are sent under
                    // the linked account; the server's access token stays the session's token.
                    UserDataRecords.gUserRecord.UserId = userId;
                    UserData.Instance.ServerValue.UserId = userId;
                    UserData.Instance.AchievementsValue.UserId = userId;
                    UserData.Instance.MasterValue.UserId = userId;
                    UserData.Instance.GuardiansValue.UserId = userId;
                    UserData.Instance.MapValue.UserId = userId;
                    UserData.Instance.RelicsValue.UserId = userId;
                    UserData.Instance.StorageValue.UserId = userId;

                    // The new credentials are written to disk so the next launch logs in with
                    // the linked account.
                    Api.LogInManager.Instance.SetLogInInfoAtDisk(userId, accessToken, idToken);
                    G.Token = UserData.Instance.ServerValue.AccessToken;
                    UI.G.LoginType = Casting.CAToLoginType(Casting.GetCAFromUserId(G.UserId));
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.LinkComplete));

                    UserData.OldAssign(false);
                }, 3, 4000);
            });
        }

        public void SaveData()
        {
            // Backups are limited to one per 60 seconds, using a UTC timestamp string stored under
            // this key through Api.Disk. Before the first save, it falls back to C.Time.BeginTime.
            string KEY = "SaveTime";
            DateTime beforeSaveTime;

            string beforeTimeString = Api.Disk.GetString(KEY, C.Time.BeginTime.ToString());
            beforeSaveTime = Convert.ToDateTime(beforeTimeString);
            DateTime curTime = DateTime.UtcNow;

            TimeSpan ts = curTime - beforeSaveTime;
            // For example, a second tap 30 seconds after a backup skips the backup and only shows
            // the saved popup.
            if(ts.TotalSeconds > 60)
            {
                // The callback requests the SavedSuccessFully popup and writes the new timestamp
                // only when the backup succeeded; a failed one shows the error popup.
                Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.PullBackUp_CallBack, 0, delegate (bool isSuccess)
                {
                    if (isSuccess)
                    {
                        Api.Disk.SetString(KEY, curTime.ToString());
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SavedSuccessFully));
                    }
                    else
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                });
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SavedSuccessFully));
            }                       
        }

        private void SetButtonState(bool enable)
        {
            // Switches the rating buttons between the vote sprite states and the text colours
            // C.Ui.Brown and C.Ui.Gray. The stored flag is what Appraial and ViewEvaluationMenu
            // read.
            _interactable = enable;
            if (_interactable)
            {
                for (int i = 0; i < _evaluationBtns.Length; ++i)
                {
                    _evaluationBtns[i].spriteState = _enableState;
                    _evaluationBtns[i].image.sprite = _enableState.highlightedSprite;
                    _evaluationBtnTexts[i].color = C.Ui.Brown;
                }
            }
            else
            {
                for (int i = 0; i < _evaluationBtns.Length; ++i)
                {
                    _evaluationBtns[i].spriteState = _disableState;
                    _evaluationBtns[i].image.sprite = _disableState.highlightedSprite;
                    _evaluationBtnTexts[i].color = C.Ui.Gray;
                }
            }
        }

        private void SetLinkButtonState(bool enable)
        {
            // Enabled means Guest: the enabled look invites linking, and LinkBtn then opens the
            // login window.
            _linkInteractable = enable;
            if (_linkInteractable)
            {
                _linkBtn.spriteState = _linkEnableState;
                _linkBtn.image.sprite = _linkEnableState.highlightedSprite;
            }
            else
            {
                _linkBtn.spriteState = _linkDisableState;
                _linkBtn.image.sprite = _linkDisableState.highlightedSprite;
            }
        }

        private string MakeURL(string url)
        {
            return WWW.EscapeURL(url).Replace("+", "%20");
        }

        private void SetAlertMessage(bool enable)
        {
            // The alert and the coupon prompt text share a spot, so showing one hides the other.
            _alertMessage.enabled = enable;
            _inputCoupon.enabled = !enable;
        }
        
        private void GetCouponReward(string s)
        {
            _isConnecting = Server.Instance.AddPacket(
                P.UseCoupon.Req.GetFromPool(s),
                 new Action<P.IRes>(delegate (P.IRes res)
                {
                    // A null reply is treated like an unknown coupon, so the player always sees a
                    // message.
                    if (res == null)
                    {
                        res = new P.UseCoupon.Res();
                        res.Result = T.Server.Err.UnKnownCoupon;
                    }

                    switch (res.Result)
                    {
                        case T.Server.Err.UnKnownCoupon:
                            _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckCoupon.잘못된_쿠폰입니다);
                            SetAlertMessage(true);
                            break;
                        case T.Server.Err.AlreadyUseCoupon:
                            _alertMessage.text = R.Lang.Text(T.Lang.UI.CheckCoupon.이미_사용한_쿠폰입니다);
                            SetAlertMessage(true);
                            break;
                        case T.Server.Err.NotEnoughUserMsgBox:
                            _alertMessage.text = R.Lang.Text(T.Lang.UI.AlertMessage.우편함_슬롯이_부족합니다);
                            SetAlertMessage(true);
                            break;

                        // On success, the coupon panel closes, the post icon is set from
                        // UserData.Server.HaveMessage, and the reward confirm is requested.
                        case T.Server.Err.Success:
                            InputCoupon(false);
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Post, UserData.Server.HaveMessage, E.SetNewIcon.SetType.Set));
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CouponReward));
                            break;
                        default:
                            _alertMessage.text = R.Lang.Text(T.Lang.UI.AlertMessage.알_수_없는_오류가_발생했습니다);
                            SetAlertMessage(true);
                            break;
                    }
                    // Runs after every reply, which allows the next UseCoupon request.
                    _isConnecting = P.Packet.End;
                }),
                 3, 4000);
        }

        public void SetZendiskIcon(bool b)
        {
            // Only a change posts the SetNewIcon event and updates the icon, so repeated calls
            // with the same value post nothing.
            if(_iconZendesk.enabled != b)
            {
                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.ZenDesk, b, E.SetNewIcon.SetType.Set));
                _iconZendesk.enabled = b;
            }
        }

        public void RubyInfo()
        {
            // The shared focus type is set before the information window is requested.
            UI.G.FocusInfoType = UI.InformationType.RubyInfo;
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.InfomationWindow, E.PopupUIRequest.OpenType.AddPopup));
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }

        public void SetBGMVolume()
        {
            // Slider callbacks are skipped until InitSoundVolume has finished. Each one updates
            // the label through the same ×100 table index and posts E.SetOption with the raw 0–1
            // value.
            if (_soundInit)
            {
                float sound = _bgmBar.value;
                _bgmVolume.text = Utl.Number.FirstHPInts[(int)(sound * 100)];
                Api.Events.AddEvent(E.SetOption.GetFromPool(T.Option.OptionType.BGM, sound));
            }
        }

        public void SetSFXVolume()
        {
            if(_soundInit)
            {
                float sound = _sfxBar.value;
                _sfxVolume.text = Utl.Number.FirstHPInts[(int)(sound * 100)];
                Api.Events.AddEvent(E.SetOption.GetFromPool(T.Option.OptionType.SFX, sound));
            }
        }

        public void SetStarVolume()
        {
            if (_soundInit)
            {
                float sound = _starBar.value;
                _starVolume.text = Utl.Number.FirstHPInts[(int)(sound * 100)];
                // The star slider maps to the ShootingStar option type.
                Api.Events.AddEvent(E.SetOption.GetFromPool(T.Option.OptionType.ShootingStar, sound));
            }
        }

        public void SetVoiceVolume()
        {
            if(_soundInit)
            {
                float sound = _voiceBar.value;
                _voiceVolume.text = Utl.Number.FirstHPInts[(int)(sound * 100)];
                Api.Events.AddEvent(E.SetOption.GetFromPool(T.Option.OptionType.Voice, sound));   
            }
        }
        #region -----PrivayBtnsInfomation-----
        /// <summary>
        /// Label i matches PrivacyLink entry i. PrivacyLength must not exceed either array's
        /// length, because SetPrivacyBtn reads up to that many entries from PrivacyBtnTexts.
        /// </summary>
        static readonly string[] PrivacyBtnTexts = new string[]{"規約", "利用規約", "プライバシー", "資金決済", "特定商取引"};
        /// <summary>
        /// Slot 0 is empty, and OpenPrivacyURL rejects index 0.
        /// </summary>
        static readonly string[] PrivacyLink = new string[]{
            string.Empty,
            "https://www.game.example/terms/",
            "https://www.game.example/privacy_policy/",
            "https://www.game.example/shikin/", 
            "https://www.game.example/tokusyou/"
        };

        const int PrivacyLength = 5;
        #endregion
    }
}
