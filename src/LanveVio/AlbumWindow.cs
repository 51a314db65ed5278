/*
 * Builds the album popup, which shows unit portraits in a scrolling grid of slots under six tabs.
 * OpenWinodw labels the tabs for the focused album type and opens the first tab. SetMenu fills
 * slots from game data, frames each slot by grade and scale, and shows only as many five-slot rows
 * as it used. Slot 0 is always left empty, so each tab maps slot numbers to data entries with its
 * own offset, and IconClick must use the same mapping. IconClick writes the focused unit and
 * costume into Global and then asks for the detail popup. The _iconClick flag blocks more taps
 * until that popup reports that it has closed.
 */
using T.Unit;
using T.Server;
using Guardian = T.Guardian;
using UnityEngine;
using UnityEngine.UI;
using AlbumType = UI.AlbumType;
using Common = Utl.Common;
using Lang = T.Lang;
using Map = T.Map;
using Master = T.Master;
using Story = T.Story;
using SubId = T.SubId;

namespace LanveVio
{
    public class AlbumWindow : PopupWindow
    {
        /// <summary>
        /// Per-slot frame images, indexed like _trans and set by AlbumFrame from grade.
        /// </summary>
        public Image[] _frames;
        /// <summary>
        /// Per-slot portrait images; the sprite id carries a closed flag, so locked units get a
        /// locked sprite.
        /// </summary>
        public Image[] _images;
        public Image[] _bgs;
        /// <summary>
        /// Per-slot grade badge images; their sprite is always set in AlbumFrame, but each tab
        /// decides whether they are visible.
        /// </summary>
        public Image[] _scales;
        /// <summary>
        /// Slot root objects shown or hidden by SetSlotActive; their length bounds every slot loop
        /// in SetMenu.
        /// </summary>
        public GameObject[] _trans;
        /// <summary>
        /// One button panel per album type, chosen by the integer value of Global.FocusAlbumType.
        /// </summary>
        public GameObject[] _btnPanels;
        /// <summary>
        /// Scroll content, each of whose children is one row of five slots.
        /// </summary>
        public RectTransform _content;
        /// <summary>
        /// New-marker icons indexed by tab: 0 to 3 for guardian tabs, 4 and 5 for servant tabs.
        /// </summary>
        public Image[] _newIcons;
        /// <summary>
        /// Tab buttons and their labels share tab indices, so _btnTexts must be at least as long as
        /// _btns.
        /// </summary>
        public Button[] _btns;
        public Text[] _btnTexts;

        private bool _iconClick = false; // 아이콘 클릭으로 화면이 전환될 때 중복 클릭을 막기 위해 쓰인다.
        /// <summary>
        /// Tab last filled by SetMenu; IconClick reads it to decide how a slot number maps to data.
        /// </summary>
        private int _menuIndex;
        /// <summary>
        /// Cached children of _content; SetListActive hides the trailing rows.
        /// </summary>
        private GameObject[] _list;
        private SpriteState _enableState, _disableState; // 토글 버튼의 스프라이트 상태를 갖는다.

        protected override void Start()
        {
            // Rows are cached here, before base.Start, so that SetListActive has _list to work
            // with.
            int count = _content.childCount;
            _list = new GameObject[count];
            for (int i = 0; i < count; i++)
            {
                _list[i] = _content.GetChild(i).gameObject;
            }
            base.Start();
        }

