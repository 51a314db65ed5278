/*
 * Binds the RaidStoreItem children of a ScrollViewGrid's content to the season's store list:
 * C.Raid.BeforeStoreList below season 46 and CurrentStoreList otherwise. The first Init registers
 * every child with the grid, then binds and shows the first list.Length of them and hides the
 * rest. Later Inits rebind the cached items and toggle their visibility. After one frame Init sets
 * Setting and unhides the panel.
 */
namespace LanveVio
{
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using T.Server;

    public class RaidStorePanel : PopupPanel
    {
        #region Private Fields

        private List<RaidStoreItem> _listItems;

        #endregion // Private Fields


        #region Overrides

        protected override void Awake()
        {
            this._listItems = new List<RaidStoreItem>();

            // Requires a ScrollViewGrid on the same object; its _content holds the item children.
            this._svg = this.GetComponent<ScrollViewGrid>();

            this._content = this._svg._content.GetComponent<RectTransform>();

            this._langSetting = true;

            base.Awake();
        }

        public override IEnumerator Init()
        {
            this.SetDefaultPos();

            int season = Api.Query.Raid.GetSeasonInfo().SeasonInt;

            T.Bs.GameStoreInfo[] list = null;

            int end = 0;

            // The same season rule as RaidStoreItem.GetItemIndex and RaidStoreComparer.
            if (season < 46)
            {
                list = C.Raid.BeforeStoreList;
            }
            else
            {
                list = C.Raid.CurrentStoreList;
            }

            end = list.Length;

            if (this._listItems.Count == 0)
            {
                int childCnt = this._content.transform.childCount;

                for (int i = 0; i < childCnt; ++i)
                {
                    // Children beyond the list length are still registered and cached but
                    // deactivated, so a later Init with a longer list can bind and show them.
                    if (i < end)
                    {
                        GameObject go = this._content.GetChild(i).gameObject;

                        RaidStoreItem item = go.GetComponent<RaidStoreItem>();

                        item.SetData(list[i]);
                        item.EndSetting();
                        item.SetButton();

                        this._svg.AddChild(go);

                        this._listItems.Add(item);
                    }
                    else
                    {
                        GameObject go = this._content.GetChild(i).gameObject;

                        RaidStoreItem item = go.GetComponent<RaidStoreItem>();

                        this._svg.AddChild(go);

                        this._listItems.Add(item);

                        go.SetActive(false);
                    }
                }
            }
            else
            {
                int itemEnd = this._listItems.Count;

                for (int i = 0; i < itemEnd; ++i)
                {
                    if (i < end)
                    {
                        this._listItems[i].SetData(list[i]);
                        this._listItems[i].EndSetting();
                        this._listItems[i].SetButton();
                    }

                    // Visibility follows the index; for example, 8 cached items and a 6-entry list
                    // leave items 6 and 7 hidden.
                    this._listItems[i].gameObject.SetActive(i < end);
                }
            }

            yield return null;

            // Setting is the flag PopupWindow.CheckInitPanels waits on before sliding the window
            // in.
            this.Setting = true;

            this.SetHidePanel(false);
        }

        protected override void LanguageSetting()
        {
            // The base handling runs first; then each cached item's _langSetting is cleared.
            base.LanguageSetting();

            int end = this._listItems.Count;

            for (int i = 0; i < end; ++i)
            {
                this._listItems[i]._langSetting = false;
            }
        }

        #endregion // Overrides
    }
}
