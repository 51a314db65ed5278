/*
 * Runs the hero level-up button on the main menu. It keeps the one-level price, the level labels
 * and the damage info in step with game state. After quick repeated taps or a long press it also
 * shows extra buttons that level up 10 or 50 times. Registered events and the hero-level check in
 * UpdateMenu both lead to SetMasterMenu and SetButtonEnable, which do nothing until _data has been
 * loaded by a rebirth or hero cash event. Levelling itself only goes out as MasterLevelUpRequest
 * events. Shown strings are cached so text can be hidden and put back later.
 */
using System;

namespace MainUI
{
    using Api;
    using Melvania;
    using E;
    using static G;
    using P;
    using R;
    using S;
    using T;

    using UnityEngine;
    using UnityEngine.UI;
    using static UnityEngine.Application;

    using Cash = T.Cash;
    using Relic = T.Relic;
    using Lang = R.Lang;

    /// <summary>
    /// 마스터 버튼
    /// </summary>
    public class MasterMenuItem : MenuWindowItem
    {
        public Image _frame;
        public Image _grade;
        /// <summary>
        /// The bulk-button arrays run in parallel by index: index 0 always means ten levels and any
        /// other index fifty, as both MulButtonClick and SetPriceText assume.
        /// </summary>
        public Text[] _mulPriceTexts;
        public Button[] _mulBtns;
        public GameObject[] _mulBtnObjs;
        
        public Text _levelText2;
        /// <summary>
        /// Cached text for the second level label, put back by SetTextRefresh after the text has
        /// been hidden.
        /// </summary>
        private string _level2Str;

        /// <summary>
        /// Stays null until a rebirth or hero cash event loads it from the database; SetMasterMenu,
        /// SetButtonEnable and the second level label all stay idle while it is null.
        /// </summary>
        private T.Db.Master.Damage _data = null;

        private UnityEngine.UI.SpriteState[] _mulEnableStates;
        private UnityEngine.UI.SpriteState[] _mulDisableStates;
        private string[] _mulPriceStr;
        private bool[] _mulInteractables;
        /// <summary>
        /// The previous bulk prices, compared with fresh ones so a label is rewritten only when its
        /// price changes.
        /// </summary>
        private int[] _mulPrices;

        /// <summary>
        /// Starts at -1 so the first UpdateMenu always differs from any real level and forces a
        /// refresh.
        /// </summary>
        private int _masterLevel = -1;
        /// <summary>
        /// Seconds since the last tap, or since the bulk buttons were shown or hidden; _clickCount
        /// counts taps in the current burst and _btnView records whether the bulk buttons are
        /// showing.
        /// </summary>
        private float _time;
        private int _clickCount;
        private bool _btnView;

        protected override void Awake()
        {
            base.Awake();

            _langSetting = false;
            // The state arrays are sized from _mulBtns and the price arrays from _mulPriceTexts,
            // so both inspector arrays must be filled and of matching length before Awake runs.
            _mulInteractables = new bool[_mulBtns.Length];
            _mulEnableStates = new UnityEngine.UI.SpriteState[_mulBtns.Length];
            _mulDisableStates = new UnityEngine.UI.SpriteState[_mulBtns.Length];
            _mulPrices = new int[_mulPriceTexts.Length];
            _mulPriceStr = new string[_mulPriceTexts.Length];
        }

        protected override void Start()
        {
            base.Start();

            EndSetting();
        }

        protected override void Update()
        {
            base.Update();

            // There is nothing to time while no tap burst is under way.
            if (_clickCount <= 0)
                return;

            _time += Time.deltaTime;
            if (_btnView)
            {
                // Every tap resets _time, so the bulk buttons stay up until 1.5 seconds pass with
                // no tap; hiding them also ends the burst.
                if (_time > 1.5f)
                    MulBtnView(false);
            }
            else
            {
                // Each tap resets _time, so a burst goes on while taps come less than a second
                // apart: taps at 0, 0.8 and 1.5 seconds reach a count of 3 and show the buttons,
                // while a full second with no tap sets the count back to zero.
                if (_time < 1f)
                {
                    if (_clickCount > 2)
                        MulBtnView(true);
                }
                else
                {
                    _time = 0f;
                    _clickCount = 0;
                }
            }
        }