        protected override void SetEventRegiste()
        {
            // Clears the tap lock only when the album detail popup closes, so a second icon can be
            // tapped after the first popup is dismissed.
            _gameObjectEvents.Registe<E.PopupWindowResponse>(e =>
                {
                    if (e.PopupWindowType != E.WindowType.AlbumDetailWindow) return;

                    if (e.IsOpen == false)
                    {
                        _iconClick = false;
                    }
                });

            base.SetEventRegiste();
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            // The guardian album uses tabs 0 to 3 and new-icon disk keys 6 to 9; the servant album
            // uses tabs 4 and 5 and keys 10 and 11. Each tab's marker is read from its stored flag
            // with a default of false.
            if (G.FocusAlbumType == AlbumType.Guardian)
            {
                _btnTexts[0].text = R.Lang.Text(Lang.UI.GuideExplain.가디언);
                _btnTexts[1].text = Common.StringFormat("{0} {1}", R.Lang.Text(Lang.UI.Common.각성), R.Lang.Text(Lang.UI.Common.코스튬));
                _btnTexts[2].text = Common.StringFormat("{0} {1}", R.Lang.Text(Lang.UI.Common.시즌), R.Lang.Text(Lang.UI.Common.코스튬));
                _btnTexts[3].text = R.Lang.Text(Lang.UI.Common.메인스토리);

                _newIcons[0].enabled = Api.Disk.GetBool(C.Ui.NewIconDiskKey[6], false);
                _newIcons[1].enabled = Api.Disk.GetBool(C.Ui.NewIconDiskKey[7], false);
                _newIcons[2].enabled = Api.Disk.GetBool(C.Ui.NewIconDiskKey[8], false);
                _newIcons[3].enabled = Api.Disk.GetBool(C.Ui.NewIconDiskKey[9], false);
                SetMenu(0);
            }
            else if (G.FocusAlbumType == AlbumType.Servant)
            {
                _btnTexts[4].text = R.Lang.Text(Lang.UI.Common.서번트);
                _btnTexts[5].text = Common.StringFormat("{0} {1}", R.Lang.Text(Lang.UI.Common.각성), R.Lang.Text(Lang.UI.Common.서번트));

                _newIcons[4].enabled = Api.Disk.GetBool(C.Ui.NewIconDiskKey[10], false);
                _newIcons[5].enabled = Api.Disk.GetBool(C.Ui.NewIconDiskKey[11], false);
                SetMenu(4);
            }

            // Runs for any album type, even one that matched neither branch, in which case no tab
            // is filled.
            SetButtonPanel((int)G.FocusAlbumType);
            // Clears the tap lock each time the window opens, so a lock left from earlier can't
            // block taps.
            _iconClick = false;
        }

        public void SetButtonPanel(int index)
        {
            for (var i = 0; i < _btnPanels.Length; i++)
            {
                _btnPanels[i].SetActive(index == i);
            }
        }

        public void ViewMenu(int index)
        {
            // Tab handler: posts the click event and then rebuilds the grid for the chosen tab.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            SetMenu(index);
        }

