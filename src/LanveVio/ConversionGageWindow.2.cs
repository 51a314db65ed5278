/*
 * Confirms converting the awakening gauge into one of two items, chosen by UI.G.FocusConvertType.
 * Opening fills the message, the remaining-count text, fixed labels and the icon for that type,
 * and OK posts the matching conversion event and closes. _isConnecting blocks a second OK until
 * the window opens again.
 */
using UnityEngine;
using UnityEngine.UI;
using Melvania;
using Bs.Ask;
using UTL;

namespace LanveVio
{
    public class ConversionGageWindow : PopupWindow
    {
        public Text _message;
        public Text _beforeLevel;
        public Text _afterLevel;
        public Text _count;
        public Image _icon;
        bool _isConnecting;

        /// <summary>
        /// Rich-text formats that put a smaller yellow unit after the number.
        /// </summary>
        const string GageFormat = "{0} <color=#E0DD00FF><size=\"20\">%</size></color>";
        const string FruitFormat = "{0} <color=#E0DD00FF><size=\"20\">PCS</size></color>";

        /// <summary>
        /// Icon id last loaded, -1 before any; the sprite is reloaded only when the id changes.
        /// </summary>
        int _spriteId = -1;

        private void Awake()
        {
            _isConnecting = false;
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            var ud = UserData.Instance.ServerValue;
            long convertAwakeGage = UserData.Instance.ServerValue.AwakenGage;
            // On the awakened guardian boss stage, 50000 is taken off the gauge before display.
            if (UserData.Instance.MapValue.IsAwakenGuardianBossStage)
            {
                convertAwakeGage -= 50000L;
            }

            long maxGage = 100000L;
            // Scales the gauge so 100000 becomes 2000. It is shown as settingGage / 10 and the
            // single digit settingGage % 10; e.g. 12345 gives 246, shown with 24 and 6, since
            // integer division truncates.
            long settingGage = convertAwakeGage * 2000L / maxGage;
            int spriteId = -1;
            switch (UI.G.FocusConvertType)
            {
                case E.ConvertType.Yggdrasil:
                    spriteId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, (int)T.Bills.Bienes._각성_이그드라실열매);
                    _message.text = string.Format(R.Lang.Text(T.Lang.UI.Common.각성_게이지를_이그드라실_열매로_변환하시겠습니까), settingGage / 10, settingGage % 10);
                    _count.text = string.Format(R.Lang.Text(T.Lang.UI.Common.변환_가능_횟수), Melvania.Ask.User.GetConvertFruitCount(ud) , 3);
                    // Both types show 50 before; the after value is 50 here and 100 for Cristal.
                    _beforeLevel.text = string.Format(GageFormat, 50);
                    _afterLevel.text = string.Format(FruitFormat, 50);
                    break;
                case E.ConvertType.Cristal:
                    spriteId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, (int)T.Bills.Bienes._각성_귀원의결정);
                    _message.text = string.Format(R.Lang.Text(T.Lang.UI.Common.각성_게이지에서_마력_결정을_추출하시겠습니까), settingGage / 10, settingGage % 10);
                    _count.text = string.Format(R.Lang.Text(T.Lang.UI.Common.추출_가능_횟수) , Melvania.Ask.User.GetExtractionCount(ud) , 3);
                    _beforeLevel.text = string.Format(GageFormat, 50);
                    _afterLevel.text = string.Format(FruitFormat, 100);
                    break;
            }

            bool resIsDifferent = false;
            Utl.Common.IsDifference(_spriteId, spriteId, ref resIsDifferent);
            if (resIsDifferent)
            {
                _spriteId = spriteId;
                _icon.sprite = R.UI.Sprite(_spriteId);
            }

            _isConnecting = false;
        }

        /// <summary>
        /// Only posts the event for the focused type and closes. The window does not change the
        /// gauge itself.
        /// </summary>
        public override void OKBtn()
        {
            if (_isConnecting)
            {
                return;
            }
            _isConnecting = true;

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            switch (UI.G.FocusConvertType)
            {
                case E.ConvertType.Yggdrasil:
                    Api.Events.AddEvent(E.ConvertAwakeGage.GetFromPool(E.ConvertType.Yggdrasil));
                    break;
                case E.ConvertType.Cristal:
                    Api.Events.AddEvent(E.ConvertAwakeGage.GetFromPool(E.ConvertType.Cristal));
                    break;
            }

            CloseBtn();
        }
    }
}
