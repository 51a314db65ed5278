/*
 * Header row of the Blessing panel: the sum of all blessing levels of the hero.
 */
namespace MainUI
{
    public class BlessingAllInfoItem : MenuWindowItem
    {
        protected override void UpdateMenu()
        {
            SetLevelText();
        }

        protected override void SetLevelText()
        {
            var level = Melvania.Ask.Blessing.GetAllLevel(UserData.Instance.MasterValue);
            _isDiff = false;
            Utl.Common.IsDifference(_level, level, ref _isDiff);
            if (_isDiff == false) return;

            _level = level;
            SetLevelStr(level.ToString());
        }

        protected override void SetButtonImage()
        {
            // no button
        }

        protected override void SetButtonEnable()
        {
            // no button
        }
    }
}
