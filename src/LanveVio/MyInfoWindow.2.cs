/*
 * Shows the player's profile popup: a large unit portrait that can be browsed across masters and
 * opened guardians, with name and costume labels. It also holds a comment that can be saved to the
 * server, and a toggled detail view with bonus stats, skill durations, cool-downs and raid
 * ranking. OpenWinodw resets everything to the stored main unit and the first panel. Left and
 * right browsing change _mainUnitId and reload through the SetSpriteAndName coroutine. The browsed
 * unit becomes the main unit through CheckBtn or, if UI.G.IsChangeMainUnit is set, on close. Raid
 * ranking is fetched once, cached in _rData, and a named signal joins the server callback to the
 * coroutine that fills the ranking panel.
 */
using System.Collections;
using N;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class MyInfoWindow : PopupWindow
    {
        public Image _mainUnit;
        public Image _hitImage;
        public Image _shadowImage;
        public Image _country;
        public Text _unitName;
        public Text _nickName;
        public Text _costumeType;
        public Text _rankText;
        public Text _bonusStat;
        public Text _skillName;
        public Text _skillDuration;
        public Text _skillCoolTime;
        public InputField _comment;
        public Button _changeBtn;
        public Button _costumeBtn;
        public Button _checkBtn;
        public Button _leftBtn;
        public Button _rightBtn;
        public GameObject _sortBtn;
        public GameObject _mainBtns;
        public GameObject _setBtns;
        public GameObject _myInfoPanel;
        /// <summary>
        /// Static, so the value set through SetCrewIndex is shared by every instance and outlives
        /// the window.
        /// </summary>
        public static int CrewIndex;

        /// <summary>
        /// Unit currently displayed. It starts as the stored main unit on open, changes while
        /// browsing, and becomes the stored main unit only through the ChangeMainUnit event.
        /// </summary>
        private int _mainUnitId;
        /// <summary>
        /// Seconds the hit image replaces the portrait after a tap; _time accumulates toward it.
        /// </summary>
        private float _hitViewTime = 0.3f;
        private float _time;
        private int _menuIndex;
        private bool _myInfoView;
        /// <summary>
        /// False while SetSpriteAndName is loading, and LeftBtn and RightBtn ignore clicks until it
        /// turns true.
        /// </summary>
        private bool _loadComplete;
        /// <summary>
        /// True while a raid-ranking request is pending, so ViewMyInfo does not start a second one.
        /// </summary>
        private bool _isConnecting;
        /// <summary>
        /// True while a comment request is pending; WriteBtnClick returns early until the response
        /// clears it.
        /// </summary>
        private bool _isSetComment;
        /// <summary>
        /// Cached raid ranking; once set, GetRaidRecord reuses it without a new request.
        /// </summary>
        private T.Ranking.Raids _rData;
        private T.GameObjectEvents _events;

        private void Awake()
        {
            _menuIndex = 0;
        }

        protected override void Start()
        {
            base.Start();
            _setBtns.SetActive(false);

            // MyInfoMenu events switch panels. Costume-change cash updates for a guardian or a
            // master reload the portrait and labels, but only while this object is active.
            _events = new T.GameObjectEvents(this)
            .Registe<E.MyInfoMenu>
                (e =>
                {
                    _menuIndex = e.Index;
                    OpenMenu(_menuIndex);
                })
            .Registe<E.UpdateCash>
                (e =>
                {
                    if (gameObject.activeSelf == false) { return; }
                    if (e.Category == T.Cash.Category.Guardian)
                    {
                        if (e.Type == T.Cash.Type.Guardian_ChangeEquipCostume)
                        {
                            StartCoroutine(SetSpriteAndName());
                        }
                    }
                    else if (e.Category == T.Cash.Category.Master)
                    {
                        if (e.Type == T.Cash.Type.Master_ChangeEquipCostume)
                        {
                            StartCoroutine(SetSpriteAndName());
                        }
                    }
                });
            _events.EndRegiste();
        }

        protected override void Update()
        {
            base.Update();
            HitImage();
        }

        /// <summary>
        /// Runs each frame. Time counts only while the hit image is shown; once 0.3 s of
        /// Melvania.Timer.DeltaTime has built up, the portrait returns and the timer resets.
        /// </summary>
        private void HitImage()
        {
            if (_hitImage.enabled)
            {
                if (_time < _hitViewTime)
                {
                    _time += Melvania.Timer.DeltaTime();
                }
                else
                {
                    _mainUnit.enabled = true;
                    _hitImage.enabled = false;
                    _time = 0.0f;
                }
            }
        }

        /// <summary>
        /// A second tap while the hit image shows does not reset _time, so the swap still ends 0.3
        /// s after the first tap.
        /// </summary>
        public void ImageClick()
        {
            _mainUnit.enabled = false;
            _hitImage.enabled = true;
        }

        /// <summary>
        /// Index 2 hides the sort button. Otherwise each pass with i other than 2 sets it to (index
        /// == 1 &amp;&amp; i == index), so only the pass for panel 1 with tab 1 open can switch it
        /// on.
        /// </summary>
        private void OpenMenu(int index)
        {
            var panelCount = _panels.Length;
            for (int i = 0; i < panelCount; i++)
            {
                if (index == 2)
                {
                    _sortBtn.SetActive(false);
                }
                else
                {
                    if (i != 2)
                        _sortBtn.SetActive(((index == 1) && (index == i)));
                }
                // The selected panel moves to x = 0 and the others to x = 600. Non-selected panels
                // re-run Init except panel 2, the ranking panel, which GetRaidRecord fills
                // instead.
                _panels[i].transform.localPosition =
                    index == i ? new Vector3(0.0f, _panels[i].transform.localPosition.y) : new Vector3(600, _panels[i].transform.localPosition.y);
                if (index != i && i != 2)
                {
                    StartCoroutine(_panels[i].Init());
                }
            }
        }

        public void MyInfoClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            _myInfoView = !_myInfoView;
            ViewMyInfo(_myInfoView);
        }

        /// <summary>
        /// Detail texts are rebuilt on every show from current master, skill and relic data, so
        /// they reflect any change made since the last view.
        /// </summary>
        private void ViewMyInfo(bool view)
        {
            _myInfoView = view;

            if (_myInfoView)
            {
                var maxCash = Api.Cash.Master;

                // Format arguments are four values from Api.Cash, two with offsets: 100 is added
                // to the second and 1.0 to the third.
                _bonusStat.text = string.Format(R.Lang.Text(T.Lang.UI.Common.보너스_스탯),
                    maxCash.크리티컬_발생_확률, 100 + maxCash.크리티컬_퍼뎀, 1.0f + Api.Cash.Guardians.전투로_얻는_무기_등급_증가, maxCash.미믹_아이템_최소_레벨);

                var masterData = UserData.Instance.MasterValue;
                var skillsDb = DataBase.Instance.MasterValue.Skills;
                var relicsData = UserData.Instance.RelicsValue;
                var relicsDb = DataBase.Instance.RelicsValue;

                // Five colored skill-name lines; their order must match the duration and cool-time
                // texts below, line for line.
                _skillName.text =  "<color=#FFC200FF>" + R.Lang.Text(T.SubId.LangMaster.SkillName, 1) + "</color>" + "\n" +
                    "<color=#FFC200FF>" + R.Lang.Text(T.SubId.LangMaster.SkillName, 2) + "</color>" + "\n" +
                    "<color=#FFC200FF>" + R.Lang.Text(T.SubId.LangMaster.SkillName, 3) + "</color>" + "\n" +
                    "<color=#FFC200FF>" + R.Lang.Text(T.SubId.LangMaster.SkillName, 4) + "</color>" + "\n" +
                    "<color=#FFC200FF>" + R.Lang.Text(T.SubId.LangMaster.SkillName, 5) + "</color>";
                
                _skillDuration.text = "-" + "\n" +
                    Melvania.Ask.Master.GetSkillDuration(T.Master.SkillKind.CountinuousAttack, masterData, skillsDb, relicsData, relicsDb) + " <color=#FFB3BDFF>Sec</color>" + "\n" +
                    Melvania.Ask.Master.GetSkillDuration(T.Master.SkillKind.CriticalBuff, masterData, skillsDb, relicsData, relicsDb) + " <color=#FFB3BDFF>Sec</color>" + "\n" +
                    Melvania.Ask.Master.GetSkillDuration(T.Master.SkillKind.GuardanPowerUpBuff, masterData, skillsDb, relicsData, relicsDb) + " <color=#FFB3BDFF>Sec</color>" + "\n" +
                    Melvania.Ask.Master.GetSkillDuration(T.Master.SkillKind.TapDamageUp, masterData, skillsDb, relicsData, relicsDb) + " <color=#FFB3BDFF>Sec</color>";

                // Each cool-time is the skill's base CoolTime minus the matching relic reduction
                // (Skill1 to Skill5), truncated to whole seconds.
                var coolTimeStrike = (int)(DataBase.Master.Skill.Get(T.Master.SkillKind.StrikeAttack).CoolTime -
                                    Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill1CoolTimeDown, relicsDb, relicsData));
                var coolTimeCountinuous = (int)(DataBase.Master.Skill.Get(T.Master.SkillKind.CountinuousAttack).CoolTime -
                                    Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill2CoolTimeDown, relicsDb, relicsData));
                var coolTimeDouble = (int)(DataBase.Master.Skill.Get(T.Master.SkillKind.CriticalBuff).CoolTime -
                                    Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill3CoolTimeDown, relicsDb, relicsData));
                var coolTimeGianPow = (int)(DataBase.Master.Skill.Get(T.Master.SkillKind.GuardanPowerUpBuff).CoolTime -
                                    Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill4CoolTimeDown, relicsDb, relicsData));
                var coolTimeTabDmg = (int)(DataBase.Master.Skill.Get(T.Master.SkillKind.TapDamageUp).CoolTime -
                                    Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill5CoolTimeDown, relicsDb, relicsData));

                // Seconds split into two-digit minutes and seconds, e.g. 125 gives "02 Min 05 Sec"
                // and 600 gives "10 Min 00 Sec".
                _skillCoolTime.text = (coolTimeStrike / 60).ToString("D2") + " <color=#E0DD00FF>Min</color> " + (coolTimeStrike % 60).ToString("D2") + " <color=#FFB3BDFF>Sec</color>" + "\n" +
                    (coolTimeCountinuous / 60).ToString("D2") + " <color=#E0DD00FF>Min</color> " + (coolTimeCountinuous % 60).ToString("D2") + " <color=#FFB3BDFF>Sec</color>" + "\n" +
                    (coolTimeDouble / 60).ToString("D2") + " <color=#E0DD00FF>Min</color> " + (coolTimeDouble % 60).ToString("D2") + " <color=#FFB3BDFF>Sec</color>" + "\n" +
                    (coolTimeGianPow / 60).ToString("D2") + " <color=#E0DD00FF>Min</color> " + (coolTimeGianPow % 60).ToString("D2") + " <color=#FFB3BDFF>Sec</color>" + "\n" +
                    (coolTimeTabDmg / 60).ToString("D2") + " <color=#E0DD00FF>Min</color> " + (coolTimeTabDmg % 60).ToString("D2") + " <color=#FFB3BDFF>Sec</color>";

                // The detail view shows the ranking panel, and the raid record is requested unless
                // a request is already in flight.
                OpenMenu(2);

                if (!_isConnecting)
                {
                    StartCoroutine(GetRaidRecord());
                }
            }
            else
            {
                // Hiding the detail view returns to panel 0.
                OpenMenu(0);
            }

            _myInfoPanel.SetActive(_myInfoView);
        }

        /// <summary>
        /// The main and set button groups are always shown opposite to each other.
        /// </summary>
        private void MainBtnsActive(bool b)
        {
            _mainBtns.SetActive(b);
            _setBtns.SetActive(!b);
        }

        private void SetComment()
        {
            // A null or empty server comment is replaced by the localized T.Lang.UI.Common.안녕하세요
            // text.
            var comment = UserData.Instance.ServerValue.Comment;
            if (string.IsNullOrEmpty(comment))
            {
                comment = R.Lang.Text(T.Lang.UI.Common.안녕하세요);
            }
            _comment.text = comment;
        }

        public void WriteBtnClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            if (_isSetComment)
            {
                return;
            }
            // Text longer than 40 characters is cut before sending, e.g. a 55-character comment
            // sends only its first 40.
            var check = CheckComment(_comment.text);
            SendComment(check);
        }

        private string CheckComment(string comment)
        {
            const int maxComment = 40;
            // Length counts UTF-16 code units, so the 40 limit applies to those units.
            var length = comment.Length;
            if (maxComment < length)
            {
                return comment.Substring(0, maxComment);
            }
            return comment;
        }

        private void SendComment(string s)
        {
            // AddPacket's result becomes the pending flag, and the callback clears it after either
            // outcome. A null response is treated as an Unknown error and gets the failure popup.
            // Cs.Server.Retry.Simple and 4000 are passed through to AddPacket.
            _isSetComment = Server.Instance.AddPacket(P.SetComment.Req.GetFromPool(s),
                resRaw =>
                {
                    var res = (P.SetComment.Res)resRaw;

                    if (res == null)
                    {
                        res = new P.SetComment.Res();
                        res.Result = T.Server.Err.Unknown;
                    }

                    switch (res.Result)
                    {
                        case T.Server.Err.Ok:
                            // On success the field is re-read from
                            // UserData.Instance.ServerValue.Comment rather than from the sent
                            // string.
                            SetComment();
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SetCommentSuccessFully));
                            break;
                        default:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                            break;
                    }
                    _isSetComment = false;
                },
                (int)Cs.Server.Retry.Simple, 4000);
        }

        public void OpenCommentWindow()
        {
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.CommentWindow, E.PopupUIRequest.OpenType.AddPopup));
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }

        /// <summary>
        /// Labels are set before the yield and the image after it. _loadComplete is cleared first,
        /// so browsing stays blocked until the load returns. Master costumes map Common to 일반 and
        /// any other to 한정; guardians add Awake as 각성. Other unit types keep their old labels but
        /// still load.
        /// </summary>
        private IEnumerator SetSpriteAndName()
        {
            _loadComplete = false;
            var unit = Api.Unit.GetById(_mainUnitId);

            if (unit.UnitType() == T.Unit.Type.마스터)
            {
                _unitName.text = R.Lang.Text(T.SubId.LangMaster.Name, unit.UnitIndex());
                var type = unit.EquipCostume();
                switch (type)
                {
                    case (int)Cs.MasterCostumeType.Common:
                        _costumeType.text = R.Lang.Text(T.Lang.UI.Common.일반);
                        break;
                    default:
                        _costumeType.text = R.Lang.Text(T.Lang.UI.Common.한정);
                        break;
                }
            }
            else if (unit.UnitType() == T.Unit.Type.가디언)
            {
                _unitName.text = R.Lang.Text(T.SubId.LangGuardian.Name, unit.UnitIndex());
                switch (unit.EquipCostume())
                {
                    case (int)Cs.GuardianCostumeType.Common:
                        _costumeType.text = R.Lang.Text(T.Lang.UI.Common.일반);
                        break;
                    case (int)Cs.GuardianCostumeType.Awake:
                        _costumeType.text = R.Lang.Text(T.Lang.UI.Common.각성);
                        break;
                    default:
                        _costumeType.text = R.Lang.Text(T.Lang.UI.Common.한정);
                        break;
                }
            }

            // Loads the large portrait into the unit, hit and shadow images for this unit's type,
            // index and equipped costume.
            yield return Utl.Resource.UnitLoadResource.Load(Utl.Resource.UnitLoadResource.LoadType.UILargeUnit, unit.UnitType(), unit.UnitIndex(), unit.EquipCostume(),
                                                            _mainUnit, _hitImage, _shadowImage, null);

            _loadComplete = true;
        }

        /// <summary>
        /// states starts from the check button's current state. The check button uses
        /// SetStateButton with temp as the unused first ref, and each later button reuses the same
        /// local after its SetButton call. SpriteState is a struct, so each assignment stores a
        /// copy.
        /// </summary>
        protected override void SetButtonImage()
        {
            var states = _checkBtn.spriteState;
            {
                SpriteState temp = new SpriteState();
                Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonCheck, ref temp, ref states);
                _checkBtn.spriteState = states;
                _checkBtn.image.sprite = states.highlightedSprite;
            }
            {
                {
                    Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonBonus, ref states);
                    _costumeBtn.spriteState = states;
                    _costumeBtn.image.sprite = states.highlightedSprite;
                }
            }
            {
                {
                    Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonChange, ref states);
                    _changeBtn.spriteState = states;
                    _changeBtn.image.sprite = states.highlightedSprite;
                }
            }
            {
                Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonLeft, ref states);
                _leftBtn.spriteState = states;
                _leftBtn.image.sprite = states.highlightedSprite;
            }
            {
                Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonRight, ref states);
                _rightBtn.spriteState = states;
                _rightBtn.image.sprite = states.highlightedSprite;
            }
        }

        public void SetCrewIndex(int index)
        {
            CrewIndex = index;
        }

        protected override void OpenWinodw()
        {
            // Reset order: panels active, detail view closed, comment and labels refreshed,
            // portrait reloaded from the stored main unit, then panel 0 and the ranking signal.
            base.OpenWinodw();
            
            if (0 < _panels.Length)
            {
                for (int iCount = _panels.Length, i = 0; i < iCount; i++)
                {
                    _panels[i].gameObject.SetActive(true);
                }
            }
            ViewMyInfo(false);
            SetComment();

            // The rank label is shown only for KR and JP; every other language hides it.
            switch (S.LocalDisk.Instance.OptionValue.SupportLanguge)
            {
                case T.Option.SupportLanguge.KR:
                case T.Option.SupportLanguge.JP:
                    _rankText.enabled = true;
                    _rankText.text = R.Lang.Text(T.Lang.UI.Common.등급);
                    break;
                default:
                    _rankText.enabled = false;
                    break;
            }

            // Browsing restarts from the stored main unit, and UI.G.FocusUnitId is kept in step so
            // CostumeBtn targets the shown unit.
            _mainUnitId = UserData.Instance.MasterValue.MainUnit;
            UI.G.FocusUnitId = _mainUnitId;
            StartCoroutine(SetSpriteAndName());

            _menuIndex = 0;
            OpenMenu(_menuIndex);

            var serverData = UserData.Instance.ServerValue;

            Utl.Resource.Icon.Country.Set(T.SubId.UICountry.IconName, serverData.Country, _country);
            _nickName.text = serverData.NickName;

            Api.Events.AddEvent(E.MenuWindow.GetFromPool(-1, false));

            MainBtnsActive(true);

            // With cached ranking data, the ranking panel's sort resets to ascending with button 0
            // selected.
            if (_rData != null)
            {
                var rankingPanel = _panels[2] as RankingPanel;
                rankingPanel._asc = true;
                rankingPanel.SetButtonEnable(0);
            }

            Api.Process.SendSignal("LoadRankingFromServer");
        }

        public override void CloseThisWindow()
        {
            MainBtnsActive(true);
            _mainUnit.enabled = false;
            // When IsChangeMainUnit is set, the unit being browsed at close is sent as the new
            // main unit.
            if (UI.G.IsChangeMainUnit)
            {
                Api.Events.AddEvent(E.ChangeMainUnit.GetFromPool(_mainUnitId));
            }
            base.CloseThisWindow();
        }

        public void CostumeBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            var unit = Api.Unit.GetById(UI.G.FocusUnitId);
            // The costume window reads the focused unit's equipped costume through
            // UI.G.FocusCostume.
            UI.G.FocusCostume = unit.EquipCostume();

            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.CostumeWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public void CheckBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // If the browsed unit is already the main unit, only the button groups are restored.
            // Otherwise ChangeMainUnit is posted and IsChangeMainUnit is cleared, so closing does
            // not send it again.
            if (_mainUnitId == UserData.Instance.MasterValue.MainUnit)
            {
                MainBtnsActive(true);
                return;
            }
            Api.Events.AddEvent(E.ChangeMainUnit.GetFromPool(_mainUnitId));
            UI.G.IsChangeMainUnit = false;
            MainBtnsActive(true);
        }

        public void ChangeBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            MainBtnsActive(false);
        }

        /// <summary>
        /// Walks backward with wrap-around, e.g. with max 6, index 0 moves to 5. Masters are always
        /// accepted, guardians only when IsOpen is set, and other types are logged and skipped. The
        /// loop repeats until a unit is accepted.
        /// </summary>
        private int GetPrevious()
        {
            var index = Api.Unit.IdToIndex(_mainUnitId, T.Unit.Type.마스터, T.Unit.Type.가디언);
            var max = Api.Unit.End(T.Unit.Type.마스터, T.Unit.Type.가디언);
            var ret = -1;
            do
            {
                index = index <= 0 ? max - 1 : index - 1;
                var unit = Api.Unit.GetByIndex(index, T.Unit.Type.마스터, T.Unit.Type.가디언);
                if (unit.UnitType() == T.Unit.Type.마스터)
                {
                    ret = unit.UnitId();
                }
                else if (unit.UnitType() == T.Unit.Type.가디언)
                {
                    var guardian = Api.Query.Guardian.GetGuardianGameData((T.Guardian.GuardianType)unit.UnitIndex());
                    if (guardian.IsOpen)
                    {
                        ret = unit.UnitId();
                    }
                }
                else
                {
                    Debug.LogError("정의 되지 않는 타입");
                }
            } while (ret == -1);
            return ret;
        }

        private int GetNext()
        {
            var index = Api.Unit.IdToIndex(_mainUnitId, T.Unit.Type.마스터, T.Unit.Type.가디언);
            var max = Api.Unit.End(T.Unit.Type.마스터, T.Unit.Type.가디언);
            var ret = -1;
            do
            {
                // Forward step with wrap-around, e.g. with max 6, index 5 moves to 0.
                index = index >= max - 1 ? 0 : index + 1;
                var unit = Api.Unit.GetByIndex(index, T.Unit.Type.마스터, T.Unit.Type.가디언);
                if (unit.UnitType() == T.Unit.Type.마스터)
                {
                    ret = unit.UnitId();
                }
                else if (unit.UnitType() == T.Unit.Type.가디언)
                {
                    var guardian = Api.Query.Guardian.GetGuardianGameData((T.Guardian.GuardianType)unit.UnitIndex());
                    if (guardian.IsOpen)
                    {
                        ret = unit.UnitId();
                    }
                }
                else
                {
                    Debug.LogError("정의 되지 않는 타입");
                }
            } while (ret == -1);
            return ret;
        }

        public void LeftBtn()
        {
            // Clicks during a portrait load are ignored, so two loads never overlap from browsing.
            if (!_loadComplete)
            { return; }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            _mainUnitId = GetPrevious();
            UI.G.FocusUnitId = _mainUnitId;
            StartCoroutine(SetSpriteAndName());
        }

        public void RightBtn()
        {
            if (!_loadComplete)
            { return; }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            _mainUnitId = GetNext();
            UI.G.FocusUnitId = _mainUnitId;
            StartCoroutine(SetSpriteAndName());
        }

        /// <summary>
        /// Marks the ranking panel uninitialized, then requests data only when nothing is cached.
        /// The callback stores RData on Ok, shows a popup on any other result, clears _isConnecting
        /// and raises tempWaitString. After that signal the coroutine sets the panel to raid
        /// record, ascending, button 0, hands it _rData, and raises LoadRankingFromServer.
        /// </summary>
        private IEnumerator GetRaidRecord()
        {
            var rPanel = _panels[2] as RankingPanel;
            rPanel.IsInit = false;
            var needData = false;
            if (_rData == null)
            {
                needData = true;
            }
            const string tempWaitString = "wait GetRanking";
            if (needData)
            {
                _isConnecting = Server.Instance.AddPacket(P.GetRanking.Req.GetFromPool(T.Bs.RankingType.Raid, T.Bs.RankingViewType.Record),
                resRaw =>
                {
                    var res = resRaw as P.GetRanking.Res;

                    if (res == null)
                    {
                        res = new P.GetRanking.Res();
                        res.Result = T.Server.Err.Unknown;
                    }

                    switch (res.Result)
                    {
                        case T.Server.Err.Ok:
                            
                            _rData = res.RData;
                            
                            // _isConnecting is cleared after both success and failure, so later
                            // views can fetch again when no data was received.
                            break;
                        default:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantGetRankingInfo));
                            break;
                    }
                    _isConnecting = false;
                    Api.Process.SendSignal(tempWaitString);
                },
                (int)Cs.Server.Retry.LowPriority, 6000);
            }
            else
            {
                // No request is needed, so the signal is raised directly and the same wait path
                // continues.
                Api.Process.SendSignal(tempWaitString);
            }
            yield return Wait.Signal(tempWaitString);
            rPanel._rType = T.Bs.RankingType.Raid;
            rPanel._vType = T.Bs.RankingViewType.Record;
            rPanel._asc = true;
            rPanel.SetButtonEnable(0);
            rPanel.SetData(_rData);

            Api.Process.SendSignal("LoadRankingFromServer");
        }
    }
}
