/*
 * Previews one upgrade step for a relic, a blessing or a skill stone, chosen from
 * G.FocusUpgradeType, with before and after text. GetData fills the icon and both texts, and
 * SetButton decides whether a confirm button exists. OKBtn closes the popup, then, for relics and
 * blessings, checks price and level cap before queuing the upgrade request.
 */
using Melvania.Game;
using static C;
using Telranor.Relic;
using Telranor.Storage;
using P;
using System;
using UI;
using UnityEngine;
using UnityEngine.UI;
using Utl;

namespace LanveVio
{
    using F = Melvania.Game.F;
    using Common = Utl.Common;
    using Relic = Telranor.Relic.Relic;
    public class RelicUpgradeWindow : PopupWindow
    {
        #region Field
        public Image _frame = null;
        public Image _icon = null;
        public Image _bg = null;
        public Image _engrave = null;
        public Text _before = null;
        public Text _after = null;
        public GameObject ButtonObj = null;

        private Telranor.Relic.Relic _data;
        private T.Master.BlessingKind _bData = T.Master.BlessingKind.None;
        #endregion Field

        #region Func.Open/Close
        private void GetData()
        {
            var type = G.FocusUpgradeType;
            switch (type)
            {
                case UpgradeType.Relic:
                    {
                        _engrave.enabled = false;
                        _data = Api.Query.Relic.GetRelic(G.FocusRelicType);

                        int iconBase = Api.Id.ToId((T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBase), _data.IsRebirth ? 7 : 5);
                        // Frame grade is 1 before rebirth; after rebirth it is 2 up to the
                        // non-rebirth max level and 3 above it. For example, a non-rebirth max of
                        // 30 and a reborn relic at level 35 give 3.
                        T.Guardian.Grade grade = (T.Guardian.Grade)(_data.IsRebirth ? _data.Level <= _data.Db.NonRebirthMaxLevel ? 2 : 3 : 1);

                        _icon.sprite = R.UI.Sprite(Resource.Icon.Relic.Get(_data.Type));
                        _bg.sprite = R.UI.Sprite(iconBase);

                        Resource.Icon.SetFrame(grade, _frame);

                        string str = F.GetRelicText(T.SubId.LangRelic.Explain, _data.Type);
                        string before = Common.StringFormat(str, (int)_data.Value);
                        // The after text reads the value table one index past the current level,
                        // and repeats the before text at max level.
                        string after = _data.IsMaxLevel(_data.Level) ? before : Common.StringFormat(str, (int)_data.Db.Values[_data.Level + 1]);
                        _before.text = string.Format("[ {0} ]", before);
                        _after.text = string.Format("[ {0} ]", after);
                    }
                    break;
                case UpgradeType.Blessing:
                case UpgradeType.BlessingDetail:
                    {
                        _engrave.enabled = false;
                        _bData = G.FocusBlessing;

                        int iconBase = Api.Id.ToId((T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBase), (8));
                        T.Guardian.Grade grade = T.Guardian.Grade.Normal;

                        _icon.sprite = R.UI.Sprite(Resource.Icon.Master.GetBlessingId(_bData));
                        _bg.sprite = R.UI.Sprite(iconBase);

                        Resource.Icon.SetFrame(grade, _frame);

                        T.Ud.Master udMs = UserData.Instance.MasterValue;
                        T.Db.Master.Blessing data = DataBase.Master.Blessing.Get(_bData);

                        int lv = Melvania.Ask.Blessing.GetLevel(udMs, _bData);
                        // The next level falls back to the current one at the end of the table, so
                        // at the cap both texts match. For example, 11 values and level 10 give 10
                        // and 10.
                        int nLv = lv + 1;
                        if (nLv >= data.Values.Count)
                        {
                            nLv = lv;
                        }

                        string str = R.Lang.Text(T.SubId.LangMaster.BlessingDetail, (int)_bData);
                        string before;
                        string after;

                        // This blessing kind's text also takes the level as a second format
                        // argument.
                        if (_bData == T.Master.BlessingKind.ReaperTimeDecrease)
                        {
                            before = Common.StringFormat(str, data.Values[lv], lv);
                            after = Common.StringFormat(str, data.Values[nLv], nLv);
                        }
                        else
                        {
                            before = Common.StringFormat(str, data.Values[lv]);
                            after = Common.StringFormat(str, data.Values[nLv]);
                        }

                        _before.text = string.Format("[ {0} ]", before);
                        _after.text = string.Format("[ {0} ]", after);
                    }
                    break;
                case UpgradeType.SkillStone:
                    {
                        int skillStoneId = G.FocusEquipId;
                        int iconBase = Api.Id.ToId((T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBase), 5);
                        _bg.sprite = R.UI.Sprite(iconBase);
                        T.SkillStorage.SkillType skillType;
                        int skillLevel;
                        bool isLocked;
                        Api.Id.FromId(skillStoneId, out skillType, out skillLevel, out isLocked);
                        int nextId = skillStoneId;
                        int nSklLv = skillLevel + 1;
                        // Level 10 is the top; at that level nextId stays the current id and both
                        // texts show the same stone.
                        if (nSklLv <= 10)
                        {
                            nextId = Api.Id.ToId(skillType, nSklLv, isLocked);
                        }

                        Resource.Icon.Equip.SetIcon(InventoryType.SkillStone, skillStoneId, _icon, _frame, _engrave);
                        // Fills only the last text slot, with the stone's description.
                        Resource.Icon.Equip.SetText(InventoryType.SkillStone, skillStoneId, null, null, null,null, null,_before);
                        Resource.Icon.Equip.SetText(InventoryType.SkillStone, nextId, null, null,null,null, null, _after);
                    }
                    break;
            }
        }

