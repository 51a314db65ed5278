/*
 * Builds and refreshes a scrolling list for the focused guardian: one rebirth row followed by
 * seven skill rows, taken from the first eight children of the scroll view content. Awake caches
 * the list, grid and content before base.Awake runs, and Start subscribes to cash updates so that
 * a rebirth-level change clears IsInit. Init resolves the guardian from UI.G.FocusUnitId, creates
 * the row list on its first run and only re-fills the existing rows on later runs, then chooses
 * how many rows to show from the guardian's rank and rebirth state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LanveVio
{
    public class GuardianSkillPanel : PopupPanel
    {
        private Telranor.Guardian.Guardian _data;
        private List<MainUI.MenuWindowItem> _listItems;
        private T.GameObjectEvents _gameObjectEvents;

        protected override void Awake()
        {
            _listItems = new List<MainUI.MenuWindowItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.transform;
            _langSetting = true;

            base.Awake();
        }
        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe((E.UpdateCash e) =>
                {
                    if (e.Category == T.Cash.Category.Guardian &&
                        e.Type == T.Cash.Type.Guardian_ChangeRebirthLevel)
                    {
                        // Only a rebirth-level change in the guardian category clears IsInit;
                        // other cash updates leave the panel's state alone.
                        IsInit = false;
                    }
                });
            _gameObjectEvents.EndRegiste();
        }

        public override IEnumerator Init()
        {
            var unit = Api.Unit.GetById(UI.G.FocusUnitId);
            if (unit.UnitType() == T.Unit.Type.가디언)
            {
                _data = unit as Telranor.Guardian.Guardian;
            }
            else
            {
                Debug.LogError("잘못된 타입");
            }
            // On the first run the content needs at least eight children (rebirth row plus seven
            // skill rows), and _data.Skills needs at least seven entries.
            if (_listItems.Count == 0)
            {
                var rebirthGo = _content.GetChild(0).gameObject;
                rebirthGo.SetActive(true);
                var rebirthItem = rebirthGo.GetComponent<GuardianRebirthItem>();
                rebirthItem.Init();
                rebirthItem.EndSetting();
                _svg.AddChild(rebirthGo);
                _listItems.Add(rebirthItem);

                for (int i = 0; i < 7; i++)
                {
                    var go = _content.GetChild(i + 1).gameObject;
                    go.SetActive(true);
                    var guardianSkillMenuItem = go.GetComponent<GuardianSkillMenuItem>();
                    guardianSkillMenuItem.SetData(_data.Skills[i], _data.Type);
                    guardianSkillMenuItem.SetSpriteId(Utl.Resource.Icon.Guardian.GetSkillId(_data.Skills[i].SType));
                    guardianSkillMenuItem.SetImage();
                    guardianSkillMenuItem.EndSetting();
                    _svg.AddChild(go);
                    _listItems.Add(guardianSkillMenuItem);
                }
            }
            else
            {
                // Later runs re-fill the same rows: list slot i holds skill i - 1, because slot 0
                // is the rebirth row.
                var rebirthItem = _listItems[0] as GuardianRebirthItem;
                rebirthItem.Init();
                rebirthItem.EndSetting();
                int listCount = _listItems.Count;
                for (int i = 1; i < listCount; i++)
                {
                    var guardianSkillMenuItem = _listItems[i] as GuardianSkillMenuItem;
                    guardianSkillMenuItem.SetData(_data.Skills[i - 1], _data.Type);
                    guardianSkillMenuItem.SetSpriteId(Utl.Resource.Icon.Guardian.GetSkillId(_data.Skills[i - 1].SType));
                    guardianSkillMenuItem.SetImage();
                    guardianSkillMenuItem.EndSetting();
                }
            }
            // Passes 8 for a Platinum guardian, 7 for a rebirthed guardian of any other rank, and
            // 6 otherwise; for example, a rebirthed non-Platinum guardian gives 8 - 1 = 7.
            _svg.ShowList(8 - (_data.Rank == T.Guardian.Grade.Platinum ? 0 : _data.IsRebirthed ? 1 : 2));

            Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.None, 0, 0L));

            // Setting is only raised after one frame has passed.
            yield return null;
            Setting = true;
        }

        protected override void LanguageSetting()
        {
            int count = _listItems.Count;
            for (int i = 0; i < count; i++)
            {
                // Marks every row, including the rebirth row, as needing its language text applied
                // again.
                _listItems[i]._langSetting = false;
            }
        }
    }
}
