/*
 * Runs a bottom menu window that shows one menu panel at a time, moves the window between a shown
 * and a hidden position, and drives a row of sort buttons whose selected one toggles its sort
 * direction. Menu clicks do not change the view directly: MenuButtonClick posts an E.MenuWindow
 * event, and the handler registered in Start sets _windowView and calls MenuSelect, which moves
 * panels, labels and button sprites. Awake must run before Start because it computes the positions
 * and fills _menuPanels and _sortASC. SetButtonImage must fill the sprite-state arrays before any
 * MenuSelect or SortButtonClick, because both read them.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class MenuWindow : MonoBehaviour
    {
        public Button[] _menuBtns;
        public Button[] _sortBtns;
        public RectTransform[] _texts;
        public GameObject _sortBtn;
        public GameObject _eventBtn;

        public GameObject[] _menuObjects;

        SpriteState[] _enableStatesMenu;
        SpriteState[] _disableStatesMenu;
        SpriteState[] _enableStatesSort;
        SpriteState[] _disableStatesSort;

        /// <summary>
        /// Read every frame by WindowMove: true puts the window at _destPositon, false puts it at
        /// _startPosition.
        /// </summary>
        bool _windowView;
        /// <summary>
        /// One flag per sort button, indexed like _sortBtns; SortButtonClick flips the selected
        /// flag and clears all the others.
        /// </summary>
        bool[] _sortASC;

        /// <summary>
        /// Checked by the E.MenuSetting handler: a negative value makes the handler count up
        /// instead of closing the menu, so from Awake's 0 the first such event closes it.
        /// </summary>
        int _settingCount;
        /// <summary>
        /// Index of the shown panel, or -1 when all panels are hidden. Awake starts it at -2 so the
        /// same-index check in MenuSelect does not skip the first MenuSelect(-1) from
        /// SetButtonImage.
        /// </summary>
        int _selectMenu;
        float _windowHeight;

        Vector3 _startPosition;
        Vector3 _destPositon;
        Vector3 _menuDefaultPos;
        Vector3 _menuHidePos;
        Vector3 _textDefaultPos;
        Vector3 _textHidePos;

        MenuPanel[] _menuPanels;
        T.GameObjectEvents _gameObjectEvents;

        void Awake()
        {
            // The sprite height is scaled by 100; for example, a sprite 4.2 units tall gives a
            // window height of 420.
            _windowHeight = this.GetComponent<Image>().sprite.bounds.size.y * 100;
            _windowView = false;
            _settingCount = 0;
            _selectMenu = -2;
            _destPositon = this.transform.localPosition;
            // The hidden spot sits the window height plus 161 below the shown spot; with a height
            // of 420 the window starts 581 lower.
            _startPosition = _destPositon + (Vector3.down * (_windowHeight + 161));

            _sortASC = new bool[4] { true, false, false, false };

            // Index i names the same menu in _menuObjects, _menuPanels, _texts and _menuBtns, so
            // all four must follow one order.
            _menuPanels = new MenuPanel[_menuObjects.Length];
            for (int i = 0, max = _menuPanels.Length; i < max; i++)
            {
                _menuPanels[i] = _menuObjects[i].GetComponent<MenuPanel>();
            }

            // Only the first panel's position is read; a shown panel moves to this spot and a
            // hidden one moves 600 to the right of it.
            _menuDefaultPos = _menuObjects[0].transform.localPosition;
            _menuHidePos = _menuObjects[0].transform.localPosition + (Vector3.right * 600);

            // Labels share one shown spot taken from label 0 and one hidden spot 300 to its right.
            _textDefaultPos = _texts[0].localPosition;
            _textHidePos = _texts[0].localPosition + (Vector3.right * 300);
        }
        void Start()
        {
            SetButtonImage();

            _gameObjectEvents = new T.GameObjectEvents(this, 0)

                .Registe<E.MenuWindow>(e =>
                {
                    // In raid mode a request to open the shop is dropped before any state changes.
                    if (Api.Query.Raid.IsRaidMode && e.Index == (int)MenuType.Shop)
                    {
                        return;
                    }
                    // Opening menu 0 or the shop posts E.SetNewIcon with Set and false for the
                    // matching target, which a NewIcon of that target uses to hide its marker.
                    if (e.Index == 0)
                    {
                        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Guardian, false, E.SetNewIcon.SetType.Set));
                    }
                    else if (e.Index == (int)MenuType.Shop)
                    {
                        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Shop, false, E.SetNewIcon.SetType.Set));
                    }

                    // MenuButtonClick sends MenuPopup false only for index -1, so closing hides
                    // the window and any other index shows it.
                    _windowView = e.MenuPopup;
                    MenuSelect(e.Index);
                })

                .Registe<E.MenuSetting>(e =>
                {
                    if (_settingCount < 0)
                    {
                        _settingCount++;
                    }
                    else
                    {
                        // Hides every panel, then places the window at its hidden spot right away
                        // instead of waiting for the next Update.
                        MenuSelect(-1);
                        _windowView = false;
                        this.transform.localPosition = _startPosition;
                    }
                });

            _gameObjectEvents.EndRegiste();
        }
        void Update()
        {
            // The position is written every frame, so anything else that moves this transform is
            // overridden one frame later.
            WindowMove();
        }

        void WindowMove()
        {
            if (_windowView)
            {
                this.transform.localPosition = _destPositon;
            }
            else
            {
                this.transform.localPosition = _startPosition;
            }
        }

        public void MenuSelect(int index)
        {
            // Calling again with the current index does nothing, not even the storage-status event
            // at the end.
            if (_selectMenu == index)
            {
                return;
            }

            _selectMenu = index;

            int max = 0;

            // Index -1 gives every button its disabled sprite and moves every panel to the hidden
            // spot, but leaves the labels where they are.
            if (index == -1)
            {
                max = _menuBtns.Length;

                for (int i = 0; i < max; i++)
                {
                    _menuBtns[i].spriteState = _disableStatesMenu[i];
                    _menuBtns[i].image.sprite = _disableStatesMenu[i].highlightedSprite;
                }

                max = _menuObjects.Length;
                for (int i = 0; i < max; i++)
                {
                    if (i == 0)
                    {
                        // Hiding panel 0 resets the sort, so reopening panel 0 starts again from
                        // sort 0.
                        ResetSort();
                    }
                    _menuPanels[i].SetDefaultPos();
                    _menuObjects[i].transform.localPosition = _menuHidePos;
                }

                return;
            }

            max = _menuObjects.Length;
            for (int i = 0; i < max; i++)
            {
                if (i == index)
                {
                    _menuPanels[i].SetDefaultPos();
                    _menuObjects[i].transform.localPosition = _menuDefaultPos;
                    _texts[i].localPosition = _textDefaultPos;
                    // Both the sprite state and the current image are set, because a Button
                    // applies spriteState only on its transitions and would otherwise keep the old
                    // image.
                    _menuBtns[i].spriteState = _enableStatesMenu[i];
                    _menuBtns[i].image.sprite = _enableStatesMenu[i].highlightedSprite;
                }
                else
                {
                    _menuObjects[i].transform.localPosition = _menuHidePos;
                    _texts[i].localPosition = _textHidePos;
                    _menuBtns[i].spriteState = _disableStatesMenu[i];
                    _menuBtns[i].image.sprite = _disableStatesMenu[i].highlightedSprite;

                    if (i == 0)
                    {
                        ResetSort();
                    }
                }
            }

            // For index 0 the loop has already placed label 0. For negatives other than -1, such
            // as -2, this brings label 0 back after the loop hid every label.
            if (index < 1)
            {
                _texts[0].localPosition = _textDefaultPos;
            }
            _sortBtn.SetActive(index < 1);
            // The event button appears only with the shop panel.
            _eventBtn.SetActive(index == (int)MenuType.Shop);
            // After each change of panel a None-kind storage update is posted; MenuWindowItem rows
            // that have run EndSetting refresh their button state when they receive it.
            Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.None, 0, 0L, T.Storage.StoreItemType.None));
        }

        /// <summary>
        /// Sizes each sprite-state array by the End of its enum's range and passes each
        /// SetStateButton call a slot index and both arrays. It then applies the closed-menu look
        /// and the first sort.
        /// </summary>
        void SetButtonImage()
        {
            int max = Utl.Common.EnumRange<MenuType>().End;
            int sortMax = Utl.Common.EnumRange<T.Guardian.GuardianSortType>().End;

            _enableStatesMenu = new SpriteState[max];
            _disableStatesMenu = new SpriteState[max];
            _enableStatesSort = new SpriteState[sortMax];
            _disableStatesSort = new SpriteState[sortMax];

            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__BottomGuardian, (int)MenuType.Guardian, _disableStatesMenu, _enableStatesMenu);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__BottomSkill, (int)MenuType.Skill, _disableStatesMenu, _enableStatesMenu);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__BottomRelic, (int)MenuType.Relic, _disableStatesMenu, _enableStatesMenu);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__BottomShop, (int)MenuType.Shop, _disableStatesMenu, _enableStatesMenu);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__BottomPost, (int)MenuType.Post, _disableStatesMenu, _enableStatesMenu);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortStandard, (int)T.Guardian.GuardianSortType.Standard, _disableStatesSort, _enableStatesSort);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortGuardian, (int)T.Guardian.GuardianSortType.Level, _disableStatesSort, _enableStatesSort);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortItem, (int)T.Guardian.GuardianSortType.Name, _disableStatesSort, _enableStatesSort);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortGuardianDPS, (int)T.Guardian.GuardianSortType.Attack, _disableStatesSort, _enableStatesSort);

            // This must follow the array fills because MenuSelect reads _disableStatesMenu. Its
            // ResetSort leaves sort 0 true, so the SortButtonClick(0) after it flips sort 0 back
            // to false.
            MenuSelect(-1);
            SortButtonClick(0);
        }

        /// <summary>
        /// Clears every flag and then selects sort 0, which flips that flag to true, so a reset
        /// always leaves sort 0 true.
        /// </summary>
        void ResetSort()
        {
            for (int i = 0, max = _sortASC.Length; i < max; i++)
            {
                _sortASC[i] = false;
            }

            SortButtonClick(0);
        }

        public void MenuButtonClick(int index)
        {
            // Clicking the button of the open menu becomes a close request (-1) with popup false;
            // any other index is an open request with popup true.
            if (index == _selectMenu)
            {
                index = -1;
            }

            Api.Events.AddEvent(E.MenuWindow.GetFromPool(index, index == -1 ? false : true));
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }

        /// <summary>
        /// Clicking the same sort button again toggles its flag, while choosing another one starts
        /// that one at true, since the loop clears every other flag. For example,
        /// {true,false,false,false} and a click on 2 gives {false,false,true,false}, and a second
        /// click on 2 makes all four false.
        /// </summary>
        public void SortButtonClick(int index)
        {
            for (int i = 0, max = _sortBtns.Length; i < max; i++)
            {
                if (i == index)
                {
                    _sortBtns[i].spriteState = _enableStatesSort[i];
                    _sortBtns[i].image.sprite = _enableStatesSort[i].highlightedSprite;
                    _sortASC[i] = !_sortASC[i];
                }
                else
                {
                    _sortBtns[i].spriteState = _disableStatesSort[i];
                    _sortBtns[i].image.sprite = _disableStatesSort[i].highlightedSprite;
                    _sortASC[i] = false;
                }
            }

            // The button index is cast straight to GuardianSortType, so button order must match
            // the enum slots loaded in SetButtonImage.
            Api.Events.AddEvent(E.SortGuardiansRequest.GetFromPool((T.Guardian.GuardianSortType)index, _sortASC[index]));
        }

        /// <summary>
        /// Both popup openers post an enabled-button click event before their own request.
        /// </summary>
        public void ShowEventPopup()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.ShowEventPopup.GetFromPool());
        }

        public void Week_GoodsPopup()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.WeekGoodsWindow, E.PopupUIRequest.OpenType.StandAlone));
        }
    }
}