        protected override void UpdateMenu()
        {
            base.UpdateMenu();

            // Checking the level on each call refreshes price and buttons once per level change,
            // from whatever source, rather than every time.
            if (_masterLevel != Query.Master.MasterLevel)
            {
                SetMasterMenu();
                SetButtonEnable();

                // Stored after the refresh, so the check fires again only on the next level
                // change.
                _masterLevel = Api.Query.Master.MasterLevel;
            }
        }
        
        protected override void SetEventRegiste()
        {
            _gameObjectEvents.Registe<EndSendPacket>((e) =>
            {
                // Packet responses that arrive before start step 10 are ignored.
                if ((int) Starter.GetStartStep() < 10)
                    return;

                // A response with no payload still triggers a full refresh of the menu and
                // buttons.
                if(e.Res == null)
                {
                    SetMasterMenu();
                    SetButtonEnable();
                    return;
                }

                if(e.Res.Packet == Packet.StageChange_v2
                    && e.Res is StageChange_v2.Res)
                {
                    var stageChange = e.Res as StageChange_v2.Res;
                    // Of the stage changes, only a rebirth refreshes the level, price and buttons
                    // here.
                    if(stageChange.Type == T.Bs.StageChangeType.Rebirth)
                    {
                        SetMasterMenu();
                        SetButtonEnable();
                    }
                }
            }).Registe<Rebirth>((e) =>
            {
                if (e.EventType == Rebirth.Type.Response)
                {
                    // Loading _data here is what lets SetMasterMenu start working after a rebirth.
                    if (_data == null)
                        _data = DataBase.Instance.MasterValue.Damage;
                    
                    // The icon, frame and grade come from the equipped costume together with the
                    // rebirth count.
                    Utl.Resource.Icon.Master.Set(_image, _frame, _grade,S.Master.Instance.GameData.EquipCostume(),UserData.Instance.ServerValue.RebirthCount);

                    SetMasterMenu();
                }
            }).Registe<UpdateCash>((e) =>
            {
                // Cash updates are ignored until the base setup has set _setting.
                if (!_setting)
                    return;

                switch (e.Category)
                {
                    case Cash.Category.Master:
                        if (e.Type == Cash.Type.Master_LevelUp ||
                            e.Type == Cash.Type.Master_Init ||
                            e.Type == Cash.Type.Master_Update)
                        {
                            if (_data == null)
                                _data = DataBase.Instance.MasterValue.Damage;

                            // The name is reset only on init; level-up and update events change
                            // just the numbers.
                            if(e.Type == Cash.Type.Master_Init)
                                SetNameText();
                            
                            SetMasterMenu();
                            SetButtonEnable();
                        }

                        // This check is separate from the one above because a costume change needs
                        // a new icon but no price or level refresh.
                        if (e.Type == Cash.Type.Master_Init ||
                            e.Type == Cash.Type.Master_ChangeEquipCostume)
                        {
                            Utl.Resource.Icon.Master.Set(_image, _frame, _grade,S.Master.Instance.GameData.EquipCostume(),UserData.Instance.ServerValue.RebirthCount);
                        }
                        break;

                    case Cash.Category.Map:
                        // A rebirth needs the full menu refresh, while a stage update changes only
                        // the damage info.
                        if (e.Type == Cash.Type.Map_Rebirth)
                        {
                            if (_data == null)
                                _data = DataBase.Instance.MasterValue.Damage;

                            SetMasterMenu();
                        }
                        else if (e.Type == Cash.Type.Map_UpdateStage)
                            SetInfoText();
                        break;

                    case Cash.Category.Guardian:
                        if (e.Type != Cash.Type.Guardian_Init)
                            SetInfoText();
                        break;

                    case Cash.Category.Relic:
                        if (e.Type != Cash.Type.Relic_Init)
                        {
                            switch (e.RelicType)
                            {
                                // These relics change damage, so only the info line is rebuilt.
                                case Relic.RelicType.MasterPercentDamageUp:
                                case Relic.RelicType.MasterDamageUp:
                                case Relic.RelicType.GuardianDamageUp:
                                case Relic.RelicType.천사TotalDPSUp:
                                case Relic.RelicType.악마TotalDPSUp:
                                case Relic.RelicType.로봇TotalDPSUp:
                                case Relic.RelicType.수인TotalDPSUp:
                                case Relic.RelicType.정령TotalDPSUp:
                                case Relic.RelicType.용TotalDPSUp:
                                case Relic.RelicType.인간TotalDPSUp:
                                case Relic.RelicType.요정TotalDPSUp:
                                case Relic.RelicType.GuardianCrewTotalDPSUp:
                                case Relic.RelicType.AwakenGuardianTotalDPSUp:
                                    SetInfoText();
                                    break;
                                
                                // The price-down relic changes every price, so prices and button
                                // states are recomputed.
                                case Relic.RelicType.MasterPriceDown:
                                    SetPriceText();
                                    SetButtonEnable();
                                    break;
                            }
                        }
                        break;
                }
            });

            base.SetEventRegiste();
        }
        
