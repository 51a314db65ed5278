/*
 * Shows the player's profile popup: the displayed unit's large sprite, name and costume label, the
 * nickname, the country flag and an editable comment, plus a detail view with skill durations,
 * cooldowns, a DPS bonus breakdown and the raid ranking. OpenWinodw resets the window to its main
 * view, loads the stored main unit and selects panel 0. ViewMyInfo(true) builds the detail text,
 * moves to panel 2 and starts GetRaidRecord. The left and right buttons step _mainUnitId through
 * masters and open guardians and reload the sprite, and CheckBtn raises ChangeMainUnit when the
 * shown unit differs from the stored one. _isConnecting holds the type of the server request in
 * flight, or Packet.End when none is pending.
 */
using System.Collections;
using Telranor;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    using LoadType = Utl.Resource.UnitLoadResource.LoadType;

    /// <summary>
    /// Window lifecycle, _panels and the event registry come from PopupWindow; this class treats
    /// _panels[2] as a RankingPanel and moves panels rather than hiding them.
    /// </summary>
    public class MyInfoWindow : PopupWindow
    {
        /// <summary>
        /// Static, so the value written by SetCrewIndex is shared by every instance and stays after
        /// the window closes.
        /// </summary>
        public static int CrewIndex;
        public Image _mainUnit, _hitImage, _shadowImage, _country;

        public Text _unitName, _nickName, _costumeType, _rankText, _bonusStat, _skillName, _skillDuration, _skillCoolTime, _dpsBonus, _totalDpsBonus;
        public InputField _comment;

        public Button _changeBtn, _costumeBtn, _checkBtn, _leftBtn, _rightBtn;
        public GameObject _sortBtn, _mainBtns, _setBtns, _myInfoPanel;
        public GameObject[] _infoPanels;

        /// <summary>
        /// _mainUnitId is the unit currently shown, which only becomes the saved main unit through
        /// CheckBtn or CloseThisWindow; _infoIndex is the one visible entry of _infoPanels.
        /// </summary>
        int _mainUnitId, _menuIndex, _infoIndex;
        /// <summary>
        /// _time counts up while the hit image is visible; the image is hidden once it reaches
        /// _hitViewTime, 0.3 seconds.
        /// </summary>
        float _time, _hitViewTime = 0.3f;
        /// <summary>
        /// _loadComplete is false while SetSpriteAndName is loading, and the left and right buttons
        /// ignore clicks during that time.
        /// </summary>
        bool _myInfoView, _loadComplete;

        /// <summary>
        /// Set from the AddPacket return value when a request is sent and reset to Packet.End in
        /// the response callbacks.
        /// </summary>
        P.Packet _isConnecting = P.Packet.End;
        bool _isSetComment;

        /// <summary>
        /// Cached raid ranking; once it is filled, GetRaidRecord reuses it instead of sending
        /// another request.
        /// </summary>
        T.Ranking.Raids _rData;

        /// <summary>
        /// Five lines, one per skill, so the rows line up with the duration and cooldown columns.
        /// </summary>
        const string SkillNameFormat = "<color=#FFC200FF>{0}</color>\n<color=#FFC200FF>{1}</color>\n<color=#FFC200FF>{2}</color>\n<color=#FFC200FF>{3}</color>" + "\n<color=#FFC200FF>{4}</color>";
        /// <summary>
        /// The first row is a dash because the first skill has no duration here; the four values
        /// fill rows two to five.
        /// </summary>
        const string SkillDurationFormat = "-\n{0} <color=#FFB3BDFF>Sec</color>\n{1} <color=#FFB3BDFF>Sec</color>\n{2} <color=#FFB3BDFF>Sec</color>\n{3} <color=#FFB3BDFF>Sec</color>";
        /// <summary>
        /// Takes five minute and second pairs; D2 pads each part to two digits, so 95 seconds
        /// becomes "01 Min 35 Sec".
        /// </summary>
        const string SkillCoolTimeFormat = "{0:D2} <color=#E0DD00FF>Min</color> {1:D2} <color=#FFB3BDFF>Sec</color>\n{2:D2} <color=#E0DD00FF>Min</color> {3:D2} <color=#FFB3BDFF>Sec</color>\n{4:D2} <color=#E0DD00FF>Min</color> {5:D2} <color=#FFB3BDFF>Sec</color>" +
                                            "\n{6:D2} <color=#E0DD00FF>Min</color> {7:D2} <color=#FFB3BDFF>Sec</color>\n{8:D2} <color=#E0DD00FF>Min</color> {9:D2} <color=#FFB3BDFF>Sec</color>";
        /// <summary>
        /// Only four name and percent rows; ViewMyInfo appends the engrave, blessing, total and
        /// warp rows after it.
        /// </summary>
        const string DpsBonusFormat = "<color=#FFC200FF>{0}</color> : +<color=#E0DD00FF>{1}%</color>\n<color=#FFC200FF>{2}</color> : +<color=#E0DD00FF>{3}%</color>\n<color=#FFC200FF>{4}</color> : +<color=#E0DD00FF>{5}%</color>" +
                                      "\n<color=#FFC200FF>{6}</color> : +<color=#E0DD00FF>{7}%</color>";

        void Awake() => _menuIndex = 0;

        protected override void Start()
        {
            base.Start();
            // The set buttons stay hidden until ChangeBtn swaps them in through
            // MainBtnsActive(false).
            _setBtns.SetActive(false);
        }

        protected override void Update()
        {
            base.Update();
            // Runs every frame so the hit flash started by ImageClick times out.
            HitImage();
        }

        protected override void SetEventRegiste()
        {
            // The index is always stored, but panels only move while the window is active;
            // OpenWinodw later sets it back to 0.
            _gameObjectEvents.Registe<E.SelectMenu>(e =>
                {
                    _menuIndex = e.Index;
                    if (gameObject.activeSelf)
                        OpenMenu(_menuIndex);
                })
                .Registe<E.UpdateServerConnectUI>( e =>
                {
                    // Only the SelectCountry response is handled; the flag is redrawn from the
                    // country held in the server value.
                    if (e.PacketType == P.Packet.SelectCountry)
                    {
                        var data = UserData.Instance.ServerValue;
                        SetCountry(data.Country);
                    }
                })
                .Registe<E.UpdateCash>(e =>
                {
                    // A costume change reloads the sprite and labels only while the window is
                    // open, and only for the equip-costume change types of the guardian or master
                    // category.
                    if(gameObject.activeSelf)
                    {
                        switch(e.Category)
                        {
                            case T.Cash.Category.Guardian:
                                if (e.Type == T.Cash.Type.Guardian_ChangeEquipCostume)
                                    StartCoroutine(SetSpriteAndName());
                                break;
                            case T.Cash.Category.Master:
                                if (e.Type == T.Cash.Type.Master_ChangeEquipCostume)
                                    StartCoroutine(SetSpriteAndName());
                                break;
                        }
                    } 
                });
            // The base registration runs after this class's handlers are added to the same chain.
            base.SetEventRegiste();
        }

        /// <summary>
        /// The time is added before the check, so the image stays visible for at least 0.3 seconds
        /// of timer delta and then is hidden with the counter reset to zero.
        /// </summary>
        void HitImage()
        {
            if (!_hitImage.enabled) return;
            if (_time < _hitViewTime) _time += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
            else
            {
                _hitImage.enabled = false;
                _time = 0.0f;
            }
        }

        /// <summary>
        /// Clicking again while the image is visible does not restart the timer; HitImage hides it
        /// when the running count is done.
        /// </summary>
        public void ImageClick() => _hitImage.enabled = true;

        /// <summary>
        /// The selected panel is placed at x 0 and every other panel at x 1000, keeping its y.
        /// Unselected panels 0 and 1 are re-initialised through their Init coroutine, while panel 2
        /// and later keep their state. The sort button only shows for panel 1.
        /// </summary>
        void OpenMenu(int index)
        {
            _sortBtn.SetActive(index == 1);
            for (int i = 0, length = _panels.Length; i < length; ++i)
            {
                _panels[i].transform.localPosition = new Vector3(i == index ? 0 : 1000, _panels[i].transform.localPosition.y, 0.0f);
                if (i != index && i < 2)
                    StartCoroutine(_panels[i].Init());
            }
        }
        /// <summary>
        /// The chosen country comes back through the UpdateServerConnectUI handler, which redraws
        /// the flag.
        /// </summary>
        public void OpenSelectcountry()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectCountryWindow, E.PopupUIRequest.OpenType.AddPopup));
        }
        public void MyInfoClick(bool view)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            _myInfoView = view;
            ViewMyInfo(_myInfoView);
        }
        /// <summary>
        /// With view true, this builds every detail text, moves to panel 2 and fetches the ranking
        /// unless a GetRanking request is already pending. With view false, it goes back to panel
        /// 0. The main buttons are hidden whenever the detail view is shown.
        /// </summary>
        void ViewMyInfo(bool view)
        {
            _myInfoView = view;
            _mainBtns.SetActive(!_myInfoView);
            if (_myInfoView)
            {
                SetInfoIndex(0); // 0번으로 고정 후 시작

                // 마스터 보너스 스탯
                float in2Bnarii = (100 + Api.Cash.Guardians.전투로_얻는_무기_등급_증가) * 50 * 0.0001f;
                var cashMaster = Api.Cash.Master;
                // The four values fill the localized 보너스_스탯 template in order; crit damage is
                // shown as 100 plus the stored bonus.
                _bonusStat.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.보너스_스탯), cashMaster.크리티컬_발생_확률, 100 + cashMaster.크리티컬_퍼뎀, in2Bnarii, cashMaster.미믹_아이템_최소_레벨);

                var userDataMaster = UserData.Instance.MasterValue;
                var UserDataGuardian = UserData.Instance.GuardiansValue;
                var skillDbMaster = DataBase.Instance.MasterValue.Skills;
                var relicUD = UserData.Instance.RelicsValue;
                var relicDB = DataBase.Instance.RelicsValue;

                // 스킬 정보
                _skillName.text = Utl.Common.StringFormat(SkillNameFormat, R.Lang.Text(T.SubId.LangMaster.SkillName, 1), R.Lang.Text(T.SubId.LangMaster.SkillName, 2),
                                                                           R.Lang.Text(T.SubId.LangMaster.SkillName, 3), R.Lang.Text(T.SubId.LangMaster.SkillName, 4), 
                                                                           R.Lang.Text(T.SubId.LangMaster.SkillName, 5));
                // Each duration comes from the user's master data, the skill table and the relic
                // data, so relic bonuses are included.
                _skillDuration.text = Utl.Common.StringFormat(SkillDurationFormat, Melvania.Ask.Master.GetSkillDuration(T.Master.SkillKind.CountinuousAttack, userDataMaster, skillDbMaster, relicUD, relicDB),
                                                                                   Melvania.Ask.Master.GetSkillDuration(T.Master.SkillKind.CriticalBuff, userDataMaster, skillDbMaster, relicUD, relicDB),
                                                                                   Melvania.Ask.Master.GetSkillDuration(T.Master.SkillKind.GuardanPowerUpBuff, userDataMaster, skillDbMaster, relicUD, relicDB),
                                                                                   Melvania.Ask.Master.GetSkillDuration(T.Master.SkillKind.TapDamageUp, userDataMaster, skillDbMaster, relicUD, relicDB));

                // Each cooldown is the base table value minus the relic reduction for the matching
                // skill slot, cut to whole seconds; 300 minus 12.5 gives 287.5, which becomes 287
                // and shows as "04 Min 47 Sec".
                int strikeCd = (int)(DataBase.Master.Skill.Get(T.Master.SkillKind.StrikeAttack).CoolTime - Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill1CoolTimeDown, relicDB, relicUD));
                int multiStrikeCd = (int)(DataBase.Master.Skill.Get(T.Master.SkillKind.CountinuousAttack).CoolTime - Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill2CoolTimeDown, relicDB, relicUD));
                int criticalCd = (int)(DataBase.Master.Skill.Get(T.Master.SkillKind.CriticalBuff).CoolTime - Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill3CoolTimeDown, relicDB, relicUD));
                int guardanCd = (int)(DataBase.Master.Skill.Get(T.Master.SkillKind.GuardanPowerUpBuff).CoolTime - Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill4CoolTimeDown, relicDB, relicUD));
                int tapDamageCd = (int)(DataBase.Master.Skill.Get(T.Master.SkillKind.TapDamageUp).CoolTime - Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill5CoolTimeDown, relicDB, relicUD));
                // Dividing by 60 gives minutes and the remainder gives seconds for each of the
                // five pairs.
                _skillCoolTime.text = Utl.Common.StringFormat(SkillCoolTimeFormat, strikeCd / 60, strikeCd % 60, multiStrikeCd / 60, multiStrikeCd % 60, criticalCd / 60, criticalCd % 60, guardanCd / 60, guardanCd % 60, tapDamageCd / 60, tapDamageCd % 60);

                // DPS 현황
                int dpsBonusPercentByR = Melvania.Ask.Relic.RelicBonus(relicUD, false); // 유물 보유
                int dpsBonusPercentByG = Melvania.Ask.Guardian.AddDpsByHaveGuardian(UserDataGuardian); // 가디언 보유
                var cleardGuardianIndex = 38;
                var dbGuard = DataBase.Instance.GuardiansValue.GuardianInfo[cleardGuardianIndex];
                var uGuard = UserData.Instance.GuardiansValue;
                var DPSBonusByClear = Melvania.Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.희망의_노래, T.Guardian.GuardianType.클레어, uGuard, dbGuard);
                // Only when the 희망의_노래 value is positive, level plus rebirth level times 20 / 100
                // is added to it and folded into the guardian share. At level 50 with no rebirth
                // and a skill value of 5, this adds 10 + 5 = 15.
                if (DPSBonusByClear > 0)
                {
                    var level = uGuard.GetLevel(T.Guardian.GuardianType.클레어) + uGuard.GetRebirthLevel(T.Guardian.GuardianType.클레어);
                    var result = (int)(level * 20 / 100 + DPSBonusByClear);
                    dpsBonusPercentByG = dpsBonusPercentByG + result;
                } // 클레어 부스트
                int dpsBonusPercentByC = Melvania.Ask.Guardian.AddDpsByHaveCostumeGuardian(UserDataGuardian, userDataMaster); // 가디언 코스튬
                int dpsBonusPercentByS = Melvania.Ask.Guardian.AddDpsByHaveAwakenServant(UserDataGuardian); // 서번트
                int dpsBonusPercentByE = Melvania.Ask.Guardian.GuardiansEquipEngrave(UserDataGuardian);
                // This sum already holds the 클레어 share, because that share was
                // added to dpsBonusPercentByG above.
                int totalDpsPercentWithoutBlessing = dpsBonusPercentByR + dpsBonusPercentByG + dpsBonusPercentByC + dpsBonusPercentByS + dpsBonusPercentByE;
                int dpsBonusPercentByB = (int)Melvania.Ask.Blessing.GetValue(userDataMaster, T.Master.BlessingKind.TotalDpsIncrease); // 축
                // The warp bonus is not part of any DPS sum; it is only printed in parentheses on
                // the warp line.
                float dropBonusPercentByB = (float)Melvania.Ask.Blessing.GetValue(userDataMaster, T.Master.BlessingKind.WarpRateUp); // 축
                // Relic, guardian, costume, servant and engrave shares plus the blessing share
                // give the Total DPS Bonus row.
                int totalDpsPercent = totalDpsPercentWithoutBlessing + dpsBonusPercentByB;
                // The four format rows are relic, guardian, costume and servant, each shown as a
                // localized name followed by a percent.
                _dpsBonus.text = Utl.Common.StringFormat(DpsBonusFormat, Melvania.Game.F.GetRelicText(T.SubId.LangRelic.Name, T.Relic.RelicType.None), dpsBonusPercentByR, R.Lang.Text(T.Lang.UI.GuideExplain.가디언), dpsBonusPercentByG, 
                                                                         R.Lang.Text(T.Lang.UI.Common.코스튬), dpsBonusPercentByC, R.Lang.Text(T.Lang.UI.Common.서번트), dpsBonusPercentByS);

                _dpsBonus.text += Utl.Common.StringFormat("\n<color=#FFC200FF>{0}</color> : +<color=#E0DD00FF>{1}%</color>", R.Lang.Text(T.Lang.UI.Common.마석_각인_중), dpsBonusPercentByE); //각인 마석
                _dpsBonus.text += Utl.Common.StringFormat("\n<color=#FFC200FF>{0}</color> : +<color=#E0DD00FF>{1}%</color>", R.Lang.Text(T.SubId.LangMaster.BlessingName, 0), dpsBonusPercentByB); //총 딜량
                _dpsBonus.text += Utl.Common.StringFormat("\n\n<color=#FFC200FF>Total DPS Bonus</color> : +<color=#E0DD00FF>{0}%</color>", totalDpsPercent);

                // Shows the warp rate for the current stage with two decimals and the blessing
                // warp bonus beside it; for example, 12.5 and 3 show as 12.50% and 3.00%.
                _dpsBonus.text += Utl.Common.StringFormat("\n\n<color=#FFC200FF>{0}</color> : +<color=#E0DD00FF>{1:F2}%</color> (+<color=#FFB2BD>{2:F2}%</color>)", R.Lang.Text(T.SubId.LangETC.Content, 3), Melvania.Ask.Map.WarpStageRate(UserData.Instance.ServerValue, UserData.Instance.MapValue.CurrentStage), dropBonusPercentByB);

                // The panel moves only after all the text is built, and the ranking fetch is
                // skipped while a GetRanking request is still in flight.
                OpenMenu(2);
                if (_isConnecting != P.Packet.GetRanking)
                    StartCoroutine(GetRaidRecord());
            }
            else OpenMenu(0);

            // Toggled last so the detail panel appears only after its text is filled.
            _myInfoPanel.SetActive(_myInfoView);
        }
        /// <summary>
        /// Wraps past the end, so with three info panels index 2 goes to 0.
        /// </summary>
        public void InfoRight()
        {
            int index = _infoIndex + 1;
            if (index >= _infoPanels.Length)
                index = 0;
            SetInfoIndex(index);
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }
        /// <summary>
        /// Wraps below zero, so index 0 goes to the last info panel.
        /// </summary>
        public void InfoLeft()
        {
            int index = _infoIndex - 1;
            if (index < 0)
                index = _infoPanels.Length - 1;
            SetInfoIndex(index);
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }
        /// <summary>
        /// Exactly one entry of _infoPanels is active after this call.
        /// </summary>
        void SetInfoIndex(int index)
        {
            _infoIndex = index;
            for (int i = 0, length = _infoPanels.Length; i < length; ++i)
                _infoPanels[i].SetActive(i == index);
        }
        /// <summary>
        /// The main and set button groups are always shown one at a time.
        /// </summary>
        void MainBtnsActive(bool b)
        {
            _mainBtns.SetActive(b);
            _setBtns.SetActive(!b);
        }
        /// <summary>
        /// Reads the comment from the server value; a null or empty comment is replaced by the
        /// localized 안녕하세요 text.
        /// </summary>
        void SetComment()
        {
            string comment = UserData.Instance.ServerValue.Comment;
            if (comment == null || comment.Length == 0)
                comment = R.Lang.Text(T.Lang.UI.Common.안녕하세요);
            _comment.text = comment;
        }
        public void WriteBtnClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            if (_isSetComment) return;
            // The text is only cut to 40 characters before sending; nothing else is changed.
            var encodedText = CheckComment(_comment.text);
            SendComment(encodedText);
        }
        /// <summary>
        /// Keeps the first 40 UTF-16 characters, so a 55-character comment is sent as its first 40.
        /// </summary>
        string CheckComment(string comment)
        {
            var length = comment.Length;
            if (length > 40)
                return comment.Substring(0, 40);
            return comment;
        }
        /// <summary>
        /// A missing or wrong-type response is turned into an Unknown result and ends in the error
        /// popup. On success, the field is reloaded from the server value. _isConnecting goes back
        /// to Packet.End and _isSetComment to false in both cases.
        /// </summary>
        void SendComment(string s)
        {
            _isSetComment = true;
            _isConnecting = Server.Instance.AddPacket(P.SetComment.Req.GetFromPool(s), resRaw =>
            {
                var resData = resRaw as P.SetComment.Res;
                if (resData == null)
                {
                    resData = new P.SetComment.Res {Result = T.Server.Err.Unknown};
                }

                switch (resData.Result)
                {
                    case T.Server.Err.None:
                        SetComment();
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SetCommentSuccessFully));
                        break;
                    default:
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                        break;
                }
                _isConnecting = P.Packet.End;
                _isSetComment = false;
            }, 3, 4000);
        }

        // 유닛의 스프라이트와 이름 변경
        IEnumerator SetSpriteAndName()
        {
            // Cleared first so the left and right buttons are blocked until the resource load
            // below finishes.
            _loadComplete = false;
            var unit = Api.Unit.GetById(_mainUnitId);
            // Masters label costume 0 as 일반 and any other as 한정; guardians also label costume 1 as
            // 각성.
            if (unit.UnitType() == T.Unit.Type.마스터)
            {
                _unitName.text = R.Lang.Text(T.SubId.LangMaster.Name, unit.UnitIndex());
                switch (unit.EquipCostume())
                {
                    case 0:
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
                    case 0:
                        _costumeType.text = R.Lang.Text(T.Lang.UI.Common.일반);
                        break;
                    case 1:
                        _costumeType.text = R.Lang.Text(T.Lang.UI.Common.각성);
                        break;
                    default:
                        _costumeType.text = R.Lang.Text(T.Lang.UI.Common.한정);
                        break;
                }
            }

            // Loads the large sprite into the main, hit and shadow images and waits for the load
            // to finish before marking it complete.
            yield return Utl.Resource.UnitLoadResource.Load(LoadType.UILargeUnit, unit.UnitType(), unit.UnitIndex(),
                                                            unit.EquipCostume(), _mainUnit, _hitImage, _shadowImage, null);
            _loadComplete = true;
        }
        /// <summary>
        /// The same SpriteState variable is reused for each button. Because SpriteState is a
        /// struct, every assignment gives the button its own copy, and each button's resting image
        /// is set to that state's highlighted sprite.
        /// </summary>
        protected override void SetButtonImage()
        {
            var state = _checkBtn.spriteState;
            var offState = default(SpriteState);
            var checkBtn__Resource = T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonCheck;
            // SetStateButton fills both the off and on sets; only the on set is applied to the
            // check button.
            Utl.Resource.SetStateButton(checkBtn__Resource, ref offState, ref state); //Check
            _checkBtn.spriteState = state;
            _checkBtn.image.sprite = state.highlightedSprite;

            var bonusBtn__Resource = T.SubId.GetSpriteAtLanveVio.UIButton__ButtonBonus;
            Utl.Resource.SetButton(bonusBtn__Resource, ref state); //Information
            _costumeBtn.spriteState = state;
            _costumeBtn.image.sprite = state.highlightedSprite;

            var changeBtn__Resource = T.SubId.GetSpriteAtLanveVio.UIButton__ButtonChange;
            Utl.Resource.SetButton(changeBtn__Resource, ref state); //Change
            _changeBtn.spriteState = state;
            _changeBtn.image.sprite = state.highlightedSprite;

            var leftBtn__Resource = T.SubId.GetSpriteAtLanveVio.UIButton__ButtonLeft;
            Utl.Resource.SetButton(leftBtn__Resource, ref state); //Left
            _leftBtn.spriteState = state;
            _leftBtn.image.sprite = state.highlightedSprite;

            var rightBtn__Resource = T.SubId.GetSpriteAtLanveVio.UIButton__ButtonRight;
            Utl.Resource.SetButton(rightBtn__Resource, ref state); //Right
            _rightBtn.spriteState = state;
            _rightBtn.image.sprite = state.highlightedSprite;
        }
        public void SetCrewIndex(int index) => CrewIndex = index;
        void SetCountry(T.Option.Country country)
        {
            // Country는 UI에서 쓰는 값이므로, UI에서 쓰게끔
            var countryIconName = T.SubId.UICountry.IconName;
            Utl.Resource.Icon.Country.Set(countryIconName, country, _country);
        }
        /// <summary>
        /// First it activates every panel and resets to the main view. Then it shows the rank label
        /// only for the KR and JP languages, loads the stored main unit, selects panel 0 and fills
        /// the country and nickname. If a ranking is cached, it also resets the ranking panel to
        /// ascending order, and it ends by signalling LoadRankingFromServer.
        /// </summary>
        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            if (_panels.Length > 0)
                for (int i = 0, length = _panels.Length; i < length; ++i)
                    _panels[i].gameObject.SetActive(true);

            ViewMyInfo(false);
            SetComment();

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
            // The displayed unit starts as the stored main unit and is mirrored to
            // UI.G.FocusUnitId, which CostumeBtn reads.
            _mainUnitId = UserData.Instance.MasterValue.MainUnit;
            UI.G.FocusUnitId = _mainUnitId;

            StartCoroutine(SetSpriteAndName());

            _menuIndex = 0;
            OpenMenu(_menuIndex);

            var server = UserData.Instance.ServerValue;
            SetCountry(server.Country);
            _nickName.text = server.NickName;

            Api.Events.AddEvent(E.MenuWindow.GetFromPool(-1, false));

            MainBtnsActive(true);

            // Only a cached ranking has a panel to reset; the fresh fetch in GetRaidRecord sets
            // these values itself.
            if (_rData != null)
            {
                var panel = _panels[2] as RankingPanel;
                panel._asc = true;
                panel.SetButtonEnable(0);
            }
            Api.Process.SendSignal("LoadRankingFromServer");
        }


        /// <summary>
        /// If UI.G.IsChangeMainUnit is set, the displayed unit is raised as the new main unit and
        /// the flag is cleared before the base close runs.
        /// </summary>
        public override void CloseThisWindow()
        {
            MainBtnsActive(true);
            _mainUnit.enabled = false;
            if (UI.G.IsChangeMainUnit)
            {
                Api.Events.AddEvent(E.ChangeMainUnit.GetFromPool(_mainUnitId));
                UI.G.IsChangeMainUnit = false;
            }
            Api.Events.AddEvent(E.StopVoice.GetFromPool(VoiceType.Profile));
            base.CloseThisWindow();
        }

        /// <summary>
        /// Stores the focused unit's equipped costume in UI.G.FocusCostume before the costume
        /// window opens.
        /// </summary>
        public void CostumeBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            var unitInfo = Api.Unit.GetById(UI.G.FocusUnitId);
            UI.G.FocusCostume = unitInfo.EquipCostume();
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.CostumeWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        /// <summary>
        /// When the shown unit is already the stored main unit, this only returns to the main
        /// buttons. Otherwise it raises ChangeMainUnit, restarts the profile voice for the new unit
        /// and clears IsChangeMainUnit so that CloseThisWindow does not raise the change again.
        /// </summary>
        public void CheckBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            if (_mainUnitId == UserData.Instance.MasterValue.MainUnit)
                MainBtnsActive(true);
            else
            {
                Api.Events.AddEvent(E.ChangeMainUnit.GetFromPool(_mainUnitId));
                Api.Events.AddEvent(E.StopVoice.GetFromPool(VoiceType.Profile));
                Api.Events.AddEvent(E.PlayVoice.GetFromPool(VoiceType.Profile, _mainUnitId, 0));
                UI.G.IsChangeMainUnit = false;
                MainBtnsActive(true);
            }
        }
        public void ChangeBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            MainBtnsActive(false);
        }

        /// <summary>
        /// Steps backward through the combined master and guardian list, wrapping from 0 to end -
        /// 1. It stops at the first master or the first guardian whose game data is open; with end
        /// 10, index 0 moves to 9. Units of any other type are logged and passed over.
        /// </summary>
        int GetPrevious()
        {
            int index = Api.Unit.IdToIndex(_mainUnitId, T.Unit.Type.마스터, T.Unit.Type.가디언);
            var end = Api.Unit.End(T.Unit.Type.마스터, T.Unit.Type.가디언);

            int unitID = -1;
            do
            {
                index = index > 0 ? index - 1 : end - 1;
                var unit = Api.Unit.GetByIndex(index, T.Unit.Type.마스터, T.Unit.Type.가디언);

                if(unit.UnitType() == T.Unit.Type.마스터) { unitID = unit.UnitId(); }
                else if(unit.UnitType() == T.Unit.Type.가디언)
                {
                    var query = Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)unit.UnitIndex());
                    if (query.IsOpen) unitID = unit.UnitId();
                }
                else { Debug.LogError("정의 되지 않는 타입");}

            } while(unitID == -1);

            return unitID;
        }

        /// <summary>
        /// Mirror of GetPrevious going forward, so with end 10 the last index 9 wraps to 0.
        /// </summary>
        int GetNext()
        {
            int index = Api.Unit.IdToIndex(_mainUnitId, T.Unit.Type.마스터, T.Unit.Type.가디언);
            var end = Api.Unit.End(T.Unit.Type.마스터, T.Unit.Type.가디언);

            int unitID = -1;
            do
            {
                index = index < end - 1 ? index + 1 : 0;
                var unit = Api.Unit.GetByIndex(index, T.Unit.Type.마스터, T.Unit.Type.가디언);

                if(unit.UnitType() == T.Unit.Type.마스터) { unitID = unit.UnitId(); }
                else if(unit.UnitType() == T.Unit.Type.가디언)
                {
                    var query = Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)unit.UnitIndex());
                    if (query.IsOpen) unitID = unit.UnitId();
                }
                else { Debug.LogError("정의 되지 않는 타입");}

            } while(unitID == -1);

            return unitID;
        }

        /// <summary>
        /// Only the displayed unit and UI.G.FocusUnitId change here; the stored main unit stays the
        /// same until CheckBtn.
        /// </summary>
        public void LeftBtn()
        {
            if (_loadComplete == false) return;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            _mainUnitId = GetPrevious();

            UI.G.FocusUnitId = _mainUnitId;
            StartCoroutine(SetSpriteAndName());
        }
        public void RightBtn()
        {
            if (_loadComplete == false) return;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            _mainUnitId = GetNext();

            UI.G.FocusUnitId = _mainUnitId;
            StartCoroutine(SetSpriteAndName());
        }

        /// <summary>
        /// Marks the ranking panel as not initialised and requests data only when nothing is
        /// cached. It then waits on a named signal, which comes from the response callback or is
        /// sent at once when data is cached. After the wait it sets the panel to the raid record
        /// view in ascending order and hands it the data.
        /// </summary>
        IEnumerator GetRaidRecord()
        {
            var rPanel = _panels[2] as RankingPanel;
            rPanel.IsInit = false;
            var needData = false;
            if (_rData == null) needData = true;
            const string tempWaitString = "wait GetRanking";
            if (needData)
            {
                _isConnecting = Server.Instance.AddPacket(P.GetRanking.Req.GetFromPool(T.Bs.RankingType.Raid, T.Bs.RankingViewType.Record), resRaw =>
                {
                    var resData = resRaw as P.GetRanking.Res;
                    if (resData == null)
                    {
                        resData = new P.GetRanking.Res { Result = T.Server.Err.Unknown };
                    }

                    switch (resData.Result)
                    {
                        case T.Server.Err.None:
                            _rData = resData.RData;
                            _isConnecting = P.Packet.End;
                            break;
                        default:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantGetRankingInfo));
                            _isConnecting = P.Packet.End;
                            break;
                    }
                    // Sent for both success and failure so the waiting coroutine always resumes.
                    Api.Process.SendSignal(tempWaitString);
                }, 1, 6000);
            }
            else Api.Process.SendSignal(tempWaitString);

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
