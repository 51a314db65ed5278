/*
 * Lets the player spend Yggdrasil fruit on a guardian's rebirth level, or crystals on its magic
 * stone level, chosen by UI.G.FocusConvertType. On opening it loads the focused guardian and the
 * storage data and resets the slider. ChangedGageValue then clamps the slider to what the player
 * owns, previews the resulting level, and pulls the slider back when it would pass the level cap.
 * OKBtn posts a RequestGuardianUpgrade for the slider amount and closes the window, and a storage
 * event keeps the fruit count in the message up to date.
 */
using S = Singletons;
using T = Types;
using UI = Foremost.Global;
using R = Foremost.Resource;
using C = Foremost.Constant.Value;

using System;
using UnityEngine;
using UnityEngine.UI;
using Api = Foremost.Api;
using Wait = Foremost.Wait;
using E = Foremost.EventArgs;
using Utl = Foremost.Utility;
using Object = Foremost.Object;
using Bs = Foremost.Basis;
using Query = Foremost.Query;
using Gd = ForemostGameData;

namespace LanveVio
{
    public class RebirthPotionWindow : PopupWindow
    {
        public Text _message;
        
        public Text _beforeLevel;
        public Text _afterLevel;
        public Text _amount;
        public Slider _gage;
        
        Gd.Guardian.Guardian _data;
        Gd.Storage.Storage _storage;
        /// <summary>
        /// Magic stone level read on opening in Cristal mode. It is the base that level previews
        /// add to.
        /// </summary>
        int _wpLevel;
        /// <summary>
        /// Blocks repeated OK presses until the window is opened again.
        /// </summary>
        bool _btnClick = false;
        
        const string LevelFormat = "{0} <color=#E0DD00FF><size=\"20\">LV</size></color>";

        T.GameObjectEvents _events;
        void Awake()
        {
            _btnClick = false;
        }

        protected override void Start()
        {
            base.Start();

            // While in Yggdrasil mode, a fruit change rewrites the message with the new count.
            _events = new T.GameObjectEvents(this, 0)
                .Registe<E.UpdateStorageStatus>(e =>
                {
                    if (e.Kind == T.Storage.UpdateStorageKind.ChangeFruit)
                    {
                        if (UI.G.FocusConvertType == E.ConvertType.Yggdrasil)
                        {
                            _message.text = string.Format(R.Lang.Text(T.Lang.UI.Common.이그드라실_열매를_사용하여_환생_레벨을_올리시겠습니까), _storage.Ud.Fruit);
                        }
                    }
                })
                ;
            _events.EndRegiste();
        }
        
        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            T.Unit.IUnit unit = Api.Unit.GetById(UI.G.FocusUnitId);
            // A unit of another type only logs an error, and _data keeps whatever it held before.
            if (unit.UnitType() != T.Unit.Type.가디언)
            {
                Debug.LogError("잘못된 타입");
            }
            else
            {
                _data = unit as Gd.Guardian.Guardian;
            }

            _storage = Api.Query.Storage.GetGameData();
            _gage.value = 0;
            _amount.text = "0";
            switch (UI.G.FocusConvertType)
            {
                case E.ConvertType.Yggdrasil:
                    _message.text = string.Format(R.Lang.Text(T.Lang.UI.Common.이그드라실_열매를_사용하여_환생_레벨을_올리시겠습니까), _storage.Ud.Fruit);
                    string level = string.Format(LevelFormat, _data.RebirthLevel);
                    _beforeLevel.text = level;
                    _afterLevel.text = level;
                break;

                case E.ConvertType.Cristal:
                    _message.text = string.Format(R.Lang.Text(T.Lang.UI.Common.마력_결정을_사용하여_마석_레벨을_올리시겠습니까), UserData.Instance.ServerValue.Reinforcement);
                    _wpLevel = Api.Query.Equip.PureMagicStone(_data.MagicStoneId).Level;
                    string stone = string.Format(LevelFormat, _wpLevel);
                    _beforeLevel.text = stone;
                    _afterLevel.text = stone;
                break;
            }
            _btnClick = false;
        }

