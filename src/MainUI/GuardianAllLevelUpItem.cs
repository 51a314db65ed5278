/*
 * A menu row that offers one-tap level-up and skill-up across guardian types 1 through 40.
 * CanAllLevelUp and CanSkillUp walk those guardians, add up the cost of one step for each eligible
 * one, and cache the totals and flags. SetButtonEnable then enables each button only when its flag
 * is set and storage can pay its total. The event handlers and the total-level check in UpdateMenu
 * rerun these three in that order, because SetButtonEnable reads the prices and flags the other
 * two have just written. The skill button is hidden by default and appears only after quick
 * repeated taps or a press, timed in Update.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class GuardianAllLevelUpItem : MenuWindowItem
    {
        public Text _skillPriceText;

        public Button _skillBtn;

        public GameObject _skillBtnObj;

        public Text _levelText2;

        SpriteState _skillEnableState;

        SpriteState _skillDisableState;

        string _skillPriceStr;

        string _level2Str;

        bool _skillInteractable;

        /// <summary>
        /// Set by CanAllLevelUp when at least one guardian can take an ordinary level.
        /// </summary>
        bool _canLevelUp;

        /// <summary>
        /// Set by CanSkillUp when at least one guardian is at a skill level.
        /// </summary>
        bool _canSkillUp;

        int _skillPrices;

        bool _isInit;

        /// <summary>
        /// Starts at -1 so the first UpdateMenu always refreshes.
        /// </summary>
        int _allLevel = -1;

        /// <summary>
        /// The number of guardians CanAllLevelUp found eligible. It is sent with the level-up
        /// request.
        /// </summary>
        int _levelUpCount;

        /// <summary>
        /// The time since the last counted tap. Together with _clickCount it decides when the skill
        /// button shows or hides.
        /// </summary>
        float _time;
        int _clickCount;

        bool _btnView;

        protected override void Awake()
        {
            base.Awake();
            _langSetting = false;
            // The price text starts at "0" until the first totals are computed.
            SetPriceStr("0");
        }

        protected override void Start()
        {
            base.Start();
            EndSetting();
        }

        protected override void Update()
        {
            base.Update();
            // With the skill button hidden, three counted taps, each less than a second after the
            // one before, reveal it, because every tap resets _time. If _time reaches one second
            // first, the count starts over. Once the button is shown, it hides after 1.5 seconds
            // without a tap.
            if (_clickCount > 0)
            {
                _time += Time.deltaTime;
                if (_btnView == true)
                {
                    if (_time > 1.5f)
                        SkillBtnView(false);
                }
                else
                {
                    if (_time < 1f)
                    {
                        if (_clickCount > 2)
                            SkillBtnView(true);
                    }
                    else
                    {
                        _time = 0;
                        _clickCount = 0;
                    }
                }
            }
        }
        protected override void UpdateMenu()
        {
            base.UpdateMenu();


            // The total level counts only guardians that are open and at level 1 or higher.
            int allLevel = 0;

            int guardianFirst = 1;
            // The upper bound is exclusive, so types 1 through 40 are scanned, which matches the
            // 40 shown in the name text.
            int guardianLast = 41;

            Telranor.Guardian.Guardian data = null;

            for (int i = guardianFirst; i < guardianLast; i++)
            {
                data = Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)i);
                if (data == null)
                    continue;
                if (data.IsOpen == false)
                    continue;
                if (data.Level < 1)
                    continue;

                allLevel += data.Level;
            }

            // A refresh happens only when the summed level changes. For example, raising one
            // guardian from 5 to 6 lifts the sum by one and triggers it.
            if (allLevel != _allLevel)
            {
                _level = -1;
                SetNameText();
                CanAllLevelUp();
                CanSkillUp();
                SetButtonEnable();
                _allLevel = allLevel;
            }
        }

        protected override void SetEventRegiste()
        {
            _gameObjectEvents.Registe<E.EndSendPacket>(e =>
            {
                // Packets are ignored until the in-game loading step, before the guardian data is
                // used.
                if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                    return;
                if (e.Res == null)
                {
                    _level = -1;
                    SetNameText();
                    CanAllLevelUp();
                    CanSkillUp();
                    SetButtonEnable();
                }
                else if (e.Res.Packet == P.Packet.StageChange_v2 && e.Res is P.StageChange_v2.Res)
                {
                    P.StageChange_v2.Res res = e.Res as P.StageChange_v2.Res;
                    // Only a rebirth stage change refreshes the row; other stage changes are
                    // ignored.
                    if (res.Type == T.Bs.StageChangeType.Rebirth)
                    {
                        _level = -1;
                        SetNameText();
                        CanAllLevelUp();
                        CanSkillUp();
                        SetButtonEnable();
                    }

                }

            }).Registe<E.Rebirth>(e =>
            {
                if (e.EventType == E.Rebirth.Type.Response)
                {
                    _level = -1;
                    SetNameText();
                    CanAllLevelUp();
                    CanSkillUp();
                    SetButtonEnable();
                }

            }).Registe<E.UpdateCash>(e =>
            {
                // Cash updates that arrive before _setting is true are dropped.
                if (_setting == false)
                    return;
                if (e.Category == T.Cash.Category.Guardian)
                {
                    switch (e.Type)
                    {
                        // These change prices or levels, so the totals and buttons are recomputed
                        // but the name stays.
                        case T.Cash.Type.Guardian_Promotion:
                        case T.Cash.Type.Guardian_AllLevelUp:
                        case T.Cash.Type.Guardian_AllSkillUp:
                        case T.Cash.Type.Guardian_SkillUp:
                        case T.Cash.Type.Guardian_LevelUp:
                            CanAllLevelUp();
                            CanSkillUp();
                            SetButtonEnable();
                            break;
                        case T.Cash.Type.Guardian_Init:
                            // Once _isInit is set, the name gains the open-count suffix.
                            _isInit = true;
                            CanAllLevelUp();
                            CanSkillUp();
                            SetButtonEnable();
                            SetNameText();
                            break;
                        // These change which guardians are open, so the level-up total and the
                        // name are redone; skill prices are left as they are.
                        case T.Cash.Type.Guardian_Open:
                        case T.Cash.Type.Guardian_Hire:
                        case T.Cash.Type.Guardian_RandomRankUp:
                            CanAllLevelUp();
                            SetButtonEnable();
                            SetNameText();
                            break;
                    }
                }
                else if (e.Category == T.Cash.Category.Relic)
                {
                    // The price discount relic changes both totals.
                    if (e.RelicType == T.Relic.RelicType.GuardianPriceDown)
                    {
                        CanAllLevelUp();
                        CanSkillUp();
                        SetButtonEnable();
                    }
                }
                else if (e.Category == T.Cash.Category.Map && e.Type == T.Cash.Type.Map_Rebirth)
                {
                    _level = -1;
                    SetNameText();
                    CanAllLevelUp();
                    CanSkillUp();
                    SetButtonEnable();
                }
            });
            base.SetEventRegiste();
        }

        public override void SetTextRefresh()
        {
            base.SetTextRefresh();
            if (_skillPriceText != null)
                _skillPriceText.text = _skillPriceStr;
            if (_levelText2 != null)
                _levelText2.text = _level2Str;
        }
        public override void SetTextRemove()
        {
            base.SetTextRemove();
            if (_skillPriceText != null)
                _skillPriceText.text = string.Empty;
            if (_levelText2 != null)
                _levelText2.text = string.Empty;
        }
        public override void EndSetting()
        {
            base.EndSetting();
            SkillBtnView(false);
        }
        public override void SetNameText()
        {
            string name = R.Lang.Text(T.Lang.UI.GuideExplain.가디언);
            if (_isInit)
            {
                // D2 pads the count, so 7 open guardians shows 07 out of 40.
                name += Utl.Common.StringFormat(" [<color=#E0DD00FF>{0:D2}</color>/<color=#E0DD00FF>{1:D2}</color>]", Api.Query.Guardian.OpenCount, 40);
            }
            SetNameStr(name);
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            SetInfoText();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        public override void ButtonClick()
        {
            // Click feedback is sent first: Deny when the level button is disabled.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(!_interactable ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));

            // A click that arrives while _pressed is still set only clears the flag and sends no
            // request.
            if (_pressed == true)
            {
                _pressed = false;
                return;
            }

            // The tap is counted even when the level button is disabled, so quick taps on it still
            // reveal the skill button.
            _clickCount++;
            _time = 0;

            if (_interactable == false)
                return;
            Api.Events.AddEvent(E.AllGuardianLevelUpRequest.GetFromPool(_levelUpCount, E.AllGuardianLevelUpRequest.Type.LevelUp));
        }

        public void SkillButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(!_skillInteractable ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));
            if (_skillInteractable == false)
                return;
            Api.Events.AddEvent(E.AllGuardianLevelUpRequest.GetFromPool(0, E.AllGuardianLevelUpRequest.Type.SkillUp));
            // The skill tap is counted only after it passes the check. It extends the visible
            // window.
            _clickCount++;
            _time = 0;
        }

        void SkillBtnView(bool b)
        {
            _btnView = b;
            // Hiding also clears the tap count, while showing keeps it. Either way the timer
            // restarts.
            if (b == false)
                _clickCount = 0;
            _time = 0;
            _skillBtnObj.SetActive(b);
        }

        protected override void SetMenu()
        {
            SetNameText();
            SetInfoText();
        }

        protected override void SetInfoText()
        {
            SetInfoStr(R.Lang.Text(T.Lang.UI.Common.가디언_전체_레벨업));
        }

        protected override void SetButtonImage()
        {
            // Both sprite pairs are loaded and both buttons start in the disabled look, with the
            // highlighted sprite used as the button face.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, ref _disableState, ref _enableState);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSkill, ref _skillDisableState, ref _skillEnableState);
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
            _skillBtn.spriteState = _skillDisableState;
            _skillBtn.image.sprite = _skillDisableState.highlightedSprite;
        }

        protected override void SetButtonEnable()
        {
            Telranor.Storage.Storage storage = S.Storage.Instance.GameData;
            // Without storage data the buttons keep their current state.
            if (storage == null)
                return;
            // Each button needs its flag and enough gold for its total. The price is passed
            // negated, as a removal of gold.
            SetButtonState(storage.CanChangeGold(-_price) && _canLevelUp);
            SetSkillButtonsState(storage.CanChangeGold(-_skillPrices) && _canSkillUp);
        }

        void SetSkillButtonsState(bool enable)
        {
            _skillInteractable = enable;
            if (enable == true)
            {
                _skillBtn.spriteState = _skillEnableState;
                _skillBtn.image.sprite = _skillEnableState.highlightedSprite;
            }
            else
            {
                _skillBtn.spriteState = _skillDisableState;
                _skillBtn.image.sprite = _skillDisableState.highlightedSprite;
            }
        }

        void SetLevel2Str(string s)
        {
            _level2Str = s;
            _levelText2.text = _textView == true ? _level2Str : string.Empty;
        }

        bool CanAllLevelUp()
        {
            // Example: open guardians at level 10, at a skill level of 20, and at max level 30
            // give allLevel 60 and _levelUpCount 1, and only the first adds to the price.
            _canLevelUp = false;
            int price = 0;
            int allLevel = 0;

            int guardianFirst = 1;
            int guardianLast = 41;

            Telranor.Guardian.Guardian data = null;


            _levelUpCount = 0;
            for (int i = guardianFirst; i < guardianLast; i++)
            {
                data = Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)i);
                if (data == null)
                    continue;
                if (data.IsOpen == false)
                    continue;
                if (data.Level < 1)
                    continue;
                allLevel += data.Level;
                if (data.IsSkillLevel(data.Level))
                    continue;
                if (data.IsMaxLevel())
                {
                    continue;
                }
                _levelUpCount++;

                _canLevelUp = true;
                // Each eligible guardian adds the cost of one step from its current level.
                price += (int)(data.Price(data.Level, 1));
            }

            _isDiff = false;
            // The previous value is read back from the shown text. If it cannot be parsed, -1
            // forces a rewrite. The new value is shown in the "n0" format.
            if (int.TryParse(_priceText.text, out _price) == false)
                _price = -1;
            Utl.Common.IsDifference(_price, price, ref _isDiff);
            if (_isDiff)
            {
                _price = price;
                SetPriceStr(_price.ToString("n0"));
            }
            _isDiff = false;
            // The same read-back check applies to the level; it then writes both the plain level
            // label and the colored LEVEL label.
            if (int.TryParse(_levelText.text, out _level) == false)
                _level = -1;
            Utl.Common.IsDifference(_level, allLevel, ref _isDiff);
            if (_isDiff)
            {
                _level = allLevel;
                SetLevelStr(_level.ToString());
                SetLevel2Str(Utl.Common.StringFormat("LEVEL <color=#F8E9A0FF>{0}</color>", _level));
            }
            return _canLevelUp;
        }

        void SetSkillPriceStr(string s)
        {
            _skillPriceStr = s;
            _skillPriceText.text = _textView == true ? _skillPriceStr : string.Empty;
        }

        bool CanSkillUp()
        {
            _canSkillUp = false;
            int price = 0;
            {
                int guardianFirst = 1;
                int guardianLast = 41;

                Telranor.Guardian.Guardian data = null;

                for (int i = guardianFirst; i < guardianLast; i++)
                {
                    data = Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)i);
                    if (data == null)
                        continue;
                    if (data.IsOpen == false)
                        continue;
                    if (data.Level < 1)
                        continue;
                    // Only guardians that are at a skill level are counted here, which is exactly
                    // the set CanAllLevelUp skips for that reason.
                    if (data.IsSkillLevel(data.Level))
                    {
                        _canSkillUp = true;
                        price += (int)(data.Price(data.Level, 1));
                    }
                }
            }
            bool diff = false;
            // The same read-back pattern as the level price: unparsable text becomes -1, so the
            // skill price is rewritten.
            if (int.TryParse(_skillPriceText.text, out _skillPrices) == false)
                _skillPrices = -1;
            Utl.Common.IsDifference(_skillPrices, price, ref diff);
            if (diff)
            {
                _skillPrices = price;
                SetSkillPriceStr(_skillPrices.ToString("n0"));
            }
            return _canSkillUp;
        }

        public override void ButtonPressed()
        {
            // Adding 3 reveals the skill button on the next Update. Setting _pressed makes the
            // click that follows send no level-up request.
            _clickCount += 3;
            _time = 0;
            _pressed = true;
        }

        public override void ButtonPressedUp()
        {
            // Release clears the flag, so later clicks act normally.
            _pressed = false;
        }
    }
}
