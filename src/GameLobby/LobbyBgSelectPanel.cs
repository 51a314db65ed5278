/*
 * Builds and shows a grid of lobby backgrounds. In Lobby mode the grid holds the default
 * background plus one base background per guardian; in shop mode it holds a selected set of
 * special-costume backgrounds. SetDataList collects ids into _bgIds, counts how many the user owns
 * and sorts them with SortBgIds so owned ones come first. It rebuilds the grid only when that
 * owned count changes: SetBgListUI fills the parallel _toggles and _icons slots, SetListActive
 * shows enough rows of three, and SetToggle turns on the current background's slot. Game events
 * registered in Start drive every rebuild, and LogOut resets the state so the next build starts
 * over.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using T;
namespace GameLobby
{
    public class LobbyBgSelectPanel : MonoBehaviour
    {
        #region Variables

        // #0. For. Inspector
        public BgSelectType _selectType;
        /// <summary>
        /// SetListActive treats each _bgLists entry as a row of three slots, while _toggles and
        /// _icons are parallel arrays where slot i shows _bgIds[i].
        /// </summary>
        public GameObject[] _bgLists;
        public Toggle[] _toggles;
        public Image[] _icons;
        // Only SelectType.Lobby -> Max is 41
        public RectTransform _content;

        // #1. Of. Instances
        private List<int> _bgIds;
        private T.GameObjectEvents _gameObjectEvents;

        // #2. Of. Values +> vars, enum, lists.
        private int _count = -1;
        /// <summary>
        /// _count is the owned total from the last rebuild and -1 before any build; because owned
        /// ids sort first, SetToggle searches only the first _count ids and so matches owned
        /// backgrounds only. _max is the number of slots shown, and in shop mode it equals the id
        /// list length.
        /// </summary>
        private int _max = -1;
        /// <summary>
        /// Scratch fields overwritten by SortBgIds on every comparison; they hold nothing
        /// meaningful between calls.
        /// </summary>
        private T.SubId.BgLoadResource bg;
        private bool haveX = false, haveY = false;
        private T.Guardian.GuardianType xType;
        private T.Guardian.GuardianType yType;
        private int xIndex = 0, yIndex = 0;
        private T.Db.Guardian.SpecialCostume xsc;
        private T.Db.Guardian.SpecialCostume ysc;
        /// <summary>
        /// Costume ids of three event backgrounds, looked up lazily on the first comparison for one
        /// publisher and then cached; -1 means not looked up yet.
        /// </summary>
        private int _elaimEventBgId = -1;
        private int _shylpidEventBgId = -1;
        private int _nazarEventBgId = -1;


        #endregion Variables End

        #region Unity Functions in order of execution

        private void Start()
        {
            // _bgIds holds ids in display order; seeding id 0 keeps the default background in
            // Lobby mode, SortBgIds keeps it first, and LogOut reseeds it the same way.
            _bgIds = new List<int>();

            if (_selectType == BgSelectType.Lobby)
                _bgIds.Add(0);

            // RemoveAllListeners clears only listeners added from script; persistent listeners set
            // in the Inspector are kept.
            for (int i = 0; i < _toggles.Length; i++)
                _toggles[i].onValueChanged.RemoveAllListeners();

            SetEventHandler();
        }

        #endregion Unity Functions End

        #region Set & Update UI Core Function

        /// <summary>
        /// Refills _bgIds and recounts owned backgrounds; an id already in the list is never added
        /// twice, so repeated calls only append new ids before the whole list is re-sorted.
        /// </summary>
        private void SetDataList()
        {
            T.Guardian.GuardianType guardianType = T.Guardian.GuardianType.선택안함;
            int bgId = -1;     
            T.Ud.CostumeState costumeState = UserData.Instance.CostumeStateValue;
            int count = 0;
            bool haveValue = false;

            if (_selectType == BgSelectType.Lobby)
            {
                // count starts at 1 here because the default background is counted as owned
                // unconditionally; each guardian type from 1 to 40 then adds its costume-0
                // background if one exists.
                _max = 41;
                count++;

                for (int i = 1; i <= 40; i++)
                {
                    guardianType = (T.Guardian.GuardianType)i;
                    // An id of -1 means the type has no background, so nothing is added or
                    // counted.
                    bgId = Api.Id.AlbumGuardianBgResourceId(guardianType, 0);

                    if (bgId != -1)
                    {
                        if (!_bgIds.Exists(x => x == bgId))
                            _bgIds.Add(bgId);

                        haveValue = Melvania.Game.F.GetHaveCostumeBg(costumeState, bgId);

                        if (haveValue)
                            count++;
                    }
                }
            }
            else // shop
            {
                T.Db.Guardian.SpecialCostume[] scArray = DataBase.Instance.GuardiansValue.SpecialCostume;
                int scArrayLength = scArray.Length;
                // Entry 0 of the special-costume table is skipped, master entries are ignored, and
                // only guardian entries can add a background.
                for (int i = 1; i < scArrayLength; i++)
                {
                    if (scArray[i].UnitType == T.Unit.Type.마스터)
                        continue;

                    if (scArray[i].UnitType == T.Unit.Type.가디언)
                    {
                        bool isAddBg = false;

                        // Limit and special-guardian costumes qualify only when MatchedSeason is
                        // -1, that is, not tied to a season.
                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
                            isAddBg = scArray[i].MatchedSeason == -1 && (scArray[i].SpecialCostumeType == T.Guardian.SpecialCostumeType.Limit || scArray[i].SpecialCostumeType == T.Guardian.SpecialCostumeType.SpecialGuardianCostume);
                        else
                            isAddBg = scArray[i].MatchedSeason == -1 && (scArray[i].SpecialCostumeType == T.Guardian.SpecialCostumeType.Limit || scArray[i].SpecialCostumeType == T.Guardian.SpecialCostumeType.SpecialGuardianCostume);

                        if (isAddBg)
                        {
                            guardianType = (T.Guardian.GuardianType)scArray[i].UnitIndex;
                            bgId = Api.Id.AlbumGuardianBgResourceId(guardianType, scArray[i].CostumeIndex);
                            if (bgId != -1)
                            {
                                if (!_bgIds.Exists(x => x == bgId))
                                    _bgIds.Add(bgId);

                                haveValue = Melvania.Game.F.GetHaveCostumeBg(costumeState, bgId);

                                if (haveValue)
                                    count++;
                            }
                        }
                        else if (scArray[i].SpecialCostumeType == T.Guardian.SpecialCostumeType.GameCoin)
                        {
                            // Game-coin costumes qualify only for the guardians and exact costume
                            // indexes listed per publisher; for example, a listed guardian whose
                            // case checks index 4 is added for costume 4 and for no other index.
                            bool isAddBg2 = false;

                            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
                            {
                                guardianType = (T.Guardian.GuardianType)scArray[i].UnitIndex;
                                switch (guardianType)
                                {
                                    case T.Guardian.GuardianType.엘라임:
                                        if (scArray[i].CostumeIndex == 4)
                                            isAddBg2 = true;
                                        break;
                                    case T.Guardian.GuardianType.파라켈:
                                        if (scArray[i].CostumeIndex == 2)
                                            isAddBg2 = true;
                                        break;
                                    case T.Guardian.GuardianType.실피드:
                                        if (scArray[i].CostumeIndex == 4)
                                            isAddBg2 = true;
                                        break;
                                    case T.Guardian.GuardianType.루시퍼:
                                        if (scArray[i].CostumeIndex == 2)
                                            isAddBg2 = true;
                                        break;
                                }
                            }
                            else if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                            {
                                guardianType = (T.Guardian.GuardianType)scArray[i].UnitIndex;
                                switch (guardianType)
                                {
                                    case T.Guardian.GuardianType.브린힐트:
                                        if (scArray[i].CostumeIndex == 3)
                                            isAddBg2 = true;
                                        break;
                                }
                            }

                            if (isAddBg2)
                            {
                                bgId = Api.Id.AlbumGuardianBgResourceId(guardianType,
                                    scArray[i].CostumeIndex);
                                if (bgId != -1)
                                {
                                    if (!_bgIds.Exists(x => x == bgId))
                                        _bgIds.Add(bgId);

                                    haveValue = Melvania.Game.F.GetHaveCostumeBg(costumeState, bgId);

                                    if (haveValue)
                                        count++;
                                }
                            }
                        }
                        else if (scArray[i].SpecialCostumeType == T.Guardian.SpecialCostumeType.Event)
                        {
                            // Event costumes qualify only for the two listed guardians at costume
                            // index 6, and only for one publisher.
                            bool isAddBg2 = false;

                            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
                            {
                                guardianType = (T.Guardian.GuardianType)scArray[i].UnitIndex;
                                switch (guardianType)
                                {
                                    case T.Guardian.GuardianType.올리비에:
                                        if (scArray[i].CostumeIndex == 6)
                                            isAddBg2 = true;
                                        break;
                                    case T.Guardian.GuardianType.일레노아:
                                        if (scArray[i].CostumeIndex == 6)
                                            isAddBg2 = true;
                                        break;
                                }
                            }

                            if (isAddBg2)
                            {
                                bgId = Api.Id.AlbumGuardianBgResourceId(guardianType,
                                    scArray[i].CostumeIndex);
                                if (bgId != -1)
                                {
                                    if (!_bgIds.Exists(x => x == bgId))
                                        _bgIds.Add(bgId);

                                    haveValue = Melvania.Game.F.GetHaveCostumeBg(costumeState, bgId);

                                    if (haveValue)
                                        count++;
                                }
                            }
                        }
                    }
                }
                // Shop mode shows exactly the collected ids, so the slot count follows the list
                // length.
                _max = _bgIds.Count;
            }

            // The sort runs on every call even when no rebuild follows, so SelectLobbyBg always
            // indexes the current order.
            _bgIds.Sort(SortBgIds);

            bool isDifferent = false;
            // Slots are rebuilt only when IsDifference reports that the owned count changed;
            // otherwise the existing slots and toggle stay as they are.
            Utl.Common.IsDifference(this._count, count, ref isDifferent);

            if (isDifferent)
            {
                this._count = count;
                SetBgListUI();
                SetListActive();

                // A cached id of -1 means nothing is cached yet, so the saved lobby background
                // from user data is used.
                if (UI.G.LobbyBgId == -1)
                    UI.G.LobbyBgId = UserData.Instance.MasterValue.LobbyBg;

                int cacehdLobbyBg = UI.G.LobbyBgId;

                SetToggle(cacehdLobbyBg);
            }

        }

        /// <summary>
        /// Comparison for List.Sort, where a negative result puts x first. Id 0 always comes first,
        /// then owned before unowned. Basic backgrounds (costume index below 2) come next, ordered
        /// by guardian type, and the rest follow by season and then guardian type; ids with no
        /// table entry go last. Example: x owned and y not returns -1; both basic with x type 3 and
        /// y type 5 also returns -1, so x is shown first.
        /// </summary>
        private int SortBgIds(int x, int y)
        {
            if (x == 0) return -1;
            if (y == 0) return 1;

            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
            {
                if (this._elaimEventBgId == -1)
                    this._elaimEventBgId = DataBase.Instance.GuardiansValue.GetSpecialCostume(T.Unit.Type.가디언, 17, 4).GetCostumeID();
                if (this._shylpidEventBgId == -1)
                    this._shylpidEventBgId = DataBase.Instance.GuardiansValue.GetSpecialCostume(T.Unit.Type.가디언, 20, 4).GetCostumeID();
                if (this._nazarEventBgId == -1)
                    this._nazarEventBgId = DataBase.Instance.GuardiansValue.GetSpecialCostume(T.Unit.Type.가디언, 39, 2).GetCostumeID();
            }
            
            T.Ud.CostumeState costumeState = UserData.Instance.CostumeStateValue;

            haveX = Melvania.Game.F.GetHaveCostumeBg(costumeState, x);
            haveY = Melvania.Game.F.GetHaveCostumeBg(costumeState, y);

            if (haveX == haveY)
            {
                // FromId splits an id into resource kind, guardian type and costume index; the
                // resource kind lands in bg and is not used.
                Api.Id.FromId(x, out this.bg, out this.xType, out this.xIndex);
                Api.Id.FromId(y, out this.bg, out this.yType, out this.yIndex);

                if (xIndex < 2 && yIndex < 2)
                {
                    if (xType > yType)
                        return 1;
                    if (yType > xType)
                        return -1;
                }
                else
                {
                    // When only one of the pair is basic, that one goes first whatever its type.
                    if (xIndex < 2)
                        return -1;
                    if (yIndex < 2)
                        return 1;
                }

                T.Db.Guardian.SpecialCostume[] sca = DataBase.Instance.GuardiansValue.SpecialCostume;

                xsc = DataBase.Instance.GuardiansValue.GetSpecialCostume(T.Unit.Type.가디언, (int)xType, xIndex);
                ysc = DataBase.Instance.GuardiansValue.GetSpecialCostume(T.Unit.Type.가디언, (int)yType, yIndex);

                // Costumes missing from the table sort after those that exist.
                if (xsc == null) return 1;
                if (ysc == null) return -1;

                // For this publisher each event background sorts after any costume whose season is
                // below its threshold and before any at or above it: 35 for the first two and 43
                // for the third. Example: x is the first event background and y has season 30, so
                // 1 is returned and y is shown first.
                if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
                {
                    // x가 엘이면 나머지 있으면 1
                    if (xsc.GetCostumeID() == _elaimEventBgId && ysc.Season < 35) return 1;
                    if (xsc.GetCostumeID() == _elaimEventBgId && ysc.Season >= 35) return -1;

                    // y가 엘이면 나머지 있으면 -1
                    if (ysc.GetCostumeID() == _elaimEventBgId && xsc.Season < 35) return -1;
                    if (ysc.GetCostumeID() == _elaimEventBgId && xsc.Season >= 35) return 1;

                    // x가 실펜이면 나머지 있으면 1
                    if (xsc.GetCostumeID() == _shylpidEventBgId && ysc.Season < 35) return 1;
                    if (xsc.GetCostumeID() == _shylpidEventBgId && ysc.Season >= 35) return -1;

                    // y가 실펜이면 나머지 있으면 -1
                    if (ysc.GetCostumeID() == _shylpidEventBgId && xsc.Season < 35) return -1;
                    if (ysc.GetCostumeID() == _shylpidEventBgId && xsc.Season >= 35) return 1;

                    // x가 나자르면 나머지 있으면 1
                    if (xsc.GetCostumeID() == _nazarEventBgId && ysc.Season < 43) return 1;
                    if (xsc.GetCostumeID() == _nazarEventBgId && ysc.Season >= 43) return -1;

                    // y가 나자르면 나머지 있으면 -1
                    if (ysc.GetCostumeID() == _nazarEventBgId && xsc.Season < 43) return -1;
                    if (ysc.GetCostumeID() == _nazarEventBgId && xsc.Season >= 43) return 1;

                    // x, y 둘 다 이벤트면 시즌이 좀 더 최근인 것이 우선순위
                    if (xsc.GetCostumeID() == _elaimEventBgId && ysc.GetCostumeID() == _shylpidEventBgId) return 1;
                    if (ysc.GetCostumeID() == _elaimEventBgId && xsc.GetCostumeID() == _shylpidEventBgId) return -1;
                    if (xsc.GetCostumeID() == _nazarEventBgId && ysc.GetCostumeID() == _shylpidEventBgId) return 1;
                    if (ysc.GetCostumeID() == _nazarEventBgId && xsc.GetCostumeID() == _shylpidEventBgId) return -1;
                    if (xsc.GetCostumeID() == _nazarEventBgId && ysc.GetCostumeID() == _elaimEventBgId) return 1;
                    if (ysc.GetCostumeID() == _nazarEventBgId && xsc.GetCostumeID() == _elaimEventBgId) return -1;


                    // 이벤트가 아니면 시즌 확인
                    if (xsc.Season > ysc.Season) return 1;
                    if (ysc.Season > xsc.Season) return -1;

                    // 시즌이 같으면 인덱스 확인
                    if (xType > yType) return 1;
                    if (yType > xType) return -1;
                }
                else
                {
                    // Other publishers use plain ordering: lower season first, then lower guardian
                    // type.
                    if (xsc.Season > ysc.Season) return 1;
                    if (ysc.Season > xsc.Season) return -1;

                    // 시즌이 같으면 인덱스 확인
                    if (xType > yType) return 1;
                    if (yType > xType) return -1;
                }
                
            }
            else
            {
                if (haveX) return -1;
                if (haveY) return 1;
            }

            // 0 marks the pair as equal; List.Sort is not stable, so such pairs may swap places
            // between sorts.
            return 0;
        }
        #endregion Set & Update UI Core Function

        #region Controller

        // 슬롯 활성화
        private void SetSlotActive(int index, bool enable) => _toggles[index].gameObject.SetActive(enable);

        // 리스트 활성화
        private void SetListActive()
        {
            if (_max > 0)
            {
                // Rows needed = (_max - 1) / 3 + 1, so 41 slots give 14 rows, 3 give 1 and 4 give
                // 2; while _max is still -1 or 0 the rows are left unchanged.
                int max = ((this._max - 1) / 3) + 1;
                

                for (int i = 0; i < _bgLists.Length; i++)
                    _bgLists[i].SetActive(i < max);
            }
        }
        /// <summary>
        /// Fills each slot below _max from _bgIds and hides the rest; it reads _bgIds[i] for every
        /// i below _max, so the list must hold at least _max ids.
        /// </summary>
        private void SetBgListUI()
        {
            T.Ud.CostumeState costumeState = UserData.Instance.CostumeStateValue;
            bool isEnable = false;
            bool isHaveValue = false;
            int index = 0;
            for (int i = 0; i < _toggles.Length; i++)
            {
                isEnable = i < _max;
                if (isEnable)
                {
                    // Id 0 uses sprite 0 of the lobby-background sprite set.
                    if (_bgIds[i] == 0)
                    {
                        _icons[i].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__LobbyBg, 0));
                    }
                    else
                    {
                        // This FromId overload yields the sprite index, and an unowned background
                        // uses the next index, so owned index 7 shows sprite 7 while unowned shows
                        // sprite 8.
                        Api.Id.FromId(_bgIds[i], out this.bg, out index);

                        isHaveValue = Melvania.Game.F.GetHaveCostumeBg(costumeState, _bgIds[i]);
                        if (!isHaveValue)
                            index++;

                        _icons[i].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__LobbyBg, index));
                    }

                }
                SetSlotActive(i, isEnable);
            }
        }


        /// <summary>
        /// Turns on the slot showing bgId; an id that is absent or not among the owned leading
        /// entries leaves every toggle unchanged.
        /// </summary>
        private void SetToggle(int bgId)
        {
            int index = -1;

            for (int i = 0; i < _count; i++)
            {
                if (_bgIds[i] == bgId)
                {
                    index = i;
                    break;
                }
            }

            if (index == -1)
                return;

            // isOn is set only when it is off, so onValueChanged is not raised for a slot that is
            // already selected.
            if (!_toggles[index].isOn)
                _toggles[index].isOn = true;
        }

        #endregion Controller End

        #region External
        #region RefreshButton
        /// <summary>
        /// Moves the scroll content back to its start; with resetToggle it reselects the saved
        /// lobby background from user data rather than the cached UI.G.LobbyBgId.
        /// </summary>
        public void InitUI(bool resetToggle)
        {
            _content.anchoredPosition = Vector2.zero;

            if (resetToggle)
            {
                int lobbyBg = UserData.Instance.MasterValue.LobbyBg;

                SetToggle(lobbyBg);
            }
        }
        #endregion RefreshButton End

        #region SelectButton
        /// <summary>
        /// Records the chosen id and requests the UnEquipWindow popup; index is a slot number and
        /// must be below _bgIds.Count.
        /// </summary>
        public void SelectLobbyBg(int index)
        {
            UI.G.SelectedLobbyBgId = _bgIds[index];

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.UnEquipWindow, E.PopupUIRequest.OpenType.AddPopup));
        }
        #endregion SelectButton End
        #endregion External End

        #region GameObjectEvents
        private void SetEventHandler()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
            .Registe<E.UpdateSceneStart>(e =>
            {
                // The first build waits until startup reaches the step that waits for the in-game
                // loading panel.
                if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                {
                    SetDataList();
                }
            })
            .Registe<E.ChangeLobbyBg>(e =>
            {
                // When the event's Send flag is false, the toggle is resynced to the cached lobby
                // background.
                if (!e.Send) SetToggle(UI.G.LobbyBgId);

            })
            .Registe<E.ChangedHaveBg>(e =>
            {
                // Every panel receives ChangedHaveBg, but only the one whose select type matches
                // rebuilds.
                if (_selectType == e.SType)
                    SetDataList();
            })
            .Registe<E.LogOut>(e =>
            {
                // Setting _count back to -1 forces the next SetDataList to rebuild, and clearing
                // _bgIds drops the previous user's ids.
                _count = -1;

                if (_bgIds.Count > 0)
                {
                    _bgIds.Clear();
                    if (_selectType == BgSelectType.Lobby)
                        _bgIds.Add(0); 
                }
            });
            _gameObjectEvents.EndRegiste();
        }

        #endregion GameObjectEvents End
    }
}