        public override void SetTextRefresh()
        {
            base.SetTextRefresh();

            if (_levelText2 != null)
                _levelText2.text = _level2Str;

            for (int i = 0; i < _mulPriceTexts.Length; i++)
                _mulPriceTexts[i].text = _mulPriceStr[i];
        }

        public override void SetTextRemove() {
            base.SetTextRemove();

            if (_levelText2 != null)
                _levelText2.text = string.Empty;

            for (int i = 0; i < _mulPriceTexts.Length; i++)
                _mulPriceTexts[i].text = string.Empty;
        }

        /// <summary>
        /// Caches the string and shows it only while _textView is set, so SetTextRefresh can put it
        /// back later.
        /// </summary>
        private void SetLevel2Str(string s)
        {
            _level2Str = s;
            _levelText2.text = _textView ? _level2Str : string.Empty;
        }

        private void SetMulPriceStr(string s,int index)
        {
            _mulPriceStr[index] = s;
            _mulPriceTexts[index].text = _textView ? _mulPriceStr[index] : string.Empty;
        }

        /// <summary>
        /// Showing keeps the current tap count so Update goes on timing the burst; hiding clears
        /// it, and both restart the timer.
        /// </summary>
        private void MulBtnView(bool b)
        {
            _btnView = b;
            if(!b)
                _clickCount = 0;

            _time = 0f;

            for (int i = 0; i < _mulBtnObjs.Length; i++)
                _mulBtnObjs[i].SetActive(b);
        }

        public override void SetNameText()
        {
            SetNameStr(Lang.Text(SubId.LangMaster.Name, 1));
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            SetMasterMenu();
            _maxLevel = Lang.Text(T.Lang.UI.Common.최고_레벨);

            _langSetting = true;
        }
        
        public override void ButtonClick()
        {
            Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (!_interactable)
                return;

            // A long press was already counted in ButtonPressed, so the click that fires on
            // release is swallowed and does not also level up once.
            if (_pressed)
            {
                _pressed = false;
                return;
            }

            // One level per tap; the tap also counts toward the burst that shows the bulk buttons.
            Events.AddEvent(MasterLevelUpRequest.GetFromPool(1));
            _clickCount++;
            _time = 0f;
        }

        public void MulButtonClick(int index)
        {
            Events.AddEvent(E.ButtonClick.GetFromPool(_mulInteractables[index] ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (!_mulInteractables[index])
                return;

            // Bulk taps also add to the burst and reset the timer, so the bulk buttons stay
            // visible while they are used.
            Events.AddEvent(MasterLevelUpRequest.GetFromPool(index == 0 ? 10 : 50));
            _clickCount++;
            _time = 0f;
        }

        public override void ButtonPressed()
        {
            if (!_interactable)
                return;

            // Adding 3 pushes the count past the threshold of 2 at once, so a long press shows the
            // bulk buttons on the next Update.
            _clickCount+=3;
            _time = 0f;
            _pressed = true;
        }

        public override void ButtonPressedUp()
        {
            _pressed = false;
        }

        protected override void SetMenu()
        {
            SetNameText();
            SetLevelText();
        }

        protected override void SetLevelText()
        {
            // _isDiff is cleared first because it is passed by ref and read right after the
            // comparison.
            _isDiff = false;

            int lv = Query.Master.MasterLevel;
            Utl.Common.IsDifference(_level, lv, ref _isDiff);
            if (_isDiff)
            {
                _level = lv;
                SetLevelStr(_level.ToString());

                // The level number updates even before _data loads; only the second label waits
                // for it.
                if (_data == null)
                    return;

                _isMax = DataBase.Master.Damage.IsMaxLevel(_level);
                if (_isMax)
                    SetLevel2Str(Utl.Common.StringFormat("LEVEL <color=#F8E9A0FF>{0}</color>", _maxLevel));
                else
                    SetLevel2Str(Utl.Common.StringFormat("LEVEL <color=#F8E9A0FF>{0}</color>", _level));
            }
        }

        protected override void SetInfoText()
        {
            SetInfoStr(Api.Cash.Master.총_순수_데미지.ToString("n0"));
        }

        protected override void SetButtonImage()
        {
            // The main button starts in its disabled look; SetButtonEnable switches it once prices
            // are known.
            Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, ref _disableState, ref _enableState);
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;

            for (int i = 0; i < _mulBtns.Length; i++)
                Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevelTen,i, _mulDisableStates,_mulEnableStates);
            for (int i = 0; i < (_mulBtns.Length-1); i++)
            {
                _mulBtns[i].spriteState = _mulDisableStates[i];
                _mulBtns[i].image.sprite = _mulDisableStates[i].highlightedSprite;
            }
        }