        public override void OKBtn()
        { 
            if (_btnClick)
            {
                return;
            }
            _btnClick = true;

            // The slider value is truncated to a whole amount.
            int amount = (int)_gage.value;
            switch (UI.G.FocusConvertType)
            {
                case E.ConvertType.Yggdrasil:
                    // Fruit is requested only when the storage allows taking that amount away.
                    if (amount > 0 && _storage.CanChangeFruit(- amount))
                    {
                        Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool(E.RequestGuardianUpgrade.RequestKind.RebirthLevel, _data.Type, amount));
                    }
                break;

                case E.ConvertType.Cristal:
                    if (amount > 0)
                    {
                        Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool(E.RequestGuardianUpgrade.RequestKind.MagicStone, _data.Type, amount));
                    }
                break;
            }

            // The window closes whether or not a request was posted.
            CloseBtn();
        }

        public void ChangedGageValue()
        {
            int amount = (int)_gage.value;
            switch (UI.G.FocusConvertType)
            {
                case E.ConvertType.Yggdrasil:
                    // An amount above the fruit owned snaps the slider back to the owned count and
                    // skips the preview for this call.
                    if (amount > _storage.Ud.Fruit)
                    {
                        _gage.value = _storage.Ud.Fruit;
                        return;
                    }
                    _amount.text = amount.ToString("n0");

                    // Experience each fruit adds: 70, raised by the YggdrasilUp relic percent
                    // using integer math. For example, 15 percent gives 70 + 1050 / 100 = 80, and
                    // a Platinum guardian doubles that to 160.
                    int expInc = (int)Bs.Ask.Relic.GetValue(T.Relic.RelicType.YggdrasilUp, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                    int maxLv = _data.RebirthLevel;
                    int lvExp = _data.RebirthExp;
                    int needExp = 70 + 70 * expInc/100;
                    if (_data.Rank == T.Guardian.Grade.Platinum)
                    {
                        needExp *= 2;
                    }
                    // maxExp serves as the level cap: 1000 plus 100 per transcendence grade, so
                    // grade 2 gives 1200.
                    int maxExp = 1000 + 100 * _data.TranscendenceGrade;
                    int remainExp = amount * needExp;
                    int remainFruit = 0;

                    // Spends the pooled experience level by level, using the MaxRebirthExp entry
                    // for the current level and carrying progress in lvExp. With 210 experience,
                    // 50 already earned and an entry of 200, the level rises by one and 60 carries
                    // into the next step.
                    while (remainExp > 0 || maxLv >= maxExp)
                    {
                        int nextLv = maxLv + 1;
                        // At the cap, leftover experience is turned back into whole fruit, which
                        // is later subtracted from the slider.
                        if (nextLv > maxExp)
                        {
                            if (remainExp >= needExp)
                            {
                                remainFruit = remainExp/needExp;
                            }
                            remainExp = 0;
                            maxLv = maxExp;
                            break;
                        }

                        int nextExp = DataBase.Instance.GuardiansValue.MaxRebirthExp[maxLv];
                        int pasteExp = lvExp + remainExp;

                        if (pasteExp >= nextExp)
                        {
                            remainExp = pasteExp - nextExp;
                            maxLv = nextLv;
                            lvExp = 0;
                        }
                        else
                        {
                            lvExp += remainExp;
                            remainExp = 0;
                        }
                    }

                    _afterLevel.text = string.Format(LevelFormat, maxLv);
                    if (remainFruit > 0)
                    {
                        _gage.value -= remainFruit;
                    }
                break;

                case E.ConvertType.Cristal:
                    T.Ud.Server server = UserData.Instance.ServerValue;
                    // Same clamp, this time against the player's Reinforcement count.
                    if (amount > server.Reinforcement)
                    {
                        _gage.value = server.Reinforcement;
                        return;
                    }

                    _amount.text = amount.ToString("n0");
                    int mgLevel = _wpLevel + amount;
                    int remainReinforcement = 0;
                    // Magic stone levels stop at 3000. With level 2990 and amount 20, the excess
                    // of 10 is subtracted from the slider.
                    if (mgLevel > 3000)
                    {
                        remainReinforcement = mgLevel - 3000;
                    }
                    
                    _afterLevel.text = string.Format(LevelFormat, mgLevel);

                    if (remainReinforcement > 0)
                    {
                        _gage.value -= remainReinforcement;
                    }
                break;
            }
        }

        /// <summary>
        /// The step buttons move the slider by one within its range and post a click event only
        /// when the slider actually moved.
        /// </summary>
        public void MinusBtn()
        {
            if (_gage.value > 0)
            {
                _gage.value -= 1;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            }
        }

        public void PlusBtn()
        {
            if (_gage.value < _gage.maxValue)
            {
                _gage.value += 1;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            }
        }
    }
}
