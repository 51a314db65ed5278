/*
 * Holds raid reward rows taken from its first three children. The first Init collects each child
 * that has a RaidRewardItem and runs its EndSetting. Later Inits refresh each cached row's
 * progress and rebuild it. After one frame, Init sets Setting, which PopupWindow.CheckInitPanels
 * waits on.
 */
namespace LanveVio
{
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    public class RaidRewardPanel : PopupPanel
    {
        #region Private Fields

        private List<RaidRewardItem> _listItems;

        #endregion // Private Fields


        #region Overrides

        protected override void Awake()
        {
            this._listItems = new List<RaidRewardItem>();

            _langSetting = true;

            base.Awake();
        }

        public override IEnumerator Init()
        {
            if (this._listItems.Count == 0)
            {
                // Assumes at least three children, since Transform.GetChild throws for an index
                // out of range; children without a RaidRewardItem are skipped.
                for (int i = 0; i < 3; ++i)
                {
                    GameObject go = transform.GetChild(i).gameObject;

                    RaidRewardItem reward = go.GetComponent<RaidRewardItem>();

                    if (reward != null)
                    {
                        reward.EndSetting();

                        this._listItems.Add(reward);
                    }
                }
            }
            else
            {
                int end = this._listItems.Count;

                for (int i = 0; i < end; ++i)
                {
                    this._listItems[i].SetProgressing();
                    this._listItems[i].EndSetting();
                }
            }

            yield return null;

            this.Setting = true;
        }

        protected override void LanguageSetting()
        {
            int end = this._listItems.Count;

            for (int i = 0; i < end; ++i)
            {
                // Clearing each row's _langSetting makes its Update redraw the title on the next
                // frame.
                this._listItems[i]._langSetting = false;
            }
        }

        #endregion // Overrides
    }
}
