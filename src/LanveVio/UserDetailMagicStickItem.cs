/*
 * Shows one of another player's learned magic wand skills with its icon, numbered name and effect
 * text. SetData maps the index to a kind through C.MagicStick.MagicStickTypes and picks the icon
 * by the same index. SetMagicStickMenu then fills the widgets, returning early for the None kind.
 */
using SubId = T.SubId;
using Telranor;
using T.Db;
using Melvania;
using UnityEngine;
using Utl;
using static Utl.Resource.Icon.Master;

namespace LanveVio
{
    public class UserDetailMagicStickItem : MainUI.MenuWindowItem
    {
        private int _index;
        private T.Master.MagicStickKind _data;
        
        public UserDetailMagicStickItem()
        {

        }

        public void SetData(int index)
        {
            _index = index;
            // The index must lie within MagicStickTypes; the panel passes skill numbers 1 to 15.
            _data = C.MagicStick.MagicStickTypes[index];
            SetSpriteId(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__IconMagic, _index));
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            SetMagicStickMenu();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        public override void SetNameText()
        {
            // Every item uses entry 1 of the name table as a format string filled with its index,
            // so names differ only in their number.
            _nameText.text = string.Format(R.Lang.Text(SubId.LangMaster.MagicStickName, 1), _index);
        }

        protected override void SetMenu()
        {
            SetImage();
            SetNameText();
            SetLevelText();
        }
        
        protected override void SetButtonImage()
        {
            // do nothing
        }
        
        protected override void SetButtonEnable()
        {
            // do nothing
        }
        public void SetMagicStickMenu()
        {
            if (_data == T.Master.MagicStickKind.None) return;
            SetMenu();
            // The effect value is looked up by index, while the effect text is looked up by kind.
            var value = Ask.MagicStick.GetMagicStickValue(_index);
            var infoText = R.Lang.Text(SubId.LangMaster.MagicStickDetail,(int)_data);
            var infoString = Common.StringFormat(infoText,value);
            _infoText.text = infoString;
        }
    }
}
