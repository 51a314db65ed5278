/*
 * Holds the rebirth popups and a slider popup for raising levels. RebirthWindow computes the
 * normal and premium shard rewards and the premium gem price, and picks button sprites from
 * whether rebirth is allowed and affordable. On a click it stores the chosen type in
 * UI.G.FocusRebirthType and then opens RebirthAskWindow. RebirthPotionWindow reads
 * UI.G.FocusUnitId and UI.G.FocusConvertType on open and previews the level a slider count of
 * fruit or crystals would reach. It pulls the slider back to what is owned and what the level cap
 * can absorb, and posts an upgrade request on OK. RebirthResultWindow only shows the amount in
 * UI.G.RebirthVenusAmount.
 */
namespace LanveVio
{
    using System;
    using UnityEngine;
    using UnityEngine.UI;

    using Gd = Telranor;
    using U = UserData;
    using DB = DataBase;
    using Ask = Melvania.Ask;

	public class RebirthPotionWindow : PopupWindow
	{
        public Text _message;
        public Text _beforeLevel;
        public Text _afterLevel;
        public Text _amount;
        public Slider _gage;

        /// <summary>
        /// Assigned only when the focused unit is a guardian. Every later step in this window reads
        /// it.
        /// </summary>
        private Gd.Guardian.Guardian _data;
        private Gd.Storage.Storage _storage;
        /// <summary>
        /// Magic stone level captured on open. The crystal preview adds slider counts to this value
        /// and does not read the stone again.
        /// </summary>
        private int _wpLevel;
        /// <summary>
        /// Stops a second OK from posting another request. It is cleared in Awake and on every
        /// open, and never by OKBtn itself.
        /// </summary>
        private bool _btnClick;

        public RebirthPotionWindow()
        {
        }

        void Awake()
        {
            _btnClick = false;
        }

        protected override void SetEventRegiste()
        {
            // Keeps the fruit balance in the message current while the window is open. It only
            // does so in Yggdrasil mode, because the crystal message shows a different balance.
            _gameObjectEvents.Registe<E.UpdateStorageStatus>(new Action<E.UpdateStorageStatus>(e =>
            {
                if (e.Kind == T.Storage.UpdateStorageKind.ChangeFruit)
                {
                    if (UI.G.FocusConvertType == E.ConvertType.Yggdrasil)
                    {
                        _message.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.이그드라실_열매를_사용하여_환생_레벨을_올리시겠습니까), _storage.Ud.Fruit);
                    }
                }
            }));

            base.SetEventRegiste();
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            // UI.G.FocusUnitId must be set before this window opens.
            var unit = Api.Unit.GetById(UI.G.FocusUnitId);
            if (unit.UnitType() != T.Unit.Type.가디언)
            {
                Debug.LogError("잘못된 타입");
            }
            else
            {
                // For any other unit type only an error is logged, and _data keeps whatever it
                // held before.
                _data = unit as Gd.Guardian.Guardian;
            }

            _storage = Api.Query.Storage.GetGameData();
            // The slider is reset to 0 out of 100 on every open. Unity's Slider clamps its value
            // into that range, so one request can never exceed 100 units even if more are owned.
            _gage.maxValue = 100f;
            _gage.value = 0f;
            _amount.text = "0";

