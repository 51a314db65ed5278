/*
 * One exploration slot: it shows the icon of the servant in it, as the servant list draws it, or
 * nothing when the slot is empty. Pressing it makes it the slot the list fills and opens the list.
 */
using MainUI;
using UnityEngine.UI;
using Bs = Melvania;

namespace LanveVio
{
    public class ExplorationSlotItem : MenuWindowItem
    {
        public Image _frame;

        private int _data;

        protected override void SetMenu()
        {
            _image.enabled = _frame.enabled = _data != 0;
            if (_data == 0)
                return;
            T.Guardian.Grade grade = UserData.Instance.GuardiansValue.GetServantGrade(_data);
            T.Unit.Type type = grade != T.Guardian.Grade.Normal ? T.Unit.Type.중간_보스_하이 : T.Unit.Type.중간_보스;
            Bs.Game.F.SetAlbumIcons(type, _data, T.Unit.Race.None, grade != T.Guardian.Grade.Normal ? 1 : 0, true, _image, _frame, null);
        }

        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            ExplorationWindow.ExplorationIndex = _itemIndex;
            Api.Events.AddEvent(E.SelectMenu.GetFromPool(1)); // ExplorationWindow panel 1: the servant list
        }

        public void SetData(int data)
        {
            _data = data;
        }
    }
}
