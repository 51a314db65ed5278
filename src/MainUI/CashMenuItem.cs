/*
 * Drives one shop entry. SetData binds the item and marks it as a gacha entry or a timed package,
 * EndSetting maps its pay method and styles the buttons, and SetMenu fills in the icon, price,
 * name and description. Price and title text are patched by publisher, purchase store and
 * language, and the sale badge for some packages comes from a percentage cached in a static field
 * that every entry shares. UpdateMenu redraws countdowns and buff timers about once a second, and
 * event handlers refresh price, visibility or button state when purchases, cash or cooldowns
 * change. ButtonClick throttles presses, checks CanUse, earlier purchases and mailbox room, then
 * queues a payment, a confirm popup, a free-item use or a window.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    /// <summary>
    /// Each instance shows one StoreItem given through SetData, which has to run before EndSetting,
    /// SetMenu or any registered handler, since all of them read _data.
    /// </summary>
    public class CashMenuItem : MenuWindowItem
    {
        public T.Storage.StoreItemType _type;
        /// <summary>
        /// Shown only for gacha entries, which put the item sprite here instead of on _image;
        /// SetData toggles it opposite to _priceIcon.
        /// </summary>
        public Image _banner;
        /// <summary>
        /// Enabled only under the Shark publisher, for the package types listed in SetPriceText,
        /// and only while a discount applies.
        /// </summary>
        public Image _saleIcon;
        public Image _priceIcon;
        /// <summary>
        /// Visible while one or more of this item is held, next to the held count that SetPriceText
        /// writes as level text.
        /// </summary>
        public Image _countIcon;
        public Text _saleText;
        /// <summary>
        /// Gets the BaseStory sprite state in SetButtonImage, separate from the main buy button.
        /// </summary>
        public Button _detail;
        /// <summary>
        /// Shown for the timed package types and toggled in SetData together with the narrower name
        /// and description widths.
        /// </summary>
        public GameObject _weekObj;

        //{0:D2} day {1:D2}:{2:D2}
        private const string LimitTimeFormat = "{0:D2} <color=#FFB3BDFF>DAY</color> {1:D2}<color=#E0DD00FF>:</color>{2:D2}";
        /// <summary>
        /// Receives the rounded _sale percentage; D2 pads it to two digits, so 5 prints as 05% Sale
        /// and 25 as 25% Sale.
        /// </summary>
        private const string SaleFormat = "{0:D2}% Sale";

        /// <summary>
        /// The store item behind this entry; almost every method branches on its Type, and SetData
        /// replaces it when the entry is reused for another item.
        /// </summary>
        private Telranor.Storage.StoreItem _data;
        /// <summary>
        /// Seconds gathered from Time.deltaTime in SetInfoText; timed text is redrawn each time it
        /// reaches 1, then 1 is subtracted so the leftover fraction carries into the next second.
        /// </summary>
        private float _time = 0f;
        /// <summary>
        /// Layout state from the last SetData. SetData only changes the UI when a new value differs
        /// from these, so they must always match what the UI currently shows.
        /// </summary>
        private bool _gacha = false;
        private bool _week = false;
        /// <summary>
        /// Whether the package countdown still had time left at the last tick. It starts true, so a
        /// countdown that is already at zero flips it on the first tick and gets the button
        /// rechecked.
        /// </summary>
        private bool _left = true;
        /// <summary>
        /// Last push-buff or auto-hunt result seen by SetInfoText; starting at Fail_NotInitInstance
        /// makes the first comparison report a change unless the query itself returns that value.
        /// </summary>
        private T.Result.Master _cashSkillResult = T.Result.Master.Fail_NotInitInstance;
        /// <summary>
        /// Sale percent shared by every CashMenuItem because it is static; -1 marks it as not
        /// computed, and SetPriceText writes it only while it is still -1, so the first entry with
        /// a discount sets the value all entries display.
        /// </summary>
        private static int _sale = -1;

        public CashMenuItem()
            : base()
        {
        }

        /// <summary>
        /// Adds this entry's handlers to _gameObjectEvents, each Registe call returning the
        /// collection so the next one chains on, and then lets the base class register its own.
        /// </summary>
        protected override void SetEventRegiste()
        {
            _gameObjectEvents
                .Registe<E.UpdateServerConnectUI>(e =>
                {
                    // Only Purchase_v2 updates matter: the button is re-evaluated for every type,
                    // and the package types below also have their visibility set from CanDisplay.
                    if (e.PacketType == P.Packet.Purchase_v2)
                    {
                        SetButtonEnable();

                        switch (_data.Type)
                        {
                            case T.Storage.StoreItemType.초심자_패키지:
                            case T.Storage.StoreItemType.중급자_패키지:
                            case T.Storage.StoreItemType.상급자_패키지:
                            case T.Storage.StoreItemType.봉인석_패키지:
                            case T.Storage.StoreItemType.스킬석_패키지:
                            case T.Storage.StoreItemType.올리비에_패키지:
                            case T.Storage.StoreItemType.EventPackage1:
                                // CanDisplay is read at the time of the event, so the entry's
                                // visibility follows the item's current state without rebuilding
                                // the list.
                                gameObject.SetActive(_data.CanDisplay);
                                break;
                        }
                    }
                })
                .Registe<E.UpdateStoreHaveItem>(e =>
                {
                    // Skipped until the base _setting flag is set; only amount changes for this
                    // entry's own type redraw the price, which moves between the FREE label with a
                    // held count and the plain price as that amount changes.
                    if (_setting)
                    {
                        if (e.Kind == T.Storage.UpdateStoreHaveItemKind.Amount && e.Type == _data.Type)
                        {
                            SetPriceText();
                        }
                    }
                })
                .Registe<E.PopupConfirm>(e =>
                {
                    // Only the 소환_물약_10_퍼센트 entry reacts, after a PurchaseComplete confirm, so the
                    // bought counter in its title is rebuilt.
                    switch (_data.Type)
                    {
                        case T.Storage.StoreItemType.소환_물약_10_퍼센트:
                            if (e.ConfirmPopupType == E.ConfirmPopupType.PurchaseComplete)
                            {
                                SetNameText();
                            }
                            break;
                    }
                })
                .Registe<E.CoolTimeReset>(e =>
                {
                    if (_setting)
                    {
                        // Only the response to a cooldown reset is handled, and only the 쿨타임_초기화
                        // entry re-evaluates its button, whose state depends on
                        // CanUseSkillCoolTimeReset.
                        switch (e.Type)
                        {
                            case E.CoolTimeReset.EventType.Response:
                                if (_data.Type == T.Storage.StoreItemType.쿨타임_초기화)
                                {
                                    SetButtonEnable();
                                }
                                break;
                        }
                    }
                })
                .Registe<E.UpdateCash>(e =>
                {
                    if (_setting)
                    {
                        // The 쿨타임_초기화 button is re-evaluated when cash of the active or inactive
                        // master skill type changes; a Guardian_RandomRankUp change re-evaluates
                        // whether the 각성_랜덤_뽑기권 entry is displayed.
                        if (_data.Type == T.Storage.StoreItemType.쿨타임_초기화)
                        {
                            switch (e.Type)
                            {
                                case T.Cash.Type.Master_ActiveSkill:
                                case T.Cash.Type.Master_UnActiveSkill:
                                    SetButtonEnable();
                                    break;
                            }
                        }
                        else if (_data.Type == T.Storage.StoreItemType.각성_랜덤_뽑기권)
                        {
                            switch (e.Type)
                            {
                                case T.Cash.Type.Guardian_RandomRankUp:
                                    gameObject.SetActive(_data.CanDisplay);
                                    break;
                            }
                        }
                    }
                });

            // Called after this entry's handlers are chained, so they are added ahead of the base
            // ones.
            base.SetEventRegiste();
        }

        /// <summary>
        /// Maps the item's pay method onto _bType before anything reads it: SetPriceText uses it to
        /// choose between SetPrice and the ruby-priced label, and SetButtonImage to decide on the
        /// ruby icon. Any pay method other than Cash or Ruby becomes Gold.
        /// </summary>
        public override void EndSetting()
        {
            switch (_data.PayMethods)
            {
                case T.Storage.StorePayMethods.Cash:
                    _bType = BuyType.Cash;
                    break;
                case T.Storage.StorePayMethods.Ruby:
                    _bType = BuyType.Ruby;
                    break;
                default:
                    _bType = BuyType.Gold;
                    break;
            }

            // Cleared before base.EndSetting runs; SetLangaugeText sets it back to true only after
            // its own text pass is done.
            _langSetting = false;

            base.EndSetting();

            // Button sprites and enable state are applied after the base setup, so they replace
            // whatever the base left on the buttons.
            SetButtonImage();
            SetButtonEnable();
        }

        /// <summary>
        /// Redraws every text through SetMenu first, then adjusts state that the next SetInfoText
        /// call depends on.
        /// </summary>
        public override void SetLangaugeText()
        {
            SetMenu();

            switch (_data.Type)
            {
                case T.Storage.StoreItemType.EventPackage2:
                case T.Storage.StoreItemType.EventPackage3:
                case T.Storage.StoreItemType.초심자_패키지:
                case T.Storage.StoreItemType.중급자_패키지:
                case T.Storage.StoreItemType.상급자_패키지:
                    // Clearing the description for these countdown types means SetInfoText writes
                    // ExplainText once their countdown is over, because it only falls back to
                    // ExplainText while _infoStr is empty.
                    _infoStr = string.Empty;
                    break;
                case T.Storage.StoreItemType.누르기:
                    // When the push buff isn't reported as in use, the stored result is forced to
                    // Fail_UsingPushBuff so the next SetInfoText sees a change and writes the
                    // description again. For example, with the query returning Success, the stored
                    // value becomes Fail_UsingPushBuff, the next call finds Success differs,
                    // stores it and writes ExplainText.
                    var resultPush = Api.Query.Master.CanUsePushBuff;
                    if (resultPush != T.Result.Master.Fail_UsingPushBuff)
                    {
                        _cashSkillResult = T.Result.Master.Fail_UsingPushBuff;
                    }
                    break;
                case T.Storage.StoreItemType.자동_사냥:
                    // Same forcing for auto hunt, keyed on Fail_UsingAutoHunt, so its description
                    // is rewritten on the next SetInfoText call.
                    var resultAuto = Api.Query.Master.CanUseAutoHunt;
                    if (resultAuto != T.Result.Master.Fail_UsingAutoHunt)
                    {
                        _cashSkillResult = T.Result.Master.Fail_UsingAutoHunt;
                    }
                    break;
            }

            _langSetting = true;
        }

        /// <summary>
        /// Builds the title from TitleText and then, depending on the publisher, replaces numbers
        /// in it or swaps in a shared title.
        /// </summary>
        public override void SetNameText()
        {
            if(_data.Type == T.Storage.StoreItemType.소환_물약_10_퍼센트)
            {
                // The 소환_물약_10_퍼센트 title gets a bracketed bought/limit counter; its limit 5
                // matches the < 5 check in ButtonClick, so both have to change together. With 2
                // bought it reads TitleText followed by [2/5].
                SetNameStr(string.Concat(_data.TitleText, Utl.Common.StringFormat(" [<color=#E0DD00FF>{0}</color>/<color=#E0DD00FF>{1}</color>]", Melvania.Ask.User.GetBuySummonPotionCount(UserData.Instance.ServerValue), 5)));
            }
            else
            {
                string textStr = _data.TitleText;
                // Under Ludic the 루비_100 and 루비_1and1_100 titles show 200 by replacing every
                // occurrence of 100 in the text.
                if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
                {
                    if (_data.Type == T.Storage.StoreItemType.루비_100 || _data.Type == T.Storage.StoreItemType.루비_1and1_100)
                    {
                        textStr = textStr.Replace("100", "200");
                    }
                }
                else if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                {
                    // Under Shark, replaceText decides whether the shared text from R.Lang.Text
                    // for Title and 26 replaces the item's own title, and replaceStr is what every
                    // 100 in the chosen text becomes.
                    bool replaceText = true;
                    string replaceStr = string.Empty;
                    switch(_data.Type)
                    {
                        // 루비_100 keeps its own title and only has 100 replaced by 110; the other
                        // ruby types listed here take the shared title.
                        case T.Storage.StoreItemType.루비_100:  
                            replaceText = false;
                            replaceStr = "110";
                            break;
                        case T.Storage.StoreItemType.루비_500:
                            replaceStr = "560";
                            break;
                        case T.Storage.StoreItemType.루비_1000:
                            replaceStr = "1180";
                            break;
                        case T.Storage.StoreItemType.루비_3000:
                            replaceStr = "3800";
                            break;
                        case T.Storage.StoreItemType.루비_5000:
                            replaceStr = "6800";
                            break;
                        case T.Storage.StoreItemType.루비_10000:
                            replaceStr = "11900";
                            break;
                        default:
                            // Other types keep the item's title unchanged, since replaceStr stays
                            // empty and nothing is replaced.
                            replaceText = false;
                            break;
                    }

                    if(replaceText)
                    {
                        textStr = R.Lang.Text(T.SubId.LangStoreItem.Title, 26);
                    }

                    // For example, 루비_500 loads the shared title and turns each 100 in it into
                    // 560.
                    if(!string.IsNullOrEmpty(replaceStr))
                    {
                        textStr = textStr.Replace("100", replaceStr);
                    }
                }

                SetNameStr(textStr);
            }
        }

        /// <summary>
        /// Writes the description line. Fixed descriptions are set and the method returns; the push
        /// and auto-hunt buffs and the timed packages fall through to a block at the end that
        /// redraws roughly once per second.
        /// </summary>
        protected override void SetInfoText()
        {
            // userGoods picks the weekly goods slot to count down, and isEventGoods and isPackage
            // choose between the weekly and the monthly countdown further down.
            var userGoods = T.Storage.WeekGoods.None;

            var isEventGoods = false;
            var isPackage = false;

            switch(_data.Type)
            {
                case T.Storage.StoreItemType.누르기:
                    // _isDiff is cleared before each comparison so a change flagged by an earlier
                    // comparison doesn't carry over.
                    _isDiff = false;
                    var resultPush = Api.Query.Master.CanUsePushBuff;
                    Utl.Common.IsDifference((Int32)_cashSkillResult, (Int32)resultPush, ref _isDiff);
                    // Three outcomes: a change to any result other than buff-in-use shows
                    // ExplainText and returns; no change while the buff isn't in use returns and
                    // leaves the current text; only when the query gives Fail_UsingPushBuff does
                    // control reach the timer block, which shows PushTime.
                    if (_isDiff)
                    {
                        _cashSkillResult = resultPush;
                        if (_cashSkillResult != T.Result.Master.Fail_UsingPushBuff)
                        {
                            SetInfoStr(_data.ExplainText);
                            return;
                        }
                    }
                    else if (_cashSkillResult != T.Result.Master.Fail_UsingPushBuff)
                    {
                        return;
                    }
                    break;
                case T.Storage.StoreItemType.자동_사냥:
                    // Same three outcomes as the push buff, keyed on Fail_UsingAutoHunt, with the
                    // timer block showing AutoTime.
                    _isDiff = false;
                    var resultAuto = Api.Query.Master.CanUseAutoHunt;
                    Utl.Common.IsDifference((Int32)_cashSkillResult, (Int32)resultAuto, ref _isDiff);
                    if (_isDiff)
                    {
                        _cashSkillResult = resultAuto;
                        if (_cashSkillResult != T.Result.Master.Fail_UsingAutoHunt)
                        {
                            SetInfoStr(_data.ExplainText);
                            return;
                        }
                    }
                    else if (_cashSkillResult != T.Result.Master.Fail_UsingAutoHunt)
                    {
                        return;
                    }
                    break;
                // EventPackage2 and EventPackage3 count down their weekly goods slot; the three
                // monthly package types below use the monthly countdown instead.
                case T.Storage.StoreItemType.EventPackage2:
                    userGoods = T.Storage.WeekGoods.Goods2;
                    isEventGoods = true;
                    break;
                case T.Storage.StoreItemType.EventPackage3:
                    userGoods = T.Storage.WeekGoods.Goods3;
                    isEventGoods = true;
                    break;
                case T.Storage.StoreItemType.초심자_패키지:
                case T.Storage.StoreItemType.중급자_패키지:
                case T.Storage.StoreItemType.상급자_패키지:
                    isPackage = true;
                    break;
                default:
                    {
                        // Every other type gets a fixed description, patched per publisher the
                        // same way as SetNameText, and returns before the timer block, so
                        // UpdateMenu never needs to redraw it.
                        string txt = _data.ExplainText;
                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
                        {
                            if (_data.Type == T.Storage.StoreItemType.루비_100 || _data.Type == T.Storage.StoreItemType.루비_1and1_100)
                            {
                                // The second Replace undoes the first inside percentages: for a
                                // text holding 100 and 100%, the first pass gives 200 and 200%,
                                // and the second puts 100% back.
                                txt = txt.Replace("100", "200").Replace("200%", "100%");
                            }
                        }
                        else if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                        {
                            // Same scheme as the Shark title, but the replacement keeps a
                            // breakdown in parentheses, so each 100 in the 루비_500 text becomes
                            // 560(500+60).
                            bool replaceText = true;
                            string replaceStr = string.Empty;
                            switch (_data.Type)
                            {
                                case T.Storage.StoreItemType.루비_100:
                                    replaceText = false;
                                    replaceStr = "110(100+10)";
                                    break;
                                case T.Storage.StoreItemType.루비_500:
                                    replaceStr = "560(500+60)";
                                    break;
                                case T.Storage.StoreItemType.루비_1000:
                                    replaceStr = "1180(1000+180)";
                                    break;
                                case T.Storage.StoreItemType.루비_3000:
                                    replaceStr = "3800(3000+800)";
                                    break;
                                case T.Storage.StoreItemType.루비_5000:
                                    replaceStr = "6800(5000+1800)";
                                    break;
                                case T.Storage.StoreItemType.루비_10000:
                                    replaceStr = "11900(8900+3000)";
                                    break;
                                default:
                                    replaceText = false;
                                    break;
                            }

                            if (replaceText)
                            {
                                txt = R.Lang.Text(T.SubId.LangStoreItem.Explain, 26);
                            }

                            if (!string.IsNullOrEmpty(replaceStr))
                            {
                                txt = txt.Replace("100", replaceStr);
                            }
                        }
                        SetInfoStr(txt);
                        return;
                    }
            }

            // No redraw until a whole second has gathered, so right after _time wraps, calls only
            // add the frame time.
            if (_time < 1f)
            {
                _time += Time.deltaTime;
            }
            else
            {
                if (isEventGoods || isPackage)
                {
                    // Timed packages read their remaining value from the weekly or the monthly
                    // lookup, according to the flag set in the switch above.
                    var serverData = UserData.Instance.ServerValue;
                    int _leftTime = 0, min = 0, hour = 0, day = 0;
                    if (isEventGoods)
                    {
                        _leftTime = Melvania.Ask.User.WeekGoodsLeftTime(serverData, userGoods);
                    }
                    else if (isPackage)
                    {
                        _leftTime = Melvania.Ask.User.MonthlyPackageLeftTime(serverData, _data.Type);
                    }
                    
                    // Detects the countdown crossing zero in either direction; when it runs out
                    // while the button is disabled, SetButtonEnable re-evaluates the button.
                    _isDiff = false;
                    var left = _leftTime > 0;
                    Utl.Common.IsDifference(left, _left, ref _isDiff);
                    if (_isDiff)
                    {
                        _left = left;
                        if (!_left)
                        {
                            if(!_interactable)
                            {
                                SetButtonEnable();
                            }
                        }
                    }

                    if (_left)
                    {
                        //{0:D2} day {1:D2}:{2:D2}
                        {
                            // Treats the remaining value as seconds and splits it: 90061 becomes
                            // 1501 minutes, giving min 1, then 25 hours gives hour 1 and day 1,
                            // shown as 01 DAY 01:01.
                            var tempTime = _leftTime / 60;
                            min = tempTime % 60;
                            tempTime = tempTime / 60;
                            hour = tempTime % 24;
                            day = tempTime / 24;
                        }

                        SetInfoStr(Utl.Common.StringFormat(LimitTimeFormat, day, hour, min));
                    }
                    else if (string.IsNullOrEmpty(_infoStr))
                    {
                        // When the countdown is over, the description is written only while
                        // _infoStr is empty, as SetLangaugeText leaves it for these package types,
                        // so it isn't rewritten every second.
                        SetInfoStr(_data.ExplainText);
                    }
                }
                else
                {
                    // Buff timer: 누르기 reads PushTime, and the only other type that reaches here,
                    // 자동_사냥, reads AutoTime.
                    int hour = 0, min = 0;
                    int setTime = 0;

                    if (_data.Type == T.Storage.StoreItemType.누르기)
                    {
                        setTime = (int)Api.Query.Master.PushTime;
                    }
                    else
                    {
                        setTime = (int)Api.Query.Master.AutoTime;
                    }

                    int tempTime = setTime;
                    // Splits the value by 60 into the two indexes used with TimeInts: 135 gives
                    // hour 2 and 15, while anything under 60 leaves hour at 0 and uses the whole
                    // value as the second index.
                    if (tempTime >= 60)
                    {
                        hour = tempTime / 60;
                        tempTime %= 60;
                    }

                    SetInfoStr(Utl.Common.StringFormat("{0} : {1}", Utl.Number.TimeInts[hour], Utl.Number.TimeInts[tempTime]));
                }

                // Subtracting instead of zeroing keeps the overshoot, so redraws stay about a
                // second apart even with uneven frame times.
                _time -= 1f;
            }
        }

        /// <summary>
        /// Binds the item and works out whether it is a gacha entry and whether it is a timed
        /// package; layout is changed only when a flag differs from the one kept from the previous
        /// item, so a reused entry switches layout only when it has to.
        /// </summary>
        public void SetData(Telranor.Storage.StoreItem data)
        {
            _data = data;

            bool isDiff = false;
            var gacha = false;
            var week = false;

            switch (_data.Type)
            {
                case T.Storage.StoreItemType.시즌_코스튬_가챠:
                case T.Storage.StoreItemType.스페셜_가디언_가챠:
                case T.Storage.StoreItemType.리턴_코스튬_가챠:
                case T.Storage.StoreItemType.이벤트_가챠:
                    gacha = true;
                    break;

                case T.Storage.StoreItemType.EventPackage1:
                case T.Storage.StoreItemType.EventPackage2:
                case T.Storage.StoreItemType.EventPackage3:
                case T.Storage.StoreItemType.초심자_패키지:
                case T.Storage.StoreItemType.중급자_패키지:
                case T.Storage.StoreItemType.상급자_패키지:
                case T.Storage.StoreItemType.봉인석_패키지:
                case T.Storage.StoreItemType.스킬석_패키지:
                case T.Storage.StoreItemType.올리비에_패키지:
                    week = true;
                    break;
            }

            // Timed packages narrow the name and description to 187.5 and show _weekObj; other
            // items get 262.5. Because _week starts false, a first non-package item never resizes
            // and keeps the widths its texts already have.
            Utl.Common.IsDifference(_week, week, ref isDiff);
            if(isDiff)
            {
                _week = week;
                if(_week)
                {
                    _nameText.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 187.5f);
                    _infoText.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 187.5f);
                }
                else
                {
                    _nameText.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 262.5f);
                    _infoText.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 262.5f);
                }

                _weekObj.SetActive(_week);
            }

            // Reset between the two comparisons, since a change flagged by the week check would
            // otherwise make the gacha block run as well.
            isDiff = false;
            Utl.Common.IsDifference(_gacha, gacha, ref isDiff);
            if(isDiff)
            {
                _gacha = gacha;
                // Gacha entries show the banner and hide the price icon, and SetMenu then puts the
                // item sprite on the banner instead of _image.
                _banner.enabled = _gacha;
                _priceIcon.enabled = !_gacha;
            }
        }

        /// <summary>
        /// Only types with live text are redrawn here: the two buff timers and the countdown
        /// packages. EventPackage1 and the 봉인석, 스킬석 and 올리비에 packages take SetInfoText's fixed
        /// branch and are not redrawn. SetInfoText adds Time.deltaTime per call, so its one-second
        /// step holds when this runs once per frame.
        /// </summary>
        protected override void UpdateMenu()
        {
            switch (_data.Type)
            {
                case T.Storage.StoreItemType.누르기:
                case T.Storage.StoreItemType.자동_사냥:
                case T.Storage.StoreItemType.EventPackage2:
                case T.Storage.StoreItemType.EventPackage3:
                case T.Storage.StoreItemType.초심자_패키지:
                case T.Storage.StoreItemType.중급자_패키지:
                case T.Storage.StoreItemType.상급자_패키지:
                    SetInfoText();
                    break;
            }
        }

        /// <summary>
        /// Opens a detail view for package and gacha entries; any other entry does nothing.
        /// Packages set UI.G focus values and open SpecialPackageWindow, while gacha entries set
        /// FocusGachaType and open GachaCountWindow, unlike ButtonClick, which opens
        /// SelectGachaWindow.
        /// </summary>
        public void DetailClick()
        {
            if (_week)
            {
                // For the monthly and relic packages userGoods stays None and FocusStoreItemType
                // carries the choice; for the event packages the weekly slot carries it and
                // FocusStoreItemType keeps whatever it held before.
                var userGoods = T.Storage.WeekGoods.None;
                switch (_data.Type)
                {
                    case T.Storage.StoreItemType.EventPackage1:
                        userGoods = T.Storage.WeekGoods.Goods1;
                        break;
                    case T.Storage.StoreItemType.EventPackage2:
                        userGoods = T.Storage.WeekGoods.Goods2;
                        break;
                    case T.Storage.StoreItemType.EventPackage3:
                        userGoods = T.Storage.WeekGoods.Goods3;
                        break;
                    case T.Storage.StoreItemType.초심자_패키지:
                    case T.Storage.StoreItemType.중급자_패키지:
                    case T.Storage.StoreItemType.상급자_패키지:
                    case T.Storage.StoreItemType.봉인석_패키지:
                    case T.Storage.StoreItemType.스킬석_패키지:
                    case T.Storage.StoreItemType.올리비에_패키지:
                        UI.G.FocusStoreItemType = _data.Type;
                        break;
                    default:
                        // A _week entry whose type isn't listed returns here, before any focus is
                        // written or window opened.
                        return;
                }
                UI.G.FocusWeekGoods = userGoods;

                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SpecialPackageWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
            else if (_gacha)
            {
                // Each gacha type maps to its GachaType in the same way as in ButtonClick; an
                // unlisted type returns without opening anything.
                switch (_data.Type)
                {
                    case T.Storage.StoreItemType.시즌_코스튬_가챠:
                        UI.G.FocusGachaType = T.Server.GachaType.SeasonCostume;
                        break;
                    case T.Storage.StoreItemType.스페셜_가디언_가챠:
                        UI.G.FocusGachaType = T.Server.GachaType.SpecialGuardian;
                        break;
                    case T.Storage.StoreItemType.리턴_코스튬_가챠:
                        UI.G.FocusGachaType = T.Server.GachaType.ReturnCostume;
                        break;
                    case T.Storage.StoreItemType.이벤트_가챠:
                        UI.G.FocusGachaType = T.Server.GachaType.EventGacha;
                        break;
                    default:
                        return;
                }

                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.GachaCountWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
        }

        /// <summary>
        /// Starts a weekly goods payment after three checks in order: a purchase already in
        /// progress returns silently, a None slot or a zero message count shows InvalidReq, and too
        /// little mailbox room for msgCount shows NotEnoughMsgBox.
        /// </summary>
        private void BuyWeekGoods(T.Storage.WeekGoods goods, int msgCount)
        {
            if (UI.G.Purchase)
            {
                return;
            }

            if (goods == T.Storage.WeekGoods.None || msgCount == 0)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                return;
            }

            if (!UserData.Server.CanAddUserMsg(msgCount))
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                return;
            }

            // UI.G.Purchase is set before the PaymentItem event is queued, so any further purchase
            // press returns at the first check for as long as it stays set.
            UI.G.Purchase = true;
            Api.Events.AddEvent(E.PaymentItem.GetFromPool(goods));
        }

        /// <summary>
        /// Handles a buy press for every item type: a two-second throttle, then the interactable
        /// and CanUse checks, then a per-type path. SetPriceText runs at the end to refresh the
        /// count or price, except on paths that return early.
        /// </summary>
        public override void ButtonClick()
        {
            // A press within two seconds of the last recorded one is ignored. The time is recorded
            // before the other checks, so a press rejected below still restarts the two seconds.
            if ((DateTime.UtcNow - G.LastSendUseHaveStoreItemPacket).TotalSeconds < 2)
            {
                return;
            }
            G.LastSendUseHaveStoreItemPacket = DateTime.UtcNow;

            if (!_interactable)
            {
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                return;
            }

            // A failed CanUse disables the click; only Fail_NotEnoughRuby also opens the ruby
            // shortage window, and other failure codes show nothing more.
            if (_data.CanUse != T.Result.Storage.Success)
            {
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));

                switch (_data.CanUse)
                {
                    case T.Result.Storage.Fail_NotDefined:
                    case T.Result.Storage.Fail_InvaildStorageItemType:
                    case T.Result.Storage.Fail_NotEnoughGold:
                        break;
                    case T.Result.Storage.Fail_NotEnoughRuby:
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.AddPopup));
                        break;
                }
                return;
            }
                        
            switch (_data.Type)
            {
                case T.Storage.StoreItemType.시즌_코스튬_가챠:
                    // Gacha presses only open a window, so the recorded time is moved back two
                    // seconds, which lets the next press pass the throttle right away: recorded at
                    // t, stored as t minus 2, any later press is already two seconds past it.
                    G.LastSendUseHaveStoreItemPacket = G.LastSendUseHaveStoreItemPacket.AddSeconds(-2);
                    UI.G.FocusGachaType = T.Server.GachaType.SeasonCostume;
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectGachaWindow, E.PopupUIRequest.OpenType.AddPopup));
                    break;
                case T.Storage.StoreItemType.스페셜_가디언_가챠:
                    G.LastSendUseHaveStoreItemPacket = G.LastSendUseHaveStoreItemPacket.AddSeconds(-2);
                    UI.G.FocusGachaType = T.Server.GachaType.SpecialGuardian;
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectGachaWindow, E.PopupUIRequest.OpenType.AddPopup));
                    break;
                case T.Storage.StoreItemType.리턴_코스튬_가챠:
                    G.LastSendUseHaveStoreItemPacket = G.LastSendUseHaveStoreItemPacket.AddSeconds(-2);
                    UI.G.FocusGachaType = T.Server.GachaType.ReturnCostume;
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectGachaWindow, E.PopupUIRequest.OpenType.AddPopup));
                    break;
                case T.Storage.StoreItemType.이벤트_가챠:
                    G.LastSendUseHaveStoreItemPacket = G.LastSendUseHaveStoreItemPacket.AddSeconds(-2);
                    UI.G.FocusGachaType = T.Server.GachaType.EventGacha;
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectGachaWindow, E.PopupUIRequest.OpenType.AddPopup));
                    break;
                case T.Storage.StoreItemType.EventPackage1:
                    {
                        // EventPackage1 is blocked when relic package 1 is already bought and
                        // otherwise buys weekly slot Goods1 with room for 4 messages.
                        // SetButtonEnable checks the same relic index for this type, so both have
                        // to change together.
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

                        var serverData = UserData.Instance.ServerValue;
                        var isBuy = Melvania.Ask.Server.GetIsBuyRelicPackage(serverData, 1);
                        if (isBuy)
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyPurchase));
                            return;
                        }
                        else
                        {
                            BuyWeekGoods(T.Storage.WeekGoods.Goods1, 4);
                        }
                    }
                    break;
                case T.Storage.StoreItemType.EventPackage2:
                    {
                        // EventPackage2 and EventPackage3 go straight to BuyWeekGoods with room
                        // for 3 messages; here the enable event is queued after the purchase
                        // attempt rather than before it.
                        BuyWeekGoods(T.Storage.WeekGoods.Goods2, 3);
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    break;
                case T.Storage.StoreItemType.EventPackage3:
                    {
                        BuyWeekGoods(T.Storage.WeekGoods.Goods3, 3);
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    break;
                case T.Storage.StoreItemType.올리비에_패키지:
                    {
                        // The 올리비에, 봉인석 and 스킬석 packages share one pattern: check relic index 2, 3
                        // or 4 respectively, then the shared purchase flag, then room for 4
                        // messages, and only then set the flag and queue the payment for this item
                        // type.
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

                        var serverData = UserData.Instance.ServerValue;
                        var isBuy = Melvania.Ask.Server.GetIsBuyRelicPackage(serverData, 2);
                        if (isBuy)
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyPurchase));
                            return;
                        }
                        else
                        {
                            if (UI.G.Purchase)
                            {
                                return;
                            }

                            if (UserData.Server.CanAddUserMsg(4))
                            {
                                UI.G.Purchase = true;
                                Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                            }
                        }
                    }
                    break;
                case T.Storage.StoreItemType.봉인석_패키지:
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

                        var serverData = UserData.Instance.ServerValue;
                        var isBuy = Melvania.Ask.Server.GetIsBuyRelicPackage(serverData, 3);
                        if (isBuy)
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyPurchase));
                            return;
                        }
                        else
                        {
                            if (UI.G.Purchase)
                            {
                                return;
                            }

                            if (UserData.Server.CanAddUserMsg(4))
                            {
                                UI.G.Purchase = true;
                                Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                            }
                        }
                    }
                    break;
                case T.Storage.StoreItemType.스킬석_패키지:
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

                        var serverData = UserData.Instance.ServerValue;
                        var isBuy = Melvania.Ask.Server.GetIsBuyRelicPackage(serverData, 4);
                        if(isBuy)
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyPurchase));
                            return;
                        }
                        else
                        {
                            if (UI.G.Purchase)
                            {
                                return;
                            }
                            
                            if (UserData.Server.CanAddUserMsg(4))
                            {
                                UI.G.Purchase = true;
                                Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                            }
                        }
                    }
                    break;
                case T.Storage.StoreItemType.초심자_패키지:
                case T.Storage.StoreItemType.중급자_패키지:
                case T.Storage.StoreItemType.상급자_패키지:
                    {
                        // The monthly packages use IsBuyMonthlyPackage, the same test
                        // SetButtonEnable uses to disable them, and need room for 5 messages
                        // before the payment is queued.
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

                        var serverData = UserData.Instance.ServerValue;
                        var isBuy = Melvania.Ask.User.IsBuyMonthlyPackage(serverData, _data.Type);
                        if (isBuy)
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyPurchase));
                            return;
                        }
                        else
                        {
                            if (UI.G.Purchase)
                            {
                                return;
                            }

                            if (UserData.Server.CanAddUserMsg(5))
                            {
                                UI.G.Purchase = true;
                                Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                            }
                        }
                    }
                    break;
                case T.Storage.StoreItemType.마력결정_110:
                case T.Storage.StoreItemType.BaldrPotion:
                    // These need room for 1 message. Under Shark they go through the BuyStoreItem
                    // confirm popup with FocusStoreItemType set; under any other publisher they
                    // start a payment directly, guarded by the shared purchase flag.
                    if (UserData.Server.CanAddUserMsg(1))
                    {
                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                        {
                            if (_data.CanUse == T.Result.Storage.Success)
                            {
                                UI.G.FocusStoreItemType = _data.Type;
                                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                            }
                        }
                        else
                        {
                            if (UI.G.Purchase)
                            {
                                return;
                            }

                            UI.G.Purchase = true;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            {
                                Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                            }
                        }
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                    }
                    break;
                case T.Storage.StoreItemType.누르기:
                    // The buffs and the cooldown reset go ahead only when the master query reports
                    // Success, the same condition SetButtonEnable uses for their button state;
                    // otherwise the press does nothing here.
                    if(Api.Query.Master.CanUsePushBuff == T.Result.Master.Success)
                    {
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            UI.G.FocusStoreItemType = _data.Type;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                        }
                    }
                    break;
                case T.Storage.StoreItemType.자동_사냥:
                    if(Api.Query.Master.CanUseAutoHunt == T.Result.Master.Success)
                    {
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            UI.G.FocusStoreItemType = _data.Type;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                        }
                    }
                    break;
                case T.Storage.StoreItemType.쿨타임_초기화:
                    if(Api.Query.Master.CanUseSkillCoolTimeReset == T.Result.Master.Success)
                    {
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            UI.G.FocusStoreItemType = _data.Type;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                        }
                    }
                    break;
                case T.Storage.StoreItemType.적_제거:
                    // No action here; the press only ends with the price refresh below.
                    break;
                case T.Storage.StoreItemType.골드_충전:
                    // Opens the gold charge window without queueing an enable or disable event.
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ChargeGoldWindow, E.PopupUIRequest.OpenType.StandAlone));
                    break;
                case T.Storage.StoreItemType.룬:
                    // 룬 needs room for 1 message before its confirm popup opens with
                    // FocusStoreItemType set.
                    if (UserData.Server.CanAddUserMsg(1))
                    {
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            UI.G.FocusStoreItemType = _data.Type;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                        }
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                    }
                    break;
                case T.Storage.StoreItemType.고급_장비_상자:
                case T.Storage.StoreItemType.전설_장비_상자:
                case T.Storage.StoreItemType.각성_랜덤_뽑기권:
                    // These open the confirm popup with FocusStoreItemType set and make no mailbox
                    // check.
                    if (_data.CanUse == T.Result.Storage.Success)
                    {
                        UI.G.FocusStoreItemType = _data.Type;
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                    }
                    break;
                case T.Storage.StoreItemType.일반_봉인석_상자:
                case T.Storage.StoreItemType.고급_봉인석_상자:
                    {
                        // A box that can't be used only disables the click, without opening the
                        // ruby shortage window.
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            UI.G.FocusStoreItemType = _data.Type;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        }
                    }
                    break;
                case T.Storage.StoreItemType.선택_4레벨_봉인석_상자:
                    {
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            // The choose-one boxes pass an inventory kind and level through UI.G
                            // before opening SelectSealedStoneWindow; the skill stone variants
                            // further down open the same window with SkillStone and level 4 or 7.
                            UI.G.FocusInventory = Telranor.Storage.InventoryType.SealedStone;
                            UI.G.FocusItemLevel = 4;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectSealedStoneWindow, E.PopupUIRequest.OpenType.AddPopup));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        }
                    }
                    break;
                case T.Storage.StoreItemType.선택_5레벨_봉인석_상자:
                    {
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            UI.G.FocusInventory = Telranor.Storage.InventoryType.SealedStone;
                            UI.G.FocusItemLevel = 5;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectSealedStoneWindow, E.PopupUIRequest.OpenType.AddPopup));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        }
                    }
                    break;
                case T.Storage.StoreItemType.일반_스킬석_상자:
                case T.Storage.StoreItemType.고급_스킬석_상자:
                    {
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            UI.G.FocusStoreItemType = _data.Type;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        }
                    }
                    break;
                case T.Storage.StoreItemType.선택_4레벨_스킬석_상자:
                    {
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            UI.G.FocusInventory = Telranor.Storage.InventoryType.SkillStone;
                            UI.G.FocusItemLevel = 4;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectSealedStoneWindow, E.PopupUIRequest.OpenType.AddPopup));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        }
                    }
                    break;
                case T.Storage.StoreItemType.선택_7레벨_스킬석_상자:
                    {
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            UI.G.FocusInventory = Telranor.Storage.InventoryType.SkillStone;
                            UI.G.FocusItemLevel = 7;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectSealedStoneWindow, E.PopupUIRequest.OpenType.AddPopup));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        }
                    }
                    break;
                case T.Storage.StoreItemType.고급_아이템_상자:
                case T.Storage.StoreItemType.일반_아이템_상자:
                case T.Storage.StoreItemType.특수_재료_상자:
                case T.Storage.StoreItemType.강화_재료_상자:
                    // Held free boxes: the enable event comes first, then one is used if
                    // CanChangeStoreHaveItem allows taking away 1; otherwise the press has no
                    // further effect.
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    if (_data.Parent.CanChangeStoreHaveItem(_data.Type, -1) == T.Storage.CanAddStoreItemResult.Success)
                    {
                        Api.Events.AddEvent(E.UseFreeItem.GetFromPool(_data.Type));
                    }
                    break;
                case T.Storage.StoreItemType.소환_물약_10_퍼센트:
                    // A held 소환_물약_10_퍼센트 is used first. Without one, buying is allowed while
                    // fewer than 5 have been bought, matching the [n/5] counter in SetNameText; at
                    // 5 or more the press shows AlreadyPurchase.
                    if (_data.Parent.CanChangeStoreHaveItem(_data.Type, -1) == T.Storage.CanAddStoreItemResult.Success)
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(E.UseFreeItem.GetFromPool(_data.Type));
                    }
                    else
                    {
                        var serverData = UserData.Instance.ServerValue;
                        // The purchase path below matches 마력결정_110: room for 1 message, then the
                        // Shark confirm popup or a direct payment under the shared purchase flag.
                        if(Melvania.Ask.User.GetBuySummonPotionCount(serverData) < 5)
                        {
                            if (UserData.Server.CanAddUserMsg(1))
                            {
                                if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                                {
                                    if (_data.CanUse == T.Result.Storage.Success)
                                    {
                                        UI.G.FocusStoreItemType = _data.Type;
                                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                                    }
                                    else
                                    {
                                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                                    }
                                }
                                else
                                {
                                    if (UI.G.Purchase)
                                    {
                                        return;
                                    }

                                    UI.G.Purchase = true;
                                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                                    {
                                        Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                                    }
                                }
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                            }
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyPurchase));
                        }
                    }
                    break;
                case T.Storage.StoreItemType.각성_물약_10_퍼센트:
                case T.Storage.StoreItemType.각성_물약_20_퍼센트:
                case T.Storage.StoreItemType.각성_물약_1_퍼센트:
                case T.Storage.StoreItemType.각성_물약_2_퍼센트:
                case T.Storage.StoreItemType.소환_물약_1_퍼센트:
                    // These types are only ever used from held stock; this path has no purchase
                    // branch.
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    if (_data.Parent.CanChangeStoreHaveItem(_data.Type, -1) == T.Storage.CanAddStoreItemResult.Success)
                    {
                        Api.Events.AddEvent(E.UseFreeItem.GetFromPool(_data.Type));
                    }
                    break;

                case T.Storage.StoreItemType.닉네임_변경권:
                case T.Storage.StoreItemType.각성_물약_40_퍼센트:
                case T.Storage.StoreItemType.각성_물약_100_퍼센트:
                    // A held one is used if possible; otherwise it is bought the same way as
                    // 마력결정_110, and with no mailbox room the press shows NotEnoughMsgBox.
                    if (_data.Parent.CanChangeStoreHaveItem(_data.Type, -1) == T.Storage.CanAddStoreItemResult.Success)
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(E.UseFreeItem.GetFromPool(_data.Type));
                    }
                    else if (UserData.Server.CanAddUserMsg(1))
                    {
                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                        {
                            if (_data.CanUse == T.Result.Storage.Success)
                            {
                                UI.G.FocusStoreItemType = _data.Type;
                                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                            }
                        }
                        else
                        {
                            if (UI.G.Purchase)
                            {
                                return;
                            }

                            UI.G.Purchase = true;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            {
                                Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                            }
                        }
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                    }
                    break;
                case T.Storage.StoreItemType.일반_장비_상자:
                case T.Storage.StoreItemType.인벤토리_확장:
                case T.Storage.StoreItemType.장비_해제:
                    // No action for these types beyond the price refresh below.
                    break;

                case T.Storage.StoreItemType.월_정액:
                    // Both monthly passes queue the enable event first, then need room for 1
                    // message and a clear purchase flag before the payment is queued.
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    if (UserData.Server.CanAddUserMsg(1))
                    {
                        if (UI.G.Purchase)
                        {
                            return;
                        }

                        UI.G.Purchase = true;
                        Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                    }
                    break;
                case T.Storage.StoreItemType.골든_위크_월정액:
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    if (UserData.Server.CanAddUserMsg(1))
                    {
                        if (UI.G.Purchase)
                        {
                            return;
                        }

                        UI.G.Purchase = true;
                        Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                    }
                    break;
                case T.Storage.StoreItemType.루비_100:
                case T.Storage.StoreItemType.루비_500:
                case T.Storage.StoreItemType.루비_1000:
                case T.Storage.StoreItemType.루비_3000:
                case T.Storage.StoreItemType.루비_5000:
                case T.Storage.StoreItemType.루비_10000:
                    // Plain ruby packs need room for 2 messages; no earlier-purchase check is made
                    // for them.
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    if (UserData.Server.CanAddUserMsg(2))
                    {
                        if (UI.G.Purchase)
                        {
                            return;
                        }

                        UI.G.Purchase = true;
                        Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                    }
                    break;
                case T.Storage.StoreItemType.루비_1and1_100:
                case T.Storage.StoreItemType.루비_1and1_500:
                case T.Storage.StoreItemType.루비_1and1_1000:
                case T.Storage.StoreItemType.루비_1and1_3000:
                case T.Storage.StoreItemType.루비_1and1_5000:
                case T.Storage.StoreItemType.루비_1and1_10000:
                    {
                        // 1and1 packs are mapped to a RubyPackage first; None shows InvalidReq, a
                        // pack already bought shows AlreadyPurchase, and otherwise the purchase
                        // goes ahead like the plain ruby packs.
                        T.Storage.RubyPackage type = ConvertStoreItemTypeToRubyPackage(_data.Type);
                        
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        if(type == T.Storage.RubyPackage.None)
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                        }
                        else if(Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, (Int32)type))
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyPurchase));
                        }
                        else
                        {
                            if (UserData.Server.CanAddUserMsg(2))
                            {
                                if (UI.G.Purchase)
                                {
                                    return;
                                }

                                UI.G.Purchase = true;
                                Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                            }
                        }
                    }
                    break;
            }

            // Reached by every path that doesn't return early, so held counts and price text
            // follow an item that was just used or bought.
            SetPriceText();
        }

        /// <summary>
        /// Maps each 1and1 store type to the RubyPackage of the same name, which ButtonClick casts
        /// to Int32 as the index passed to GetIsBuyRubyPackage; any other type gives None.
        /// </summary>
        private T.Storage.RubyPackage ConvertStoreItemTypeToRubyPackage(T.Storage.StoreItemType type)
        {
            switch (type)
            {
                case T.Storage.StoreItemType.루비_1and1_100:
                    return T.Storage.RubyPackage.루비_1and1_100;
                case T.Storage.StoreItemType.루비_1and1_500:
                    return T.Storage.RubyPackage.루비_1and1_500;
                case T.Storage.StoreItemType.루비_1and1_1000:
                    return T.Storage.RubyPackage.루비_1and1_1000;
                case T.Storage.StoreItemType.루비_1and1_3000:
                    return T.Storage.RubyPackage.루비_1and1_3000;
                case T.Storage.StoreItemType.루비_1and1_5000:
                    return T.Storage.RubyPackage.루비_1and1_5000;
                case T.Storage.StoreItemType.루비_1and1_10000:
                    return T.Storage.RubyPackage.루비_1and1_10000;
                default:
                    return T.Storage.RubyPackage.None;
            }
        }

        /// <summary>
        /// Draws the sale badge, then either the held count with a FREE label or the price.
        /// </summary>
        protected override void SetPriceText()
        {
            if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
            {
                switch (_data.Type)
                {
                    case T.Storage.StoreItemType.EventPackage1:
                    case T.Storage.StoreItemType.EventPackage2:
                    case T.Storage.StoreItemType.EventPackage3:
                    case T.Storage.StoreItemType.봉인석_패키지:
                    case T.Storage.StoreItemType.스킬석_패키지:
                    case T.Storage.StoreItemType.올리비에_패키지:
                        // A discount exists while G.Multiple1400Package is below 1; at 1 or above
                        // the badge is hidden and its text cleared.
                        bool discount = G.Multiple1400Package < 1f;
                        _saleIcon.enabled = discount;
                        if(discount)
                        {
                            if (_sale == -1)
                            {
                                // Rounds the discount down to a multiple of 5 by integer division:
                                // 0.75 gives 0.25, then 25, then 25 / 5 = 5 and _sale 25, shown as
                                // 25% Sale. Computed only by the first call that finds a discount,
                                // then shared by all entries.
                                float discountValue = 1f - G.Multiple1400Package;
                                int sale = (int)(discountValue * 100) / 5;
                                _sale = 5 * sale;
                            }
                            _saleText.text = string.Format(SaleFormat, _sale);
                        }
                        else
                        {
                            _saleText.text = string.Empty;
                        }
                        break;
                    default:
                        _saleText.text = string.Empty;
                        _saleIcon.enabled = false;
                        break;
                }
            }
            else
            {
                _saleText.text = string.Empty;
                _saleIcon.enabled = false;
            }

            // Reset from _data.Price on every call, because SetPrice overwrites _price with a
            // converted value for some languages, and repeated conversions would otherwise
            // compound.
            _price = _data.Price;

            // Held items: the count icon and level text show HaveCount; gacha entries show no
            // price, other items show FREE with the ruby sprite.
            if (_data.HaveCount > 0)
            {
                _countIcon.enabled = true;
                _countIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconCount, 1));
                if (_gacha)
                {
                    SetPriceStr(string.Empty);
                }
                else
                {
                    _priceIcon.enabled = true;
                    _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconRuby, 0));
                    SetPriceStr("FREE");
                }
                SetLevelStr(_data.HaveCount.ToString());
            }
            else
            {
                // Nothing held: gacha entries show no price, cash items get a publisher, store or
                // language price with its currency icon, and other items show _price with
                // thousands grouping from n0 beside the ruby sprite.
                if (_gacha)
                {
                    SetPriceStr(string.Empty);
                }
                else
                {
                    SetLevelStr(string.Empty);
                    _countIcon.enabled = false;
                    if (_bType == BuyType.Cash)
                    {
                        SetPrice();
                        SetPriceIcon();
                    }
                    else
                    {
                        _priceIcon.enabled = true;
                        _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconRuby, 0));
                        SetPriceStr(_price.ToString("n0"));
                    }
                }
            }
        }

        /// <summary>
        /// Looks up a fixed two-decimal price for seven exact korPrice values; any other value
        /// gives 99.99, the same result as 110000.
        /// </summary>
        private static float GetLudicPrice(Int32 korPrice)
        {
            float price = 99.99f;
            if (korPrice == 1100)
            {
                price = 1.99f;
            }
            else if (korPrice == 5500)
            {
                price = 4.99f;
            }
            else if (korPrice == 11000)
            {
                price = 9.99f;
            }
            else if (korPrice == 22000)
            {
                price = 19.99f;
            }
            else if (korPrice == 33000)
            {
                price = 29.99f;
            }
            else if (korPrice == 55000)
            {
                price = 49.99f;
            }
            else if (korPrice == 110000)
            {
                price = 99.99f;
            }
            return price;
        }

        /// <summary>
        /// Relic and event packages scale 1400 by G.Multiple1400Package, so 0.75 gives 1050;
        /// 중급자_패키지 and 상급자_패키지 have fixed prices; everything else, 초심자_패키지 included, uses the
        /// korPrice table, with 11800 for unlisted values.
        /// </summary>
        private static float GetSharkPrice(T.Storage.StoreItemType type, Int32 korPrice)
        {
            switch(type)
            {
                case T.Storage.StoreItemType.EventPackage1:
                case T.Storage.StoreItemType.EventPackage2:
                case T.Storage.StoreItemType.EventPackage3:
                case T.Storage.StoreItemType.봉인석_패키지:
                case T.Storage.StoreItemType.스킬석_패키지:
                case T.Storage.StoreItemType.올리비에_패키지:
                    return 1400 * G.Multiple1400Package;
                case T.Storage.StoreItemType.중급자_패키지:
                    return 2200f;
                case T.Storage.StoreItemType.상급자_패키지:
                    return 4800f;
            }

            float price = 11800f;
            if (korPrice == 1100)
            {
                price = 120f;
            }
            else if (korPrice == 5500)
            {
                price = 600f;
            }
            else if (korPrice == 11000)
            {
                price = 1200f;
            }
            else if (korPrice == 22000)
            {
                price = 2400f;
            }
            else if (korPrice == 33000)
            {
                price = 3600f;
            }
            else if (korPrice == 55000)
            {
                price = 5900f;
            }
            else if (korPrice == 110000)
            {
                price = 9800f;
            }
            return price;
        }

        /// <summary>
        /// Writes the cash price text; its branches must stay in step with SetPriceIcon so the
        /// number and the currency sprite agree.
        /// </summary>
        private void SetPrice()
        {
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
            {
                // Ludic looks the price up in the korPrice table and prints two decimals, so 5500
                // shows as 4.99.
                float price = GetLudicPrice(_price);
                SetPriceStr(price.ToString("f2"));
            }
            else if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
            {
                // Shark prints the GetSharkPrice result as a whole number with grouping.
                float price = GetSharkPrice(_data.Type, _price);
                SetPriceStr(price.ToString("n0"));
            }
            else
            {
                if (C.PurchaseStore == T.Server.PurchaseStore.AppStore)
                {
                    // App Store builds outside these publishers divide by 1100 as integers before
                    // subtracting, so 5500 gives 5 and shows 4.99, and 11000 shows 9.99.
                    float price = _data.Price / 1100 - 0.01f;
                    SetPriceStr(price.ToString("f2"));
                    return;
                }

                // Korean-language builds show the stored price unchanged.
                if (S.LocalDisk.Instance.OptionValue.SupportLanguge == T.Option.SupportLanguge.KR)
                {
                    SetPriceStr(_price.ToString("n0"));
                }
                else
                {
                    // Other languages overwrite _price before formatting: for 11000, FR and DE
                    // give 10, JP 1000, RU 11000 / 110 * 6 = 600, and any other language 10. Each
                    // division truncates, so 5500 for RU gives 50 * 6 = 300.
                    switch (S.LocalDisk.Instance.OptionValue.SupportLanguge)
                    {
                        case T.Option.SupportLanguge.FR:
                        case T.Option.SupportLanguge.DE:
                            _price = _data.Price / 1100;
                            SetPriceStr(_price.ToString("n0"));
                            break;
                        case T.Option.SupportLanguge.JP:
                            _price = _data.Price / 11;
                            SetPriceStr(_price.ToString("n0"));
                            break;
                        case T.Option.SupportLanguge.RU:
                            _price = _data.Price / 110 * 6;
                            SetPriceStr(_price.ToString("n0"));
                            break;
                        default:
                            _price = _data.Price / 1100;
                            SetPriceStr(_price.ToString("n0"));
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the currency sprite with the same publisher, store and language branches as
        /// SetPrice: dollar for Ludic, App Store and unlisted languages, yen for Shark and JP, euro
        /// for FR and DE, the Rubl sprite for RU, and no icon for KR.
        /// </summary>
        private void SetPriceIcon()
        {
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
            {
                _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconDollar, 0));
                _priceIcon.enabled = true;
            }
            else if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
            {
                _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconYen, 0));
                _priceIcon.enabled = true;
            }
            else
            {
                if (C.PurchaseStore == T.Server.PurchaseStore.AppStore)
                {
                    _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconDollar, 0));
                    _priceIcon.enabled = true;
                    return;
                }

                if (S.LocalDisk.Instance.OptionValue.SupportLanguge == T.Option.SupportLanguge.KR)
                {
                    _priceIcon.enabled = false;
                }
                else
                {
                    T.SubId.GetSpriteAtMainUI type;
                    switch (S.LocalDisk.Instance.OptionValue.SupportLanguge)
                    {
                        case T.Option.SupportLanguge.FR:
                        case T.Option.SupportLanguge.DE:
                            type = T.SubId.GetSpriteAtMainUI.UIPanel__IconEuro;
                            break;
                        case T.Option.SupportLanguge.JP:
                            type = T.SubId.GetSpriteAtMainUI.UIPanel__IconYen;
                            break;
                        case T.Option.SupportLanguge.RU:
                            type = T.SubId.GetSpriteAtMainUI.UIPanel__IconRubl;
                            break;
                        default:
                            type = T.SubId.GetSpriteAtMainUI.UIPanel__IconDollar;
                            break;
                    }

                    _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(type, 0));
                    _priceIcon.enabled = true;
                }
            }
        }

        /// <summary>
        /// Keeps the level label hidden whenever the base asks for it to be set.
        /// </summary>
        protected override void SetLevelText()
        {
            _levelText.enabled = false;
        }

        /// <summary>
        /// Puts the item sprite on the banner for gacha entries and on _image otherwise, then
        /// redraws price, name and description; SetData must have run first so _gacha matches the
        /// item.
        /// </summary>
        protected override void SetMenu()
        {
            if (_gacha)
            {
                _banner.sprite = _data.GetIconSprite;
            }
            else
            {
                _image.sprite = _data.GetIconSprite;
            }

            SetPriceText();
            SetNameText();
            SetInfoText();
        }

        /// <summary>
        /// Loads the BaseStory state sprites and hands them to _detail before _enableState is
        /// reassigned below; SpriteState is a struct, so _detail keeps its own copy.
        /// </summary>
        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__BaseStory, ref _disableState, ref _enableState);
            var temp = _enableState;
            _detail.spriteState = temp;
            _detail.image.sprite = _enableState.highlightedSprite;

            // The buffs and cooldown reset always show the ruby icon and the Use button sprites,
            // whatever their pay method.
            if (_data.Type == T.Storage.StoreItemType.누르기 || 
                _data.Type == T.Storage.StoreItemType.자동_사냥 || 
                _data.Type == T.Storage.StoreItemType.쿨타임_초기화)
            {
                _priceIcon.enabled = true;
                _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconRuby, 0));
                Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonUse, ref _disableState, ref _enableState);
            }
            else if (_gacha)
            {
                Utl.Resource.SetButton(T.SubId.GetSpriteAtExtend.UIButton__ButtonBox, ref _disableState);
                Utl.Resource.SetButton(T.SubId.GetSpriteAtExtend.UIButton__ButtonBox, ref _enableState);
            }
            else
            {
                // Ruby-priced items get the ruby icon; every non-gacha item other than the three
                // above gets the Buy button sprites.
                if (_bType == BuyType.Ruby)
                {
                    _priceIcon.enabled = true;
                    _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconRuby, 0));
                }
                Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
            }

            // Applied last so the main button shows the state set chosen above, starting from its
            // highlighted sprite.
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }

        /// <summary>
        /// Decides whether the buy button is active: packages and passes stay active until bought,
        /// the buffs and cooldown reset need both CanUse and the master query to succeed, and every
        /// other type stays active. ButtonClick makes matching checks when the button is pressed.
        /// </summary>
        protected override void SetButtonEnable()
        {
            switch (_data.Type)
            {
                case T.Storage.StoreItemType.초심자_패키지:
                case T.Storage.StoreItemType.중급자_패키지:
                case T.Storage.StoreItemType.상급자_패키지:
                    {
                        var serverData = UserData.Instance.ServerValue;
                        // True while the package isn't bought yet, and that value turns the button
                        // on.
                        var isCannot = !Melvania.Ask.User.IsBuyMonthlyPackage(serverData, _data.Type);
                        SetButtonState(isCannot);
                    }
                    break;
                case T.Storage.StoreItemType.누르기:
                    SetButtonState(_data.CanUse == T.Result.Storage.Success && Api.Query.Master.CanUsePushBuff == T.Result.Master.Success);
                    break;
                case T.Storage.StoreItemType.자동_사냥:
                    SetButtonState(_data.CanUse == T.Result.Storage.Success && Api.Query.Master.CanUseAutoHunt == T.Result.Master.Success);
                    break;
                case T.Storage.StoreItemType.쿨타임_초기화:
                    SetButtonState(_data.CanUse == T.Result.Storage.Success && Api.Query.Master.CanUseSkillCoolTimeReset == T.Result.Master.Success);
                    break;
                case T.Storage.StoreItemType.EventPackage1:
                    {
                        var serverData = UserData.Instance.ServerValue;
                        // Uses relic index 1, the same index ButtonClick checks before buying
                        // EventPackage1.
                        var isBuy = Melvania.Ask.Server.GetIsBuyRelicPackage(serverData, 1);
                        SetButtonState(!isBuy);
                    }
                    break;
                case T.Storage.StoreItemType.EventPackage2:
                    {
                        var serverData = UserData.Instance.ServerValue;
                        // EventPackage2 and EventPackage3 stay active until their weekly goods
                        // slot is bought.
                        var isBuy = Melvania.Ask.User.IsBuyWeekGoods(serverData, T.Storage.WeekGoods.Goods2);
                        SetButtonState(!isBuy);
                    }
                    break;
                case T.Storage.StoreItemType.EventPackage3:
                    {
                        var serverData = UserData.Instance.ServerValue;
                        var isBuy = Melvania.Ask.User.IsBuyWeekGoods(serverData, T.Storage.WeekGoods.Goods3);
                        SetButtonState(!isBuy);
                    }
                    break;
                case T.Storage.StoreItemType.월_정액:
                    {
                        var serverData = UserData.Instance.ServerValue;
                        int tempMailCount = 0;
                        // The pass stays active only while the daily reward query reports
                        // NotBuyItem; any other result disables the button.
                        var result = Utl.Common.DailyReward1MonthResult(serverData, out tempMailCount);
                        SetButtonState(result == T.Server.Err.NotBuyItem);
                    }
                    break;
                case T.Storage.StoreItemType.골든_위크_월정액:
                    {
                        var serverData = UserData.Instance.ServerValue;
                        int tempMailCount = 0;
                        var result = Utl.Common.DailyRewardEventResult(serverData, out tempMailCount);
                        SetButtonState(result == T.Server.Err.NotBuyItem);
                    }
                    break;
                default:
                    // Every type not listed stays active here, and ButtonClick decides per type
                    // what a press does.
                    SetButtonState(true);
                    break;
                
            }
        }
    }
}
