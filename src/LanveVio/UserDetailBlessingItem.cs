/*
 * Shows one of another player's blessing kinds with its icon, name, level and effect text. SetData
 * stores the kind and level and picks the icon, then SetBlessingMenu fills the widgets.
 * SetBlessingMenu returns at once for the None kind, setting nothing. SetLangaugeText reruns the
 * name and menu when the language changes.
 */
using System;
using SubId = T.SubId;
using Telranor;
using T.Db;
using Melvania;
using static Utl.Resource.Icon.Master;
using UnityEngine;
using Utl;

namespace LanveVio
{
    public class UserDetailBlessingItem : MainUI.MenuWindowItem
    {
        private T.Master.BlessingKind _data;

        public UserDetailBlessingItem()
        {
            
        }

        public void SetData(int index, int level)
        {
            // The index is cast straight to the kind enum, so the panel's slot numbers must match
            // the kind values.
            _data = (T.Master.BlessingKind) index;
            _level = level;
            SetSpriteId(GetBlessingId(_data));
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            SetBlessingMenu();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        public override void SetNameText()
        {
            _nameText.text = R.Lang.Text(SubId.LangMaster.BlessingName,(int)_data);
        }

        protected override void SetMenu()
        {
            SetImage();
            SetNameText();
            SetLevelText();
        }

        protected override void SetLevelText()
        {
            // The None kind always shows level "0", whatever level is stored.
            if (_data == T.Master.BlessingKind.None)
            {
                _levelText.text = "0";
                return;
            }
            _levelText.text = _level.ToString();
        }
        
        protected override void SetButtonImage()
        {
            // do nothing
        }
        
        protected override void SetButtonEnable()
        {
            // do nothing
        }

        public void SetBlessingMenu()
        {
            if (_data == T.Master.BlessingKind.None) return;
            SetMenu();
            var value = 0.0;
            var infoText = R.Lang.Text(SubId.LangMaster.BlessingDetail,(int)_data);
            T.Db.Master.Blessing db = DataBase.Master.Blessing.Get(_data);
            // Levels past the value table are clamped to its last entry: a level of 12 with 11
            // values becomes 10. The clamp also rewrites the stored _level used by later calls.
            if (_level >= db.Values.Count)
            {
                _level = db.Values.Count - 1;
            }
            // Level 0 keeps the value at 0.0 instead of reading entry 0.
            if (_level > 0)
            {
                value = db.Values[_level];
            }
            var infoString = string.Empty;
            // Only ReaperTimeDecrease passes the level as a second format argument; every other
            // kind formats the value alone.
            if (_data == T.Master.BlessingKind.ReaperTimeDecrease)
            {
                infoString = Common.StringFormat(infoText, value, _level);
            }
            else
            {
                infoString = Common.StringFormat(infoText, value);
            }
            _infoText.text = infoString;
        }
    }
}
