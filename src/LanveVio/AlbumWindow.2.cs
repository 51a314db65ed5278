/*
 * Shows a grid of collection slots for either guardians or servants, split into tabbed menus.
 * OpenWinodw reads the focused album type from UI.G, labels and flags the matching tab buttons,
 * opens the first tab of that group and shows the matching button panel. SetMenu can be reached
 * from OpenWinodw or from the public ViewMenu. It clears the tab's new-icon flag, highlights its
 * button, then fills each slot's frame and sprite from database and user data, hiding slots it has
 * nothing for. _menuIndex remembers the open tab so IconClick can map a clicked slot back to a
 * unit and costume before requesting the detail window.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    using Telranor;
    public class AlbumWindow : PopupWindow
    {
        /// <summary>
        /// _frames and _images are indexed by slot number, in step with _trans. SetMenu writes them
        /// from slot 1 upward, so they need an entry for every slot of _trans that it fills.
        /// </summary>
        public Image[] _frames;
        public Image[] _images;
        public Image[] _bgs;
        public GameObject[] _trans;
        /// <summary>
        /// Holds one panel per album type. SetButtonPanel shows only the panel whose position
        /// equals the cast value of the focused album type.
        /// </summary>
        public GameObject[] _btnPanels;

        public RectTransform _content;

        /// <summary>
        /// _newIcons, _btns and _btnTexts share the tab index: 0 to 3 are guardian tabs and 4 and 5
        /// are servant tabs. SetButtonState indexes _btnTexts with every _btns index, so _btnTexts
        /// must be no shorter than _btns.
        /// </summary>
        public Image[] _newIcons;
        public Button[] _btns;
        public Text[] _btnTexts;

        /// <summary>
        /// Holds the tab opened last by SetMenu. IconClick switches on it to decide how a clicked
        /// slot index is read.
        /// </summary>
        private int _menuIndex = 0;

        /// <summary>
        /// Filled by SetButtonImage. SetButtonState only copies these, so the buttons get the
        /// loaded album sprites only after SetButtonImage has run.
        /// </summary>
        SpriteState _enableState, _disableState;

        private void Awake()
        {

        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            // Guardian albums use tabs 0 to 3, and their new icons read disk keys 6 to 9. Servant
            // albums use tabs 4 and 5 with keys 10 and 11. SetMenu is called directly rather than
            // through ViewMenu, so opening plays no click sound. An album type that matches
            // neither branch leaves the slots and buttons as the last tab left them.
            if (UI.G.FocusAlbumType == UI.AlbumType.Guardian)
            {
                _btnTexts[0].text = R.Lang.Text(T.Lang.UI.GuideExplain.가디언);
                _btnTexts[1].text = string.Format("{0} {1}", R.Lang.Text(T.Lang.UI.Common.각성), R.Lang.Text(T.Lang.UI.Common.코스튬));
                _btnTexts[2].text = string.Format("{0} {1}", R.Lang.Text(T.Lang.UI.Common.한정), R.Lang.Text(T.Lang.UI.Common.코스튬));
                _btnTexts[3].text = R.Lang.Text(T.Lang.UI.Common.메인스토리);
                _newIcons[0].enabled = Api.Disk.GetBool(C.Ui.NewIconDiskKey[6]);
                _newIcons[1].enabled = Api.Disk.GetBool(C.Ui.NewIconDiskKey[7]);
                _newIcons[2].enabled = Api.Disk.GetBool(C.Ui.NewIconDiskKey[8]);
                _newIcons[3].enabled = Api.Disk.GetBool(C.Ui.NewIconDiskKey[9]);
                SetMenu(0);
            }
            else if (UI.G.FocusAlbumType == UI.AlbumType.Servant)
            {
                _btnTexts[4].text = R.Lang.Text(T.Lang.UI.Common.서번트);
                _btnTexts[5].text = string.Format("{0} {1}", R.Lang.Text(T.Lang.UI.Common.각성), R.Lang.Text(T.Lang.UI.Common.서번트));
                _newIcons[4].enabled = Api.Disk.GetBool(C.Ui.NewIconDiskKey[10]);
                _newIcons[5].enabled = Api.Disk.GetBool(C.Ui.NewIconDiskKey[11]);
                SetMenu(4);
            }

            // Shows the panel that holds the focused group's buttons. For example, a cast value of
            // 1 shows _btnPanels[1] and hides every other panel.
            SetButtonPanel((int)UI.G.FocusAlbumType);
        }

        public void SetButtonPanel(int index)
        {
            for (int i = 0; i < _btnPanels.Length; i++)
            {
                _btnPanels[i].SetActive(index == i);
            }
        }

        /// <summary>
        /// Entry point for the tab buttons. It emits the click-sound event before switching, unlike
        /// the SetMenu call made while opening.
        /// </summary>
        public void ViewMenu(int index)
        {
            // 선택음.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            SetMenu(index);
        }

        private void SetMenu(int index)
        {
            // Resets the scrolling content to its anchor so each tab starts from the same
            // position.
            _content.anchoredPosition = Vector2.zero;
            SetButtonState(index);

            // 뉴아이콘 데이터 갱신.
            {
                // Achievement serves only as a marker for an index with no new-icon entry. Tabs 0
                // to 5 map to their album target, hide their own icon and send a SetNewIcon event
                // with false. Any other index skips both steps.
                E.SetNewIcon.TargetType iconType = E.SetNewIcon.TargetType.Achievement; // enable false 역할 - default.
                switch (index)
                {
                    case 0: iconType = E.SetNewIcon.TargetType.AlbumGuardian; ; break;
                    case 1: iconType = E.SetNewIcon.TargetType.AlbumAwaken; ; break;
                    case 2: iconType = E.SetNewIcon.TargetType.AlbumLimit; ; break;
                    case 3: iconType = E.SetNewIcon.TargetType.AlbumStory; ; break;
                    case 4: iconType = E.SetNewIcon.TargetType.AlbumPet; ; break;
                    case 5: iconType = E.SetNewIcon.TargetType.AlbumAwakenPet; ; break;
                }
                if (iconType != E.SetNewIcon.TargetType.Achievement)
                {
                    _newIcons[index].enabled = false;
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(iconType, false));
                }
            }

            _menuIndex = index;

            // Slots are filled from 1, so slot 0 keeps whatever the scene gave it. Each case hides
            // the slots past its content so that entries from a previous tab do not stay visible.
            int i = 1;
            int slotMax = _trans.Length;
            switch (index)
            {
                case 2:
                    // Slot j shows SpecialCostume entry j, so entry 0 is never shown. Slots from
                    // the entry count up to _trans.Length are hidden. IconClick reads arr[index]
                    // with the same numbering.
                    T.Db.Guardian.SpecialCostume[] arr = DataBase.Instance.GuardiansValue.SpecialCostume;
                    int specialCount = arr.Length;
                    Telranor.Master.Master masterGameData = Api.Query.Master.GetGameData;
                    for (int j = i; j < slotMax; j++)
                    {
                        if (j < specialCount)
                        {
                            SetSlotActive(j, true);
                            if (arr[j].UnitType == T.Unit.Type.마스터)
                            {
                                // The sprite id is built with the missing flag set when the master
                                // does not have that costume.
                                _images[j].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconMaster, (T.Master.Type)arr[j].UnitIndex, arr[j].CostumeIndex, !masterGameData.HasCostume(arr[j].CostumeIndex)));
                                int rebirth = UserData.Instance.ServerValue.RebirthCount;
                                T.Guardian.Grade grade;
                                // The frame grade follows the rebirth count in steps of 100. For
                                // example, 150 rebirths gives Silver, 299 gives Gold, and 300 or
                                // more gives Platinum.
                                if (rebirth < 100)
                                {
                                    grade = T.Guardian.Grade.Normal;
                                }
                                else if (rebirth < 200)
                                {
                                    grade = T.Guardian.Grade.Silver;
                                }
                                else if (rebirth < 300)
                                {
                                    grade = T.Guardian.Grade.Gold;
                                }
                                else
                                {
                                    grade = T.Guardian.Grade.Platinum;
                                }
                                AlbumFrame(j, grade);
                            }
                            else if (arr[j].UnitType == T.Unit.Type.가디언)
                            {
                                T.Guardian.GuardianType gdType = (T.Guardian.GuardianType)arr[j].UnitIndex;
                                Telranor.Guardian.Guardian gdGameData = Api.Query.Guardian.GetGuardianGameData(gdType);
                                // A guardian entry uses that guardian's own rank for the frame,
                                // and its sprite is flagged missing when the costume is not owned.
                                bool isNone = !gdGameData.HasCostume(arr[j].CostumeIndex);
                                AlbumFrame(j, gdGameData.Rank);
                                _images[j].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconGuardian, gdType, arr[j].CostumeIndex, isNone));
                            }
                        }
                        else
                        {
                            SetSlotActive(j, false);
                        }
                    }
                    break;
                case 3:
                    // Slot 1 always shows master type 루티에 with costume 0. Its frame uses the grade
                    // that Melvania.Game.F.GetMasterGrade returns for the rebirth count.
                    SetSlotActive(i, true);
                    _images[i].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconMaster, T.Master.Type.루티에, 0, false));
                    int reb = UserData.Instance.ServerValue.RebirthCount;
                    T.Guardian.Grade myGrade = Melvania.Game.F.GetMasterGrade(reb);
                    AlbumFrame(i, myGrade);
                    i++;

                    T.Ud.Master mUnit = UserData.Instance.MasterValue;
                    T.Db.Story.StoryUnitInfo[] storyUnitInfos = DataBase.Instance.StoryValue.StoryUnitInfo;
                    // Story entries start at 1 and fill slots 2 onward, so slot s shows entry s −
                    // 1. With 4 entries, slots 2 to 4 show entries 1 to 3 and slots 5 upward are
                    // hidden. i is not compared with slotMax in this loop, so _trans must hold at
                    // least one more slot than there are story entries.
                    for (int j = 1; j < storyUnitInfos.Length; ++j)
                    {
                        SetSlotActive(i, true);
                        // The unit's sprite is flagged missing until
                        // Melvania.Ask.Master.IsRewardStory reports that its reward has been
                        // received.
                        bool isNone = !Melvania.Ask.Master.IsRewardStory(mUnit, storyUnitInfos[j].RewardIndex);
                        _images[i].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconStoryUnit, (T.Story.UnitType)storyUnitInfos[j].UnitIndex(), 0, isNone));
                        AlbumFrame(i, T.Guardian.Grade.Normal);
                        i++;
                    }

                    // Picks up at the first slot after the last story entry and hides the rest.
                    for (; i < slotMax; i++)
                    {
                        SetSlotActive(i, false);
                    }
                    break;
                // 서번트 통상.
                case 4:
                // 서번트 각성.
                case 5:
                    
                    // Tab 5 asks for boss icon variant 1 and tab 4 for variant 0. Slot j stands
                    // for guardian type j, and slots 31 and above are hidden. Every visible slot
                    // here is built with isOpen false and a Normal frame, whatever the user data
                    // holds.
                    int costumeType = index == 5 ? 1 : 0;
                    int max = 31;
                    for (int j = i; j < slotMax; j++)
                    {
                        if (j < max)
                        {
                            SetSlotActive(j, true);
                            T.Guardian.GuardianType gdType = (T.Guardian.GuardianType)j;
                            bool isOpen = false;
                            AlbumFrame(j, T.Guardian.Grade.Normal);
                            Sprite spr = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBoss, gdType, costumeType, isOpen));
                            _images[j].sprite = spr;
                        }
                        else
                        {
                            SetSlotActive(j, false);
                        }
                    }
                    break;
                default:    // Guardian, Costume
                    // Tabs 0 and 1 land here. Slot j is guardian type j, up to 30. On tab 0 a slot
                    // is flagged missing when the guardian is not open. On any other tab, the tab
                    // index itself is passed as the costume to HasCostume and to the sprite id, so
                    // tab 1 checks and shows costume 1.
                    int guardianMax = 31;
                    for (int j = i; j < slotMax; j++)
                    {
                        if (j < guardianMax)
                        {
                            SetSlotActive(j, true);
                            T.Guardian.GuardianType gdType = (T.Guardian.GuardianType)j;
                            Telranor.Guardian.Guardian gdGameData = Api.Query.Guardian.GetGuardianGameData(gdType);
                            bool isNone = index == 0 ? !gdGameData.IsOpen : !gdGameData.HasCostume(index);
                            AlbumFrame(j, gdGameData.Rank);
                            _images[j].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconGuardian, gdType, (int)index, isNone));
                        }
                        else
                        {
                            SetSlotActive(j, false);
                        }
                    }
                    break;


            }
        }

        protected override void SetButtonImage()
        {
            // Loads the album button sprites into the two state fields and gives every button the
            // enabled look. SetButtonState later chooses between the two states per tab.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonAlbum, ref _disableState, ref _enableState);

            int btnMax = _btns.Length;
            for (int i = 0; i < btnMax; ++i)
            {
                _btns[i].spriteState = _enableState;
                _btns[i].image.sprite = _enableState.highlightedSprite;
            }
        }

        private void SetButtonState(int index)
        {
            int buttonMax = _btns.Length;
            for (int i = 0; i < buttonMax; ++i)
            {
                // Only the button whose index equals the tab gets the enabled state and brown
                // text. Every other button gets the disabled state and gray text. Each button's
                // image is set to the highlighted sprite of its chosen state.
                _btns[i].spriteState = (i == index) ? _enableState : _disableState;
                _btns[i].image.sprite = (i == index) ? _enableState.highlightedSprite : _disableState.highlightedSprite;
                _btnTexts[i].color = (i == index) ? C.Ui.Brown : C.Ui.Gray;
            }
        }

        private void SetSlotActive(int index, bool enable)
        {
            _trans[index].SetActive(enable);
        }

        private void AlbumFrame(int index, T.Guardian.Grade grade)
        {
            // The frame sprite id is derived from the grade cast to int, so each grade has its own
            // frame.
            _frames[index].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__AlbumFrame, (int)grade));
        }

        public void IconClick(int index)
        {
            // index is the clicked slot number, read with the same numbering SetMenu used for the
            // current tab. Each branch sets UI.G.FocusUnitId and UI.G.FocusCostume before the
            // detail window is requested.
            switch (_menuIndex)
            {
                // 특별 코스튬.
                case 2:
                    T.Db.Guardian.SpecialCostume[] arr = DataBase.Instance.GuardiansValue.SpecialCostume;
                    if (arr[index].UnitType == T.Unit.Type.마스터)
                    {
                        Telranor.Master.Master gd = Api.Query.Master.GetGameData;
                        UI.G.FocusUnitId = gd.UnitId();
                        UI.G.FocusCostume = arr[index].CostumeIndex;
                    }
                    else if (arr[index].UnitType == T.Unit.Type.가디언)
                    {
                        T.Guardian.GuardianType gdType = (T.Guardian.GuardianType)arr[index].UnitIndex;
                        Telranor.Guardian.Guardian gd = Api.Query.Guardian.GetGuardianGameData(gdType);
                        UI.G.FocusUnitId = gd.UnitId();
                        UI.G.FocusCostume = arr[index].CostumeIndex;
                    }
                    break;
                // 스토리.
                case 3:
                    // Slot 1 is the master with costume 0. A slot s above 1 is story entry s − 1,
                    // so slot 3 reads entry 2. A locked story entry plays the disabled click and
                    // returns without opening the detail window. Slot 0 or below sets nothing but
                    // still opens the window.
                    if (index == 1)
                    {
                        Telranor.Master.Master gd = Api.Query.Master.GetGameData;
                        UI.G.FocusUnitId = gd.UnitId();
                        UI.G.FocusCostume = 0;
                    }
                    else if (index > 1)
                    {
                        T.Db.Story.StoryUnitInfo unitInfo = DataBase.Instance.StoryValue.StoryUnitInfo[index - 1];
                        T.Ud.Master mUnit = UserData.Instance.MasterValue;
                        bool isOpen = Melvania.Ask.Master.IsRewardStory(mUnit, unitInfo.RewardIndex);
                        if (isOpen)
                        {
                            UI.G.FocusUnitId = unitInfo.UnitId();
                            UI.G.FocusCostume = 0;
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                            return;
                        }
                    }
                    break;
                case 4: // 서번트 통상.
                case 5: // 서번트 각성.
                    T.Db.Map.Enemies enemyDb = DataBase.Map.Enemies();
                    T.Guardian.GuardianType guardianType = (T.Guardian.GuardianType)index;
                    int listMax = enemyDb.EnemyList.Count;
                    // Tab 4 matches enemy type 3 and tab 5 matches type 2, both cast from those
                    // numbers. The first enemy that carries the slot's guardian type with that
                    // enemy type is used. If none matches, the focus stays unchanged and the
                    // detail window still opens.
                    T.Map.Enemy.EnemyType enemyType = (T.Map.Enemy.EnemyType)(_menuIndex == 4 ? 3 : 2);
                    for (int i = 0; i < listMax; ++i)
                    {
                        T.Db.Map.Enemy enemy = enemyDb.EnemyList[i];
                        if (enemy.IsExistAttachGuardian(guardianType) && enemy.eType == enemyType)
                        {
                            UI.G.FocusUnitId = enemy.GetId();
                            UI.G.FocusCostume = 0;
                            break;
                        }
                    }
                    break;
                default:
                    T.Guardian.GuardianType gtype = (T.Guardian.GuardianType)index;
                    Telranor.Guardian.Guardian gdGameData = Api.Query.Guardian.GetGuardianGameData(gtype);
                    UI.G.FocusUnitId = gdGameData.UnitId();
                    // On tabs 0 and 1 the tab index also serves as the costume, so tab 0 focuses
                    // costume 0 and tab 1 focuses costume 1.
                    UI.G.FocusCostume = _menuIndex;
                    break;
            }

            // 선택음.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // The detail window is requested as an added popup through an event, after the focus
            // fields have been set for it to read.
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlbumDetailWindow, E.PopupUIRequest.OpenType.AddPopup));
        }
    }
}