        private void SetButton()
        {
            bool chk = true;
            switch (G.FocusUpgradeType)
            {
                // Detail and skill-stone previews are read-only, so their confirm button is
                // hidden.
                case UpgradeType.BlessingDetail:
                case UpgradeType.SkillStone:
                    chk = false;
                    break;
            }

            ButtonObj.SetActive(chk);
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            GetData();
            SetButton();
        }

        public override void CloseThisWindow()
        {
            base.CloseThisWindow();
        }

        public override void OKBtn()
        {
            // The close request goes out first, so the popup closes whether or not the upgrade is
            // allowed.
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));

            switch (G.FocusUpgradeType)
            {
                case UpgradeType.Relic:
                    {
                        bool isMax = _data.IsMaxLevel(_data.Level);
                        // Allowed only when the relic query permits the upgrade and the relic is
                        // not at max level.
                        bool hasRuby = Api.Query.Relic.CanUpgrade(_data.Type) && !isMax;
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(hasRuby ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
                        if (hasRuby)
                        {
                            Api.Events.AddEvent(E.RelicUpgradeRequest.GetFromPool(_data.Type, P.UpdateRelic.UpdateKind.Upgrade));
                        }
                    }
                    break;
                case UpgradeType.Blessing:
                    {
                        T.Ud.Master udMs = UserData.Instance.MasterValue;

                        int price = Melvania.Ask.Blessing.UpgradePrice(udMs, _bData);
                        int lv = Melvania.Ask.Blessing.GetLevel(udMs, _bData);
                        bool isMax = Melvania.Ask.Blessing.IsMaxLevel(_bData, lv);

                        // Passes the negative price to ask whether spending that amount is
                        // possible.
                        bool hasVenus = S.Storage.Instance.GameData.CanChangeVenus(-price) && !isMax;
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(hasVenus ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
                        if (hasVenus)
                        {
                            Api.Events.AddEvent(E.UpgradeBlessingRequest.GetFromPool(_bData));
                        }
                    }
                    break;
                default:
                    // Other kinds have nothing to confirm and only close.
                    CloseBtn();
                    break;
            }
        }
        #endregion Func.Open/Close
    }
}
