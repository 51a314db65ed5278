/*
 * Shows three crew slots for the player in _data. Init waits for the "LoadUserDetailFromServer"
 * signal and caches the first three child objects on the first run. On every run it builds a new
 * CrewDetail per slot from the player's per-index getters and hands it to the matching item.
 * Unlike the scroll panels, it neither resets position nor calls SetHidePanel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LanveVio
{
    public class UserDetailCrewPanel : PopupPanel
    {
        private T.Ranking.UserDetail _data;
        private List<UserDetailCrewItem> _listItems;

        protected override void Awake()
        {
            base.Awake();
            _listItems = new List<UserDetailCrewItem>();
            _langSetting = true;
        }

        public void SetData(T.Ranking.UserDetail data)
        {
            _data = data;
        }

        public override IEnumerator Init()
        {
            yield return Wait.Signal("LoadUserDetailFromServer");
            if (_listItems.Count == 0)
            {
                // Requires at least three direct children, each carrying a UserDetailCrewItem.
                // SetItemIndex gives each its slot number.
                for (int i = 0; i < 3; ++i)
                {
                    var item = transform.GetChild(i).gameObject;
                    item.SetActive(true);
                    var component = item.GetComponent<UserDetailCrewItem>();
                    component.SetItemIndex(i);
                    component.gameObject.SetActive(true);
                    _listItems.Add(component);
                }
            }

            var count = _listItems.Count;
            for (int i = 0; i < count; ++i)
            {
                // Each slot gets its own detail object, so the items never share one.
                T.Ranking.CrewDetail data = new T.Ranking.CrewDetail();
                data.UnitId = _data.GetCrewUnitId(i);
                data.Level = _data.GetCrewLevel(i);
                data.RebirthLevel = _data.GetCrewRebirthLevel(i);
                data.WpLevel = _data.GetCrewWpLevel(i);
                data.DPS = _data.GetCrewDPS(i);
                data.Grade = _data.GetCrewGrade(i);
                data.EquipCostume = _data.GetCrewEquipCostume(i);
                SetItem(i, data);
            }
            // Once all slots are set, an UpdateStorageStatus event with kind None is posted.
            Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.None, 0, 0));
            yield return null;
            Setting = true;
        }

        protected override void LanguageSetting()
        {
            var count = _listItems.Count;
            for (int i = 0; i < count; ++i)
            {
                _listItems[i]._langSetting = false;
            }
        }

        /// <summary>
        /// Order matters: SetData stores the detail and draws the icons, EndSetting marks the item
        /// set, and SetGuardianMenu then reads the stored detail for the texts.
        /// </summary>
        private void SetItem(int index, T.Ranking.CrewDetail data)
        {
            _listItems[index].SetData(data);
            _listItems[index].EndSetting();
            _listItems[index].SetGuardianMenu();
        }
    }
}
