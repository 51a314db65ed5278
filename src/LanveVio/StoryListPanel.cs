/*
 * Builds and refreshes the scrolling list of main or sub story chapters. On the first Init the
 * panel walks the content's children, reusing existing ones and instantiating _menuWindowItem for
 * the rest. It fills one StoryMenuItem per film, adds one masked item after the last film and
 * hides any leftovers. Later Inits only refresh button states. The filled items are kept in
 * _listItems, which UpdateList and LanguageSetting walk; UpdateList also runs whenever the
 * story-read master cash entry changes, so buttons unlock after a story is finished.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LanveVio
{
    /// <summary>
    /// 스토리 목록 UI 패널
    /// </summary>
    public class StoryListPanel : PopupPanel
    {
        public GameObject _menuWindowItem;
        /// <summary>
        /// Picks which part this panel lists; Init copies it to UI.G.FocusStoryType before
        /// building.
        /// </summary>
        public T.Story.Type _type;
        // 리스트 아이템들
        List<StoryMenuItem> _listItems;

        // 이벤트 핸들러
        T.GameObjectEvents _gameObjectEvents;

        protected override void Awake()
        {
            // The list must exist before Init runs, since Init uses its count to tell a first
            // build from a refresh.
            _listItems = new List<StoryMenuItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();

            _langSetting = true;
            base.Awake();
        }

        void Start()
        {
            // Refreshes every item when the Master_StoryRead entry of the master cash is updated,
            // which StoryWindow triggers after the last line of an unread sub story.
            _gameObjectEvents =
                new T.GameObjectEvents(this)
                .Registe<E.UpdateCash>((e) =>
                {
                    if (e.Category == T.Cash.Category.Master &&
                        e.Type == T.Cash.Type.Master_StoryRead)
                    {
                        UpdateList();
                    }
                });
            _gameObjectEvents.EndRegiste();
        }

        /// <summary>
        /// UI 초기화.
        /// </summary>
        public override IEnumerator Init()
        {
            SetDefaultPos();
            UI.G.FocusStoryType = _type;

            // An empty list means the items were never built; nothing here clears the list once
            // filled, so every later call takes the UpdateList branch.
            if (_listItems.Count == 0)
            {
                // 대상 데이터, 아이템 오브잭트 갯수
                object partData;
                int endIndex;

                // 메인 
                if (_type == T.Story.Type.Main)
                {
                    T.Db.Story.MainPart md = DataBase.Story.GetMainPart();
                    endIndex = md.Films.Length;
                    partData = md;

                    // 샤크 퍼블리셔의 새로운 게임 data를 추가하며 MainScenario의 데이터 갯수 3개로 변경되어 orange(2)까지만 생성
                    if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                    {
                        endIndex -= 3;
                    }
                }
                // 서브
                else
                {
                    T.Db.Story.SubPart sd = DataBase.Story.GetSubPart();
                    endIndex = sd.Films.Length;
                    partData = sd;

                    // The sub list ignores the table length and shows a fixed count that depends
                    // on the publisher.
                    if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                    {
                        endIndex = 6;
                    }
                    // 글로벌
                    else
                    {
                        endIndex = 13;
                    }
                }

                // 컨텐츠 영역에 있는 UI 아이템 갯수 추출
                int contentCount = _content.childCount;
                // One slot past the last film holds the mask item, and existing children beyond
                // that are still visited so they can be hidden. Example: 10 films and 4 children
                // give 11 slots, items 0–9 filled and 10 masked; 10 films and 15 children give 15
                // slots, with 11–14 hidden.
                int totalCount = Mathf.Max(endIndex + 1, contentCount);
                for (int i = 0; i < totalCount; ++i)
                {
                    // Transform.GetChild throws UnityException when the index is past the last
                    // child, which is how the loop knows to create a new item.
                    GameObject item = null;
                    // UI 등록
                    try
                    {
                        // 자식이 있으면 넣어줌.
                        item = _content.GetChild(i).gameObject;
                    }
                    catch (UnityException)
                    {
                        // 자식이 없으면 만들어서 넣어줌.
                        item = Object.Instantiate(_menuWindowItem);
                        // Parenting and then moving to last sibling keeps child order equal to the
                        // loop index, so the next GetChild(i) lines up.
                        item.transform.parent = _content;
                        item.transform.SetAsLastSibling();
                    }

                    // 데이터 추가
                    _svg.AddChild(item);

                    // 대상 데이터의 갯수에 따라서 아이템 활성화
                    if (i < endIndex)
                    {
                        // 스토리 메뉴 아이템 처리
                        StoryMenuItem smi = item.GetComponent<StoryMenuItem>();
                        // 메인일 경우. Film => MainFilm, MainFilm[i] ...
                        if (_type == T.Story.Type.Main)
                        {
                            smi.SetData((partData as T.Db.Story.MainPart).Films[i]);
                        }
                        // 서브
                        else
                        {
                            smi.SetData((partData as T.Db.Story.SubPart).Films[i]);
                        }


                        // SetIndex must follow SetData because it reads the film's type to pick
                        // and clamp the icon; EndSetting then fills title, limit and buttons from
                        // both.
                        smi.SetIndex(i);
                        smi.EndSetting();
                        smi.SetMask(false);
                        _listItems.Add(smi);

                        // 활성화
                        item.SetActive(true);
                    }
                    else if (i == endIndex)
                    {
                        // 스토리 메뉴 아이템 처리 - 마스크용
                        StoryMenuItem smi = item.GetComponent<StoryMenuItem>();
                        // The mask item gets no data, so its button refresh exits early on the
                        // null film, and it is not added to _listItems.
                        smi.SetMask(true);

                        item.SetActive(true);
                    }
                    else
                    {
                        // 비활성화
                        item.SetActive(false);
                    }
                }
            }
            else
            {
                UpdateList();
            }

            // Waits one frame before marking the panel set and showing it.
            yield return null;

            // 설정
            Setting = true;

            // 활성화
            SetHidePanel(false);
        }

        /// <summary>
        /// 언어 적용
        /// </summary>
        protected override void LanguageSetting()
        {
            int count = _listItems.Count;
            for (int i = 0; i < count; ++i)
            {
                // Clearing the flag makes each item reload its title and limit text on its next
                // Update.
                _listItems[i]._langSetting = false;
            }
        }

        /// <summary>
        /// 스토리 리스트 업데이트.
        /// </summary>
        void UpdateList()
        {
            int count = _listItems.Count;
            for (int i = 0; i < count; ++i)
            {
                _listItems[i].SetButtonEnable();
            }
        }
    }
}
