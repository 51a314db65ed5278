/*
 * Shows one of another player's relics: icon, background, grade frame, coloured name, level and
 * effect text. SetData splits the raw level into a display level and a rebirth flag and derives
 * the frame grade from them. SetRelicMenu then draws everything through SetMenu and formats the
 * effect from the relic's value table.
 */
using SubId = T.SubId;
using Telranor;
using T.Db;
using Melvania;
using UnityEngine;
using UnityEngine.UI;
using Utl;

namespace LanveVio
{
    public class UserDetailRelicItem : MainUI.MenuWindowItem
    {
        public Image _frame;
        public Image _bg;
        private Telranor.Relic.Relic _data;
        private bool _isRebirth;
        private T.Guardian.Grade _grade;

        public UserDetailRelicItem()
        {
            
        }

        public void SetData(int index, int level)
        {
            _data = Api.Query.Relic.GetRelic((T.Relic.RelicType) index);
            // The display level is the remainder below 10000, so 10023 shows as 23. The rebirth
            // flag is true when Number.NPositionNumber(level, 5) returns 1.
            _level = level % 10000;
            _isRebirth = Number.NPositionNumber(level, 5) == 1;
            // A MasterRelic is always Platinum. Other relics are Silver without rebirth, Gold with
            // rebirth up to NonRebirthMaxLevel, and Platinum above it.
            if (_data.Type == T.Relic.RelicType.MasterRelic)
            {
                _grade = T.Guardian.Grade.Platinum;
            }
            else
            {
                _grade = !_isRebirth ? T.Guardian.Grade.Silver : 
                    _level <= _data.Db.NonRebirthMaxLevel ? T.Guardian.Grade.Gold : T.Guardian.Grade.Platinum;
            }
            
            SetSpriteId(Resource.Icon.Relic.Get(_data.Type));
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            SetRelicMenu();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        public override void SetNameText()
        {
            _nameText.text = Melvania.Game.F.GetRelicText(SubId.LangRelic.Name,_data.Type);
            // Rebirth relics get the orange name, all others yellow.
            _nameText.color = _isRebirth ? C.Ui.Orange : C.Ui.Yellow;
        }

        public override void SetImage()
        {
            base.SetImage();
            // Background sprite index 7 for rebirth relics, 4 otherwise.
            var bgId = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconBase, _isRebirth ? 7 : 4);
            _bg.sprite = R.UI.Sprite(bgId);
            Resource.Icon.SetFrame(_grade, _frame);
        }

        protected override void SetMenu()
        {
            SetImage();
            SetNameText();
            SetLevelText();
        }

        protected override void SetLevelText()
        {
            if (_data == null) 
            {
                _levelText.text = "0";
            }
            else
            {
                _levelText.text = _level.ToString();
            }
        }
        
        protected override void SetButtonImage()
        {
            // do nothing
        }
        
        protected override void SetButtonEnable()
        {
            // do nothing
        }

        public void SetRelicMenu()
        {
            if (_data == null) return;
            SetMenu();
            var infoText = Melvania.Game.F.GetRelicText(SubId.LangRelic.Explain, _data.Type);
            // Levels past the value table use its last entry: level 30 with 21 values reads index
            // 20. Only the read index is clamped, so _level keeps the level that is shown.
            var valueIndex = _level;
            if (valueIndex >= _data.Db.Values.Count)
            {
                valueIndex = _data.Db.Values.Count - 1;
            }
            var infoString = Common.StringFormat(infoText,_data.Db.Values[valueIndex]);
            _infoText.text = infoString;
        }
    }
}