        protected override void SetButtonEnable()
        {
            if (_data == null)
                return;

            // A button is enabled only when the gold change for minus its price is allowed and the
            // level is not at max; each bulk button by its own price.
            SetButtonState(Storage.Instance.GameData.CanChangeGold(-_price) && !_isMax);
            SetMulButtonsState(Storage.Instance.GameData.CanChangeGold(-_mulPrices[0])&& !_isMax,
                Storage.Instance.GameData.CanChangeGold(-_mulPrices[_mulPrices.Length - 1]) && !_isMax);
        }
        
        private void SetMulButtonsState(bool mul10Enable,bool mul50Enable)
        {
            for (int i = 0; i < _mulBtns.Length; i++)
            {
                _mulInteractables[i] = i == 0 ? mul10Enable : mul50Enable;
                if (_mulInteractables[i])
                {
                    _mulBtns[i].spriteState = _mulEnableStates[i];
                    _mulBtns[i].image.sprite = _mulEnableStates[i].highlightedSprite;
                }
                else
                {
                    _mulBtns[i].spriteState = _mulDisableStates[i];
                    _mulBtns[i].image.sprite = _mulDisableStates[i].highlightedSprite;
                }
            }
        }

        public void SetMasterMenu()
        {
            if (_data == null)
                return;

            SetLevelText();
            SetPriceText();
            SetInfoText();
        }

        protected override void SetPriceText()
        {
            int level = Query.Master.MasterLevel;
            // At max level every price label shows the max-level text instead of a number.
            _isMax = DataBase.Master.Damage.IsMaxLevel(level);
            if (_isMax)
            {
                SetPriceStr(_maxLevel);
                for (int i = 0; i < _mulPriceTexts.Length; i++)
                    SetMulPriceStr(_maxLevel, i);
            }
            else
            {
                // The price-down relic value is passed to every Price call, so all three prices
                // get the same discount.
                int maVule = (int) Melvania.Ask.Relic.GetValue(Relic.RelicType.MasterPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                // The previous price is read back from the label; text that does not parse as a
                // plain integer counts as 0 and is then compared with the new price.
                if (!int.TryParse(_priceText.text, out _price))
                    _price = 0;

                int p1 = DataBase.Master.Damage.Price(level, 1,maVule);
                Utl.Common.IsDifference(_price, p1, ref _isDiff);
                if (_isDiff)
                {
                    _price = p1;
                    SetPriceStr(_price.ToString("n0"));
                }

                for (int i = 0; i < _mulPriceTexts.Length; i++)
                {
                    if (!int.TryParse(_mulPriceTexts[i].text, out _mulPrices[i]))
                        _mulPrices[i] = 0;

                    // Index 0 asks Price for 10 levels from the current level and any other index
                    // for 50, each label being rewritten only if its price changed.
                    int p2 = DataBase.Master.Damage.Price(level, i == 0 ? 10 : 50,maVule);
                    Utl.Common.IsDifference(_mulPrices[i], p2, ref _isDiff);
                    if (_isDiff)
                    {
                        _mulPrices[i] = p2;
                        SetMulPriceStr(_mulPrices[i].ToString("n0"), i);
                    }
                }
            }
        }
    }
}
