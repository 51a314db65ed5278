/*
 * Builds and orders the mission rows of the current returning season. On first run Init creates
 * eleven rows, reusing existing children of the scroll content and instantiating the template for
 * the rest; later runs only refresh progress. SortMission reorders the index list with
 * ReprintMissionComparer, and UpdateList reassigns indices to the rows in that order. Reward
 * replies and finished packet sends re-sort the list, and a language change clears the shared
 * title caches.
 */
using Api;
using Melvania;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LanveVio
{
    public class ReprintMissionComparer : IComparer<int>
    {
        private bool bx;
        private bool by;

        /// <summary>
        /// Mission 0 sorts first. Other missions sort by whether a first-clear reward can be
        /// claimed, then by whether a loop reward can be claimed, then by index. For example, with
        /// x = 4 and y = 2 where neither is first-claimable and only 4 is loop-claimable, the
        /// second check returns -1 and 4 goes ahead of 2.
        /// </summary>
        public int Compare(int x, int y)
        {
            if (x == 0) return y == 0 ? 0 : -1;
            if (y == 0) return 1;

            var reprintData = UserData.Instance.ReprintValue;

            bx = Ask.ReprintDungeon.CanRewardLevel(reprintData, G.ReprintDungeon.Season, x);
            by = Ask.ReprintDungeon.CanRewardLevel(reprintData, G.ReprintDungeon.Season, y);

            if (bx == by)
            {
                bx = Ask.ReprintDungeon.GetRewardLevelLoop(reprintData, G.ReprintDungeon.Season, x);
                by = Ask.ReprintDungeon.GetRewardLevelLoop(reprintData, G.ReprintDungeon.Season, y);

               
                if (bx == by) return x.CompareTo(y);
                return bx ? -1 : by ? 1 : x.CompareTo(y);
            }


            return bx ? -1 : by ? 1 : x.CompareTo(y);
        }
    }

    public class ReprintMissionPanel : PopupPanel
    {
        public GameObject _reprintMissionItem;

        /// <summary>
        /// Mission indices in display order; position i is the mission shown by row i.
        /// </summary>
        private List<int> _missionIndex;
        private List<ReprintMissionItem> _listItems;
        private ReprintMissionComparer _comparer;

        private T.GameObjectEvents _gameObjectEvents;

        protected override void Awake()
        {
            _listItems = new List<ReprintMissionItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();
            _langSetting = true;

            _missionIndex = new List<int>();

            base.Awake();
        }

        private void Start()
        {
            _comparer = new ReprintMissionComparer();
            _gameObjectEvents = new T.GameObjectEvents(this, 0)
		        .Registe<E.UpdateServerConnectUI>(e =>
		        {
			        if(e.PacketType == P.Packet.RewardReprintLevel)
			        {
                        SortMission();
                    }
                })
                .Registe<E.EndSendPacket>(e =>
                {
                    // Finished sends cause no re-sort before the start step reaches
                    // ClearFirstStage.
                    if (Starter.GetStartStep() < StartStep.ClearFirstStage) return;

                    // An EndSendPacket without a Res also re-sorts.
                    if (e.Res == null)
                    {
                        SortMission();
                    }
                    else
                    {
                        if (e.Res.Packet == P.Packet.RewardReprintLevel)
                        {
                            SortMission();
                        }
                    }
                });

            _gameObjectEvents.EndRegiste();
        }

        public override IEnumerator Init()
        {
            SetDefaultPos();
           
            if (_listItems.Count == 0)
            {
                var count = 11;
                var end = count;
                for (int i = 0; i < end; ++i)
                {
                    GameObject found = null;

                    // GetChild throws UnityException for an index past the last child, and that
                    // case instantiates a fresh row from the template and appends it.
                    try
                    {
                        found = _content.GetChild(i).gameObject;
                    }
                    catch (UnityException)
                    {
                        found = Instantiate(_reprintMissionItem);
                        found.transform.parent = _content;
                        found.transform.SetAsLastSibling();
                    }

                    if (i < end)
                    {
                        var item = found.GetComponent<ReprintMissionItem>();
                        int index = i;
                        item.SetKind(index);
                        _missionIndex.Add(index);
                        // SetKind has to come before EndSetting so the row draws with its own
                        // index.
                        item.EndSetting();
                        _svg.AddChild(found);
                        _listItems.Add(item);
                    }
                    else
                    {
                        found.SetActive(false);
                    }

                }
            }
            else
            {
                var length = _listItems.Count;
                for (int i = 0; i < length; ++i)
                {
                    _listItems[i].SetProgressing();
                }
            }

            // Sorting right after building puts claimable missions on top at once.
            SortMission();

            // Waits one frame before marking the panel as set and showing it.
            yield return null;

            Setting = true;
            SetHidePanel(false);
        }

        protected override void LanguageSetting()
        {
            // Cached titles hold text from the old language. Clearing them and flagging every row
            // makes each row fetch new text on its next Update.
            ReprintMissionItem._missionsTitles.Clear();
            ReprintMissionItem._missionsFirstTitles.Clear();

            var length = _listItems.Count;
            for(int i = 0; i < length; ++i)
            {
                _listItems[i]._langSetting = false;
            }

            base.LanguageSetting();
        }

        private void SortMission()
        {
            _missionIndex.Sort(_comparer);

            UpdateList();
        }

        private void UpdateList()
        {
			var length = _listItems.Count;
            for (int i = 0; i < length; ++i)
            {
                // Rows keep their place; each takes the mission at its position in the sorted list
                // and redraws, which also clears its pending-click guard.
                _listItems[i].SetKind(_missionIndex[i]);
                _listItems[i].SetMenu();
            }
        }
    }
}
