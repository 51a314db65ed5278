/*
 * Manages three GuardianCrewItem slots taken from this object's first three children. Init builds
 * the list once, then fills each slot from Api.Query.Master.GuardianCrews; it reruns when the
 * Master_GuardianCrewInfo cash type updates. Single slots change on RequestGuardianCrew events.
 * Each slot change adds an UpdateStorageStatus event of kind None.
 */
using System.Collections;
using System.Collections.Generic;

namespace LanveVio
{
    public class GuardianCrewPanel : PopupPanel
    {
        private List<GuardianCrewItem> _listItems;
        private T.GameObjectEvents _gameObjectEvents;

        protected override void Awake()
        {
            base.Awake();
            _listItems = new List<GuardianCrewItem>();
            _langSetting = true;
            
        }

        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.UpdateCash>((e) =>
                {
                    if (e.Type == T.Cash.Type.Master_GuardianCrewInfo)
                    {
                        StartCoroutine(Init());
                    }
                }).Registe<E.RequestGuardianCrew>((e) =>
                {
                    // IsCrew false maps to 선택안함, emptying the slot at e.Index; that index must be
                    // 0 to 2 or the list lookup throws.
                    SetItem(e.Index, e.IsCrew ? e.GType : T.Guardian.GuardianType.선택안함);
                });
            _gameObjectEvents.EndRegiste();
        }
        

        public override IEnumerator Init()
        {
            //생성
            if (_listItems.Count == 0)
            {
                // Needs at least three children; the list is built only while empty, so later runs
                // of Init reuse the same items.
                for (int i = 0; i < 3; ++i)
                {
                    var obj = transform.GetChild(i).gameObject;
                    obj.SetActive(true);
                    GuardianCrewItem listItem = obj.GetComponent<GuardianCrewItem>();
                    listItem.SetItemIndex(i);
                    listItem.gameObject.SetActive(true);
                    _listItems.Add(listItem);
                }
            }

            //셋팅
            int count = _listItems.Count;
            for (int i = 0; i < count; ++i)
            {
                T.Guardian.GuardianType gType = Api.Query.Master.GuardianCrews(i);
                SetItem(i, gType);
            }
            
            Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.None,0,0,T.Storage.StoreItemType.None));

            // Setting becomes true one frame after the slots are filled.
            yield return null;

            Setting = true;
        }

        /// <summary>
        /// Only resets each item's _langSetting flag; the panel's own flag was set true in Awake.
        /// </summary>
        protected override void LanguageSetting()
        {
            int count = _listItems.Count;
            for (int i = 0; i < count; ++i)
            {
                _listItems[i]._langSetting = false;
            }
        }

        /// <summary>
        /// Order matters: SetData sets type and data, EndSetting runs SetMenu for name and level,
        /// then SetGuardianMenu fills the magic stone level and DPS texts.
        /// </summary>
        private void SetItem(int index, T.Guardian.GuardianType gType)
        {
            _listItems[index].SetData(gType);
            _listItems[index].EndSetting();
            _listItems[index].SetGuardianMenu();

            Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.None, 0, 0, T.Storage.StoreItemType.None));
        }
    }
}