            switch (UI.G.FocusConvertType)
            {
                case E.ConvertType.Yggdrasil:
                    _message.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.이그드라실_열매를_사용하여_환생_레벨을_올리시겠습니까), _storage.Ud.Fruit);
                    // The before and after labels start equal because the slider starts at 0.
                    var s = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"20\"> LV</size></color>", _data.RebirthLevel);
                    _beforeLevel.text = s;
                    _afterLevel.text = s;
                    break;
                case E.ConvertType.Cristal:
                    _message.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.마력_결정을_사용하여_마석_레벨을_올리시겠습니까), U.Instance.ServerValue.Reinforcement);
                    // The stone level is stored here so ChangedGageValue can add the slider count
                    // to it.
                    _wpLevel = Api.Query.Equip.PureMagicStone(_data.MagicStoneId).Level;
                    var s2 = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"20\"> LV</size></color>", _wpLevel);
                    _beforeLevel.text = s2;
                    _afterLevel.text = s2;
                    break;
            }
            // Unlocks OK for this opening.
            _btnClick = false;
        }

        public override void OKBtn()
        {
            if (_btnClick) return;
            _btnClick = true;
            // The int cast drops any fractional part of the slider value, so 12.7 becomes 12.
            var count = (int)_gage.value;
            switch (UI.G.FocusConvertType)
            {
                case E.ConvertType.Yggdrasil:
                    // The fruit path checks the balance again with CanChangeFruit(-count). The
                    // crystal path below only requires a positive count; its balance is limited in
                    // ChangedGageValue.
                    if (count > 0 && _storage.CanChangeFruit(-count))
                    {
                        Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool(E.RequestGuardianUpgrade.RequestKind.RebirthLevel, _data.Type, count));
                    }
                    break;
                case E.ConvertType.Cristal:
                    if (count > 0)
                    {
                        Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool(E.RequestGuardianUpgrade.RequestKind.MagicStone, _data.Type, count));
                    }
                    break;
            }
            // The window closes whether or not a request was posted, for example when the count is
            // 0.
            CloseBtn();
        }

        /// <summary>
        /// Recomputes the preview from the slider count. It pulls the slider back when the count
        /// asks for more than is owned or more than the level cap can take. In the two ownership
        /// branches the method returns at once, leaving _amount and _afterLevel unchanged for that
        /// call.
        /// </summary>
        public void ChangedGageValue()
        {
            var count = (int)_gage.value;
            switch (UI.G.FocusConvertType)
            {
                case E.ConvertType.Yggdrasil:
                    // Asking for more fruit than owned sets the slider to the owned count and
                    // returns without touching the labels.
                    if (count > _storage.Ud.Fruit)
                    {
                        _gage.value = _storage.Ud.Fruit;
                        return;
                    }
                    else
                    {
                        _amount.text = count.ToString("n0");

                        // The relic bonus is used as a percentage added to the exp one fruit
                        // gives.
                        var lvUp = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.YggdrasilUp, DB.Instance.RelicsValue, U.Instance.RelicsValue);
                        var lv = _data.RebirthLevel;
                        var exp = _data.RebirthExp;
                        // Exp per fruit is 70 plus lvUp percent of 70, using integer division.
                        // lvUp 50 gives 70 + 35 = 105, and lvUp 3 gives 70 + 2 = 72. Platinum then
                        // doubles it, so 105 becomes 210.
                        var upExp = 70 + 70 * lvUp / 100;
                        if (_data.Rank == T.Guardian.Grade.Platinum)
                        {
                            upExp *= 2;
                        }
                        // The level cap grows by 100 per transcendence grade, so grade 2 gives
                        // 1200.
                        var maxLv = 1000 + 100 * _data.TranscendenceGrade;

                        // pay holds the exp still to spend. The loop walks one level at a time,
                        // taking the exp needed to leave level lv from MaxRebirthExp[lv].
                        var pay = count * upExp;
                        var over = 0;
                        // The loop is also entered when lv is already at or above the cap with
                        // nothing to pay. In that case the cap branch runs and sets lv back to
                        // maxLv.
                        while (pay > 0 || lv >= maxLv)
                        {
                            var nextLv = lv + 1;
                            if (nextLv > maxLv)
                            {
                                // Leftover exp at the cap is turned back into whole fruits,
                                // rounding down. With 150 left and upExp 70, over is 2, so two
                                // fruits come off the slider.
                                if (pay >= upExp)
                                {
                                    over = pay / upExp;
                                }
                                pay = 0;
                                lv = maxLv;
                                break;
                            }

                            // This line is only reached when lv + 1 <= maxLv, so MaxRebirthExp
                            // must have entries for indices up to maxLv - 1.
                            var maxLvExp = DB.Instance.GuardiansValue.MaxRebirthExp[lv];
                            var sum = exp + pay;
                            // Example: exp 50, pay 210 (3 fruits at 70), and each level needs 100.
                            // 260 passes a level and leaves 160, which passes another and leaves
                            // 60. That 60 is kept as exp, so the preview shows two levels gained.
                            if (sum >= maxLvExp)
                            {
                                // Exp beyond this level's requirement carries into the next level,
                                // and exp restarts at 0.
                                pay = sum - maxLvExp;
                                lv = nextLv;
                                exp = 0;
                            }
                            else
                            {
                                exp += pay;
                                pay = 0;
                            }
                        }
                        _afterLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"20\"> LV</size></color>", lv);
                        // Lowering the slider by over leaves only the fruits the cap can still
                        // absorb.
                        if (over > 0)
                        {
                            _gage.value -= over;
                        }
                    }
                    break;
                case E.ConvertType.Cristal:
                    var userdata = U.Instance.ServerValue;
                    // Same as the fruit path: asking for more crystals than owned sets the slider
                    // to the Reinforcement balance and returns.
                    if (count > userdata.Reinforcement)
                    {
                        _gage.value = userdata.Reinforcement;
                        return;
                    }
                    else
                    {
                        _amount.text = count.ToString("n0");

                        var type = Api.Query.Equip.PureMagicStone(_data.MagicStoneId).EquipType;
                        // The stone cap depends on its equip type: 3000 by default, 4500 and 6000
                        // for the two types checked below.
                        var maxLv = 3000;
                        if (type == T.Storage.Equip.고급마석)
                        {
                            maxLv = 4500;
                        }
                        else if (type == T.Storage.Equip.전설마석)
                        {
                            maxLv = 6000;
                        }

                        var sum = _wpLevel + count;
                        var over = 0;
                        // Example: level 2990, count 20, cap 3000. sum is 3010 and over is 10, so
                        // the slider drops to 10.
                        if (sum > maxLv)
                        {
                            over = sum - maxLv;
                        }
                        _afterLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"20\"> LV</size></color>", sum);
                        if (over > 0)
                        {
                            _gage.value -= over;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Steps the slider down by one and posts an EnableButton click event. At 0 nothing
        /// happens.
        /// </summary>
        public void MinusBtn()
        {
            if (_gage.value > 0)
            {
                _gage.value--;
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            }
        }

        /// <summary>
        /// Steps the slider up by one and posts an EnableButton click event. At maxValue (100)
        /// nothing happens.
        /// </summary>
        public void PlusBtn()
        {
            if (_gage.value < _gage.maxValue)
            {
                _gage.value++;
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            }
        }
    }


    /// <summary>
    /// Shows the shard amount from the last rebirth, formatted into a localized template.
    /// UI.G.RebirthVenusAmount must be set before the window opens.
    /// </summary>
    public class RebirthResultWindow : PopupWindow
	{
        public Text _name;
        public Text _resultMessage;

        public RebirthResultWindow()
        {
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            _name.text = R.Lang.Text(T.Lang.UI.Common.샛별_조각);
            _resultMessage.text = string.Format(R.Lang.Text(T.Lang.UI.Common.개수), UI.G.RebirthVenusAmount);
        }
    }

    public class RebirthWindow : PopupWindow
	{
        public Text _venusAmount;
        public Text _venusMulAmount;
        public Text _normalText;
        public Text _transcendence;
        public Text _priceText;
        public Text _name;
        public Text _explain;
        public Button[] _menuBtns;

        /// <summary>
        /// Cached premium gem price. -1 means no price has been stored yet, and SetButton shows 500
        /// in that case.
        /// </summary>
        private int _multiplePrice = -1;
        /// <summary>
        /// Locks both rebirth buttons once either one has opened RebirthAskWindow. It is cleared on
        /// open and when that window sends Cancel.
        /// </summary>
        private bool _isClicked;
        /// <summary>
        /// Index 0 of both arrays is filled by R.SetStateButton and index 1 by R.SetButton, in
        /// SetButtonImage.
        /// </summary>
        private UnityEngine.UI.SpriteState[] _enableStates;
        private UnityEngine.UI.SpriteState[] _disableStates;
        /// <summary>
        /// Whether the premium button works, meaning the gem balance covers _multiplePrice. It is
        /// only updated when SetButton is told rebirth is allowed.
        /// </summary>
        private bool _interactable;

        public RebirthWindow()
        {
        }

        protected override void SetEventRegiste()
        {
            _gameObjectEvents.Registe<E.UpdateStageStatus>(new Action<E.UpdateStageStatus>(e =>
            {
                // A finished stage clear changes CurrentStage, which feeds the reward, so the
                // reward texts are recomputed.
                if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear && e.IsFinish)
                {
                    ViewBeforePage();
                }
            })).Registe<E.PopupConfirm>(new Action<E.PopupConfirm>(e =>
            {
                // RebirthAskWindow posts this event. Only Cancel is handled here, and it reopens
                // the buttons.
                if (e.ConfirmPopupType == E.ConfirmPopupType.SelectedRebirth)
                {
                    if (e.State == E.PopupConfirmState.Cancel)
                    {
                        _isClicked = false;
                    }
                }
            }));

            base.SetEventRegiste();
        }

        private void ViewBeforePage()
        {
            // Both rewards use the same inputs: current stage, master level, summed guardian
            // levels and relic values. Only the rebirth type differs.
            var sumlv = Ask.Guardian.TotalLevel(U.Instance.GuardiansValue);
            var venus1 = Ask.Relic.VenusPoint(U.Instance.MapValue.CurrentStage, U.Instance.MasterValue.Level, sumlv, U.Instance.RelicsValue, T.Bs.RebirthType.Normal);
            var venusMul = Ask.Relic.VenusPoint(U.Instance.MapValue.CurrentStage, U.Instance.MasterValue.Level, sumlv, U.Instance.RelicsValue, T.Bs.RebirthType.Multiple);

            var success = false;

            // The price comes from the normal reward and G.MultipleRebirth. It is stored only when
            // IsDifference reports success through its ref flag.
            var price = Ask.Storage.GetMultipleRebirthRubyPrice(venus1, G.MultipleRebirth);
            Utl.Common.IsDifference(price, _multiplePrice, ref success);
            if (success) _multiplePrice = price;

            _normalText.text = Utl.Common.StringFormat("{0} {1}", R.Lang.Text(T.Lang.UI.Common.일반), R.Lang.Text(T.Lang.UI.Common.환생));
            _transcendence.text = Utl.Common.StringFormat("{0} {1}", R.Lang.Text(T.Lang.UI.Common.초월), R.Lang.Text(T.Lang.UI.Common.환생));
            _venusAmount.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.획득_샛별_조각), venus1);
            _venusMulAmount.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.획득_샛별_조각), venusMul);
        }

        protected override void SetButtonImage()
        {
            _enableStates = new UnityEngine.UI.SpriteState[2];
            _disableStates = new UnityEngine.UI.SpriteState[2];

            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonUse, 0, _disableStates, _enableStates);
            Utl.Resource.SetButton(T.SubId.GetSpriteAtMainUI.UIButton__ButtonUse, ref _enableStates[1]);

            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock200, ref _disableStates[1]);
        }

        /// <summary>
        /// canReward says whether rebirth is possible right now. Button 0 is the premium button and
        /// button 1 the normal one. Each displayed sprite is the highlightedSprite of the chosen
        /// state.
        /// </summary>
        private void SetButton(bool canReward)
        {
            if (_multiplePrice == -1)
            {
                _multiplePrice = 500;
            }

            _priceText.text = _multiplePrice.ToString("n0"); 

            // When allowed, premium uses enable state 1 if gems cover the price and disable state
            // 0 otherwise, while normal always uses enable state 0. When not allowed, both buttons
            // get disable states.
            if (canReward)
            {
                var st = S.Storage.Instance.GameData;
                _interactable = st.CanChangeRuby(-_multiplePrice);
                if (_interactable)
                {
                    _menuBtns[0].spriteState = _enableStates[1];
                    _menuBtns[0].image.sprite = _enableStates[1].highlightedSprite;
                }
                else
                {
                    _menuBtns[0].spriteState = _disableStates[0];
                    _menuBtns[0].image.sprite = _disableStates[0].highlightedSprite;
                }

                _menuBtns[1].spriteState = _enableStates[0];
                _menuBtns[1].image.sprite = _enableStates[0].highlightedSprite;
            }
            else
            {
                _menuBtns[0].spriteState = _disableStates[0];
                _menuBtns[0].image.sprite = _disableStates[0].highlightedSprite;

                _menuBtns[1].spriteState = _disableStates[1];
                _menuBtns[1].image.sprite = _disableStates[1].highlightedSprite;
            }
        }

        protected override void OpenWinodw()
        {
            // ViewBeforePage runs before SetButton because SetButton reads the _multiplePrice it
            // stores.
            ViewBeforePage();

            // Raised while this window is open and lowered again in CloseThisWindow.
            UI.G.DoingOtherContents = true;
            SetButton(Api.Query.Master.CanRebirth());

            _name.text = R.Lang.Text(T.SubId.LangMaster.Name, 1);
            _explain.text = R.Lang.Text(T.Lang.UI.Common.환생_시_스테이지에_따라서_샛별_조각을_받고_새롭게_시작할_수_있어);

            base.OpenWinodw();

            // Cleared last, so a fresh opening accepts one click.
            _isClicked = false;
        }

        public void Rebirth()
        {
            if (_isClicked) return;

            // CheckCanRebirth returns true when rebirth must be refused, and it has already posted
            // its own popup. Here only DisableButton feedback is added.
            if (CheckCanRebirth())
            {
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                return;
            }

            // Must be set before RebirthAskWindow is requested, because that window reads it on
            // open to pick its label.
            UI.G.FocusRebirthType = T.Bs.RebirthType.Normal;

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RebirthAskWindow, E.PopupUIRequest.OpenType.AddPopup));
            _isClicked = true;
        }

        /// <summary>
        /// Checks run in order, and the first failing one posts its popup: raid stages first, then
        /// boss regions or warp stages, then room for one more user message.
        /// </summary>
        private bool CheckCanRebirth()
        {
            if (Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsServantRaidStage)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantRebirthInRaid));
                return true;
            }

            if (Api.Query.Stage.IsBossRegion() || Api.Query.Stage.IsWarpStage)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantBossRound));
                return true;
            }

            if (!UserData.Server.CanAddUserMsg(1))
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                return true;
            }

            return false;
        }

        public void RebirthMultiple()
        {
            if (_isClicked) return;
            // Premium rebirth only goes ahead when SetButton found the gem balance sufficient.
            // Otherwise the click does nothing.
            if (_interactable)
            {
                if (CheckCanRebirth())
                {
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                    return;
                }

                UI.G.FocusRebirthType = T.Bs.RebirthType.Multiple;

                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RebirthAskWindow, E.PopupUIRequest.OpenType.AddPopup));
                _isClicked = true;
            }
        }

        public override void CloseThisWindow()
        {
            // Lowers the flag raised in OpenWinodw before the base close runs.
            UI.G.DoingOtherContents = false;
            base.CloseThisWindow();
        }

        public void ViewRebirthInfo() 
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // Posts click feedback, then passes this article number to the third-party call below.
            var article = 79735;
            TORTEVIO.ThirdPary.NaverCafe.Act.ExecuteArticle(article);
        }
    }
}