        // 콘텐츠를 설정하는 메서드.
        private void SetMenu(int index)
        {
            // Scrolls back to the top so a new tab never opens part way down.
            _content.anchoredPosition = Vector2.zero;
            SetButtonState(index);
            var type = E.SetNewIcon.TargetType.Achievement;
            switch (index)
            {
                case 0: type = E.SetNewIcon.TargetType.AlbumGuardian; break;
                case 1: type = E.SetNewIcon.TargetType.AlbumAwaken; break;
                case 2: type = E.SetNewIcon.TargetType.AlbumLimit; break;
                case 3: type = E.SetNewIcon.TargetType.AlbumStory; break;
                case 4: type = E.SetNewIcon.TargetType.AlbumServant; break;
                case 5: type = E.SetNewIcon.TargetType.AlbumAwakenServant; break;
            }
            // Opening a tab hides its new marker and posts a SetNewIcon event with false for that
            // tab's target.
            if (type != 0)
            {
                _newIcons[index].enabled = false;
                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(type, false));
            }
            _menuIndex = index;
            // Slot 0 is never filled, so content starts at slot 1. count tracks how many slots
            // this tab fills and later sets the number of visible rows.
            var start = 1; // 컨텐츠 보상만큼 슬롯 수를 비워둔다.
            int length = _trans.Length;
            var count = 0;
            switch (index)
            {
                case 2: // 잔향의 가디언
                    var specialCostumeInfo = DataBase.Instance.GuardiansValue.SpecialCostume;
                    int costumeLength = specialCostumeInfo.Length;
                    var getMaster = Api.Query.Master.GetGameData;
                    // Special-costume entry i goes into slot i, so entry 0 is never shown;
                    // IconClick indexes SpecialCostume with the raw slot number to match.
                    for (int i = start; i < length; i++)
                    {
                        if (i < costumeLength)
                        {
                            SetSlotActive(i, true);
                            if (specialCostumeInfo[i].UnitType == T.Unit.Type.마스터)
                            {
                                _images[i].sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__IconMaster,
                                                                            (Master.Type)specialCostumeInfo[i].UnitIndex,
                                                                            specialCostumeInfo[i].CostumeIndex,
                                                                            !getMaster.HasCostume(specialCostumeInfo[i].CostumeIndex)));
                                _scales[i].enabled = false;
                                // A master's frame comes from the rebirth count in steps of 100.
                                // For example, 150 gives Silver and 300 or more gives Platinum.
                                // The badge stays hidden.
                                var rebirth = UserData.Instance.ServerValue.RebirthCount;
                                Guardian.Grade grade;
                                if      (rebirth < 100) grade = Guardian.Grade.Normal;
                                else if (rebirth < 200) grade = Guardian.Grade.Silver;
                                else if (rebirth < 300) grade = Guardian.Grade.Gold;
                                else                    grade = Guardian.Grade.Platinum;
                                AlbumFrame(i, grade);
                            }
                            else if (specialCostumeInfo[i].UnitType == T.Unit.Type.가디언)
                            {
                                var guardianType = (Guardian.GuardianType)specialCostumeInfo[i].UnitIndex;
                                var get = Api.Query.Guardian.GetGameData(guardianType);
                                // Guardian entries are framed by rank and scale. The badge shows
                                // only when Scale is above zero, and the portrait is locked unless
                                // that costume is owned.
                                bool isClosed = !get.HasCostume(specialCostumeInfo[i].CostumeIndex);
                                AlbumFrame(i, get.Rank, get.Scale);
                                _scales[i].enabled = get.Scale > 0;
                                _images[i].sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__IconGuardian, guardianType, specialCostumeInfo[i].CostumeIndex, isClosed));
                            }
                            ++count;
                        }
                        else
                        {
                            SetSlotActive(i, false);
                        }
                    }
                    break;
                case 3: // 메인스토리
                    // 나
                    SetSlotActive(start, true);
                    _images[start].sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__IconMaster, Master.Type.루티에, 0, false));
                    _scales[start].enabled = false;
                    var rebirth2 = UserData.Instance.ServerValue.RebirthCount;
                    var grade2 = Melvania.Game.F.GetMasterGrade(rebirth2);
                    AlbumFrame(start, grade2);
                    start++;
                    ++count;
                    // 스토리
                    var masterValue = UserData.Instance.MasterValue;
                    var storyInfo = DataBase.Instance.StoryValue.StoryUnitInfo;
                    // Story entries start at index 1 and go into slots 2 and up, so entry i sits
                    // in slot i + 1, the offset IconClick undoes with index - 1.
                    for (var i = 1; i < storyInfo.Length; i++)
                    {
                        // Entries of this unit type hide their slot but still advance start and
                        // count, so the mapping of later entries does not shift.
                        if (storyInfo[i].Type == Story.UnitType.나자르)
                        {
                            SetSlotActive(start, false);
                        }
                        else
                        {
                            SetSlotActive(start, true);
                            // A story portrait is locked until IsRewardStory reports its reward
                            // index as earned.
                            bool isClosed = !Melvania.Ask.Master.IsRewardStory(masterValue, storyInfo[i].RewardIndex);
                            _images[start].sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconStoryUnit, (Story.UnitType)storyInfo[i].UnitIndex(), 0, isClosed));
                            AlbumFrame(start, Guardian.Grade.Normal);
                            _scales[start].enabled = false;
                        }
                        ++start;
                        ++count;
                    }
                    // Hides every slot after the last story entry.
                    for (int i = start; i < length; i++)
                    {
                        SetSlotActive(i, false);
                    }
                    break;
                case 4:
                case 5: // 보스 가디언
                    int costumeIndex = index == 5 ? 1 : 0; // 각성 서번트
                    int maxSlot = 30; // 서번트 최대 30개
                    var userGuardians = UserData.Instance.GuardiansValue;
                    // Slot numbers 1 to 30 inclusive are cast directly to GuardianType, so slot i
                    // shows the servant whose type value is i.
                    for (int i = start; i < length; i++)
                    {
                        if (i <= maxSlot)
                        {
                            SetSlotActive(i, true);
                            int index2 = i;
                            var guardian = (Guardian.GuardianType)index2;
                            var grade = userGuardians.GetServantGrade(index2);
                            // On the servant tab a slot is locked until the servant is open. On
                            // the awakened tab it is locked while the grade is below Silver.
                            bool isClosed = index == 4 ? !userGuardians.GetServantOpen(index2) : grade < Guardian.Grade.Silver;
                            // A grade below Normal is raised to Normal for the frame only; the
                            // lock above was already decided from the raw grade.
                            if (grade < Guardian.Grade.Normal) grade = Guardian.Grade.Normal;
                            AlbumFrame(i, grade);
                            _images[i].sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__IconBoss, guardian, costumeIndex, isClosed));
                            _scales[i].enabled = false;
                            ++count;
                        }
                        else
                        {
                            SetSlotActive(i, false);
                        }
                    }
                    break;
                default: // 가디언 앨범(기본, 잔향, 시즌, 코스튬)
                    int menuCount = 0;
                    if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
                    {
                        menuCount = 41;
                    }
                    else
                    {
                        menuCount = 41;
                    }
                    // Tabs 0 and 1, plus any unmatched index, use slots 1 to 40 as guardian types.
                    // The tab index also serves as the costume index for the lock check and the
                    // sprite.
                    for (int i = start; i < length; i++)
                    {
                        if (i < menuCount)
                        {
                            SetSlotActive(i, true);
                            var guardianType = (Guardian.GuardianType)i;
                            var get = Api.Query.Guardian.GetGameData(guardianType);
                            // Tab 0 locks guardians that are not open; tab 1 locks guardians that
                            // don't own costume 1.
                            bool isClosed = index == 0 ? !get.IsOpen : !get.HasCostume(index);
                            AlbumFrame(i, get.Rank, get.Scale);
                            _scales[i].enabled = get.Scale > 0;
                            _images[i].sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__IconGuardian, guardianType, index, isClosed));
                            ++count;
                        }
                        else
                        {
                            SetSlotActive(i, false);
                        }
                    }
                    break;
            }
            SetListActive(count);
        }

        private void SetListActive(int count)
        {
            // Rounds up to whole rows of five. For example, 12 slots give 11 / 5 + 1 = 3 rows.
            // Because C# integer division truncates toward zero, a count of 0 still gives one row.
            var num = (count - 1) / 5 + 1;
            for (var i = 0; i < _list.Length; i++)
            {
                _list[i].SetActive(i < num);
            }
        }

        protected override void SetButtonImage()
        {
            // Loads the album toggle sprite pair; SetButtonState later swaps between them for each
            // tab.
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonAlbum, ref _disableState, ref _enableState);
            int length = _btns.Length;
            for (var i = 0; i < length; i++)
            {
                _btns[i].spriteState = _enableState;
                _btns[i].image.sprite = _enableState.highlightedSprite;
            }
        }

        private void SetButtonState(int index)
        {
            int length = _btns.Length;
            for (var i = 0; i < length; i++)
            {
                // The selected tab gets the enabled sprites and brown text; every other tab gets
                // the disabled sprites and gray text.
                _btns[i].spriteState = i != index ? _disableState : _enableState;
                _btns[i].image.sprite = i != index ? _disableState.highlightedSprite : _enableState.highlightedSprite;
                _btnTexts[i].color = i != index ? C.Ui.Gray : C.Ui.Brown;
            }
        }

        private void SetSlotActive(int index, bool enable)
        {
            _trans[index].SetActive(enable);
        }

        /// <summary>
        /// Scale defaults to Hero, so only the guardian callers that pass a real scale can get the
        /// Myth badge.
        /// </summary>
        private void AlbumFrame(int index, Guardian.Grade grade, Guardian.Scale scale = Guardian.Scale.Hero)
        {
            // The enum's underlying value picks the frame sprite.
            _frames[index].sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__AlbumFrame, grade.GetHashCode()));

            int scaleInt = grade.GetHashCode();
            // A Myth badge uses the same grade value plus 10. For example, a grade with value 2
            // gives badge id 12 instead of 2.
            if (scale == Guardian.Scale.Myth) scaleInt += 10;
            _scales[index].sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__GradeHero, scaleInt));
        }

        /// <summary>
        /// 앨범 아이콘을 터치할 때 호출된다. 상세 정보를 팝업한다. 
        /// </summary>
        public void IconClick(int index)
        {
            // Ignores the tap while a detail popup opened from this window is still up.
            if (_iconClick) return;
            _iconClick = true;

            // Each case reverses the slot mapping that SetMenu used for the same tab.
            switch (_menuIndex)
            {
                case 2: // 잔향의 가디언
                    var specialCostumeInfo = DataBase.Instance.GuardiansValue.SpecialCostume;
                    if (specialCostumeInfo[index].UnitType == T.Unit.Type.마스터) // 마스터
                    {
                        var get = Api.Query.Master.GetGameData;
                        G.FocusUnitId = get.UnitId();
                        G.FocusCostume = specialCostumeInfo[index].CostumeIndex;
                    }
                    else if (specialCostumeInfo[index].UnitType == T.Unit.Type.가디언) // 가디언
                    {
                        var type = (Guardian.GuardianType)specialCostumeInfo[index].UnitIndex;
                        var get = Api.Query.Guardian.GetGameData(type);
                        G.FocusUnitId = get.UnitId();
                        G.FocusCostume = specialCostumeInfo[index].CostumeIndex;
                    }
                    break;
                case 3: // 메인스토리
                    // Slot 1 is the player's master, shown with costume 0.
                    if (index == 1) // 나
                    {
                        var get = Api.Query.Master.GetGameData;
                        G.FocusUnitId = get.UnitId();
                        G.FocusCostume = 0;
                    }
                    else if (index > 1) // 스토리
                    {
                        // Slot index - 1 recovers the story entry. For example, slot 2 gives
                        // StoryUnitInfo[1].
                        var storyInfo = DataBase.Instance.StoryValue.StoryUnitInfo[index - 1];
                        var masterValue = UserData.Instance.MasterValue;
                        var isOpenSlot = Melvania.Ask.Master.IsRewardStory(masterValue, storyInfo.RewardIndex);
                        if (isOpenSlot)
                        {
                            G.FocusUnitId = storyInfo.UnitId();
                            G.FocusCostume = 0;
                        }
                        else
                        {
                            // A locked story slot posts a disabled click, releases the tap lock
                            // and returns without opening the popup.
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                            _iconClick = false;
                            return;
                        }
                    }
                    break;
                case 4:
                case 5: // 보스 가디언
                    var mapEnemies = DataBase.Map.Enemies();
                    var guardian = (Guardian.GuardianType)index;
                    var size = mapEnemies.EnemyList.Count;
                    // The servant tab looks for enemy type 3 and the awakened tab for type 2. The
                    // first enemy that carries the slot's guardian becomes the focus. If none
                    // matches, the focus keeps whatever value it held before.
                    var enemyType = (Map.Enemy.EnemyType)(_menuIndex == 4 ? 3 : 2);
                    for (var i = 0; i < size; i++)
                    {
                        var enemy = mapEnemies.EnemyList[i];
                        if (enemy.IsExistAttachGuardian(guardian) && enemy.eType == enemyType)
                        {
                            G.FocusUnitId = enemy.GetId();
                            G.FocusCostume = 0;
                            break;
                        }
                    }
                    break;
                default: // 가디언 앨범 Normal/Season/Awake
                    var type2 = (Guardian.GuardianType)index;
                    var get2 = Api.Query.Guardian.GetGameData(type2);
                    G.FocusUnitId = get2.UnitId();
                    // Tabs 0 and 1 pass the tab index as the costume, matching the costume index
                    // SetMenu used for the sprite.
                    G.FocusCostume = _menuIndex;
                    break;
            }

            // The tap lock stays set after this request until the detail popup reports that it has
            // closed.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlbumDetailWindow, E.PopupUIRequest.OpenType.AddPopup));
        }
    }
}
