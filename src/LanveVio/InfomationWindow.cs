/*
 * A shared information popup whose content depends on G.FocusInfoType, which must be set before
 * the window opens. OpenWinodw picks the title image, shows or hides the sub UI and fills the
 * panel for that type. It then activates only the child panel whose index equals the type's
 * numeric value. The Explore and BuffInfo panels are countdowns that Update refreshes once per
 * second, MonsterHP refreshes when a stage is cleared, and the other panels are filled once per
 * open. _closeType links the expedition list and an expedition's detail, so that closing one
 * reopens the other.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using static C;
using E;
using Telranor;
using P;
using R;
using T;
using static Api.Id;
using static Melvania.Game.F;
using static T.Lang.UI;
using UI;


namespace LanveVio
{
    public class InfomationWindow : PopupWindow
    {
        public Text       _hpText;

        public Text       _message;
        public Text       _detail;
        public Text       _servantInfo;
        public Text       _adventureInfo;
        public Text       _bienesName;
        public Text       _bienesExplain;

        public Text[]     _exploreNames;
        public Text[]     _timers;

        public Text[]     _rubyTexts;

        public Text[]     _buffNames;
        public Text[]     _buffTimers;

        public Image      _bienesIcon;

        public Image[]    _titles;
        public Image      _servantIcon;
        public Image      _servantFrame;
        public Image[]    _grades;
        public Slider     _servantExp;
       

        public GameObject[] _parents;
        public GameObject   _subUI;
        public GameObject   _subButton;

        /// <summary>
        /// TimeFormat pads hours, minutes and seconds to two digits each. AmountFormat and
        /// ServantInfoFormat group thousands with n0.
        /// </summary>
        const string RubyAmountFormat = "{0}<color=#E0DD00FF><size=\"7\"> </size><size=\"10\">PCS </size></color>";
        const string _format       = "{0} <color=#E0DD00FF><size=\"13\">Grade</size></color>";
        const string TimeFormat        = "{0:D2} <color=#E0DD00FF>:</color> {1:D2} <color=#E0DD00FF>:</color> {2:D2}";
        const string AmountFormat      = "{0:n0}<color=#E0DD00FF><size=\"7\"> </size>PCS</color>";
        const string AdventureNoramlFormat      = "<color=#FFC200FF>[ {0} : {1} ]</color>";
        const string AdventureTranscendFormat = "<color=#FFB3BDFF>[ {0} : {1} ]</color>";
        const string ServantInfoFormat = "[ {0} <color=#FFC200FF>LV</color> <color=#E0DD00FF>{1}</color> : {2:n0} <color=#FFC200FF>ATK</color> ]";

        /// <summary>
        /// These status strings are loaded only in the Explore and BuffInfo branches of OpenWinodw,
        /// which must run before the timers show them.
        /// </summary>
        string _activation;
        string _unActivation;
        string _ready;
        string _complete;

        /// <summary>
        /// This holds None, Explore or AdventureInfo; CloseThisWindow reads and advances it.
        /// </summary>
        InformationType _closeType = InformationType.None;
        
        float _timerTime;

        protected override void Update()
        {
            base.Update();

            // _timerTime collects frame time; once it reaches one second it drops by exactly one
            // rather than resetting, so the leftover fraction carries over (1.02 becomes 0.02).
            // Both timer panels share this one counter.
            if (G.FocusInfoType == InformationType.Explore)
            {
                if (_timerTime < 1f)
                    _timerTime += UnityEngine.Time.deltaTime;
                else
                {
                    _timerTime--;
                    SetExploreTimeText();
                }
            }
            else if(G.FocusInfoType == InformationType.BuffInfo)
            {
                if (_timerTime < 1f)
                    _timerTime += UnityEngine.Time.deltaTime;
                else
                {
                    _timerTime--;
                    SetBuffTimeText();
                }
            }
        }

        protected override void SetEventRegiste()
        {
            _gameObjectEvents
                .Registe<UpdateStageStatus>(e =>
                {
                    // The shown HP changes only when a stage is finished with a Clear result, and
                    // only while the HP panel is the focus.
                    if ((G.FocusInfoType == InformationType.MonsterHP) && 
                    e.IsFinish && (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear))
                        SetHpText();
                })

                ;

            base.SetEventRegiste();
        }

        void SetHpText()
        {
            // This reads region entry 1 of the current stage and lowers its max enemy HP by the
            // relic value as a percentage. Multiplying before dividing keeps small percentages:
            // 2,000,000 HP with a value of 15 gives 2,000,000 - 30,000,000 / 100 = 1,700,000. The
            // cast to int drops any fraction of the relic value.
            var regionData = Api.Query.Map.GetStage().StageDb.RegionList[1];
            var enemyHp = regionData.MaxEnemyHp - (regionData.MaxEnemyHp * (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.DecreaseEnemyHP, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue)) / 100L;

            _hpText.text = enemyHp.ToString("n0");
        }

        void SetExploreTimeText()
        {
            var server = UserData.Instance.ServerValue;
            var utcDate = System.DateTime.UtcNow;

            // Kinds start at 1, so kind i writes to slot i - 1 and _timers needs End - 1 entries.
            // With no recorded complete time or no running adventure the slot shows the ready
            // text, a future time shows a countdown and a past time shows the complete text. Hours
            // come from TotalHours, so 1 day 2 h 5 m 9 s left prints as 26 : 05 : 09.
            for (int i = 1, max = (int)T.Server.AdventureKind.End; i < max; ++i)
            {
                int j = i - 1;

                var aCompleteTime = server.GetAdventureCompleteTime(i);

                if(aCompleteTime == C.Time.BeginTime || false == Melvania.Ask.Adventure.IsAdventuring((T.Server.AdventureKind)i, server))
                {
                    _timers[j].text = _ready;
                    continue;
                }

                if (utcDate < aCompleteTime)
                {
                    var remainTime = aCompleteTime - utcDate;
                    _timers[j].text = Utl.Common.StringFormat(TimeFormat, (int)remainTime.TotalHours, remainTime.Minutes, remainTime.Seconds);
                }
                else
                    _timers[j].text = _complete;
            }
        }

        void SetBuffTimeText()
        {
            var server = UserData.Instance.ServerValue;
            var utcDate = System.DateTime.UtcNow;

            bool isActive = false;

            // This uses the same slot rule as the expedition timers, so _buffTimers needs End - 1
            // entries. An active kind below InitialBuff counts down to its finish time. Active
            // kinds from InitialBuff upward show only the activation text, and inactive kinds show
            // the inactive text.
            for (int i = 1, max = (int)T.Master.BuffKind.End; i < max; ++i)
            {
                int j = i - 1;

                var buffKind = (T.Master.BuffKind)i;
                isActive = Melvania.Ask.Buff.IsBuffActive(server, buffKind);

                if(isActive)
                {
                    if(buffKind < T.Master.BuffKind.InitialBuff)
                    {
                        var finishTime = Melvania.Ask.Buff.GetFinishTime(server, (T.Master.BuffKind)i);
                        var remainTime = finishTime - utcDate;
                        _buffTimers[j].text = Utl.Common.StringFormat(TimeFormat, (int)remainTime.TotalHours, remainTime.Minutes, remainTime.Seconds);
                    }
                    else
                        _buffTimers[j].text = _activation;
                }
                else
                    _buffTimers[j].text = _unActivation;
            }
        }

        /// <summary>
        /// The sub UI and the sub button are mutually exclusive: exactly one of them is shown.
        /// </summary>
        void SetSubUI(bool active)
        {
            _subUI.SetActive(active);
            _subButton.SetActive(false == active);
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            int favorPanelIndex = 0;

            // Title image 1 belongs to the expedition list and image 0 to every other type, and
            // exactly one title is enabled.
            switch(G.FocusInfoType)
            {
                case InformationType.Explore:
                    {
                        favorPanelIndex = 1;
                        break;
                    }
            } 

            for (int i = 0; i < _titles.Length; ++i)
                _titles[i].enabled = (i == favorPanelIndex);

            // Inventory, Explore and BuffInfo hide the sub UI and show its button; every other
            // type does the reverse.
            switch (G.FocusInfoType)
            {
                case InformationType.Inventory:
                case InformationType.Explore:
                case InformationType.BuffInfo:
                    {
                        SetSubUI(false);
                        break;
                    }
                default:
                    {
                        SetSubUI(true);
                        break;
                    }
            }

            // Types with no case here return early, so SetParentObj is skipped and the previously
            // active panel stays active.
            switch(G.FocusInfoType)
            {
                case InformationType.MonsterHP:
                    SetHpText();
                    break;
                case InformationType.Inventory:
                    {
                        // The focused goods type's numeric value picks the icon, the name and the
                        // explanation.
                        _bienesIcon.sprite = R.UI.Sprite(ToId(SubId.GetSpriteAtMainUI.UIPanelList__IconInfo, (int)G.FocusBienesType));
                        _bienesName.text = R.Lang.Text(SubId.LangBienes.Title, (int)G.FocusBienesType);
                        _bienesExplain.text = R.Lang.Text(SubId.LangBienes.Explain, (int)G.FocusBienesType);
                    }
                    break;
                case InformationType.Transcendence:
                    {
                        // The focused unit must have the guardian unit type. Otherwise an error is
                        // logged, data stays null, the texts keep their old values, and the panel
                        // is still activated afterwards.
                        Telranor.Guardian.Guardian data = null;

                        var unit = Api.Unit.GetById(G.FocusUnitId);

                        if (unit.UnitType() != T.Unit.Type.가디언)
                        {
                            UnityEngine.Debug.LogError("잘못된 타입");
                        }
                        else
                            data = unit as Telranor.Guardian.Guardian;
                        
                        if (null != data)
                        {
                            var grade = data.TranscendenceGrade;
                            SetGrades(grade);

                            var name = R.Lang.Text(SubId.LangGuardian.Name, (int)data.Type);

                            // The maximum rebirth level starts at 1000 and grows by 100 per
                            // transcendence grade, so grade 3 gives 1300. The detail line shows
                            // the grade out of 10.
                            _message.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.현재_환생_레벨_최대_환생_레벨),
                                name, data.RebirthLevel, 1000 + (100 * grade));

                            _detail.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.초월_단계), grade, 10);
                        }
                    } 
                    break;
                case InformationType.Explore:
                    _ready = R.Lang.Text(SubId.LangExploration.Alert, 0);
                    _complete = R.Lang.Text(SubId.LangExploration.Alert, 1);

                    for (int i = 1, max = (int)T.Server.AdventureKind.End; i < max; ++i)
                    {
                        int j = i - 1;

                        _exploreNames[j].text = R.Lang.Text(SubId.LangExploration.Title, i);
                    }

                    SetExploreTimeText();
                    break;
                case InformationType.BuffInfo:
                    {
                        _activation = R.Lang.Text(SubId.LangMaster.BuffActive, 0);
                        _unActivation = R.Lang.Text(SubId.LangMaster.BuffActive, 1);

                        for (int i = 1, max = (int)T.Master.BuffKind.End; i < max; ++i)
                        {
                            int j = i - 1;
                            _buffNames[j].text = R.Lang.Text(SubId.LangMaster.BuffName, i);
                        }

                        SetBuffTimeText();
                    } break;
                case InformationType.RubyInfo: 
                    {
                        // _rubyTexts must hold five labels in this order: three localized lines,
                        // then the PayedRuby amount in slot 3 and the Ruby amount in slot 4.
                        _rubyTexts[0].text = R.Lang.Text(T.Lang.UI.Common.루비를_사용_시_무료_루비가_우선_차감됩니다);
                        _rubyTexts[1].text = R.Lang.Text(T.Lang.UI.Common.유료_루비);
                        _rubyTexts[2].text = R.Lang.Text(T.Lang.UI.Common.무료_루비);

                        var sd = Api.Query.Storage.GetGameData();
                        _rubyTexts[3].text = string.Format(RubyAmountFormat, sd.Ud.PayedRuby);
                        _rubyTexts[4].text = string.Format(RubyAmountFormat, sd.Ud.Ruby);
                        break;
                    }
                case InformationType.ServantInfo:
                    {
                        var uGs = UserData.Instance.GuardiansValue;
                        var dGs = DataBase.Instance.GuardiansValue;

                        var uM = UserData.Instance.MasterValue;

                        var grade = uGs.GetServantGrade(G.FocusUnitId);
                        var level = uGs.GetServantLevel(G.FocusUnitId);
                        var exp = uGs.GetServantExp(G.FocusUnitId);

                        // A Normal grade picks one servant unit type and passes 0 as the grade
                        // flag for the icon; any other grade picks the other type and passes 1.
                        var unitType = grade == T.Guardian.Grade.Normal ? T.Unit.Type.중간_보스 : T.Unit.Type.중간_보스_하이;
                        var unitId = G.FocusUnitId;
                        
                        var race = T.Unit.Race.None;
                        var guardianGraze = grade != T.Guardian.Grade.Normal ? 1 : 0;

                        SetAlbumIcons(unitType, unitId, race, guardianGraze, true, _servantIcon, _servantFrame, null);

                        var name = R.Lang.Text(SubId.LangMBoss.Name, G.FocusUnitId);
                        var damage = Melvania.Ask.Servant.Damage(dGs, uM, level, grade);

                        _servantInfo.text = Utl.Common.StringFormat(ServantInfoFormat, level, name, damage);

                        // The bar shows exp divided by the requirement stored for the current
                        // level in servantExp, so 30 of 120 gives 0.25. A level beyond the end of
                        // that table counts as full and shows 1.
                        var progress = 0f;
                        if(level < dGs.servantExp.Length)
                        {
                            var levelExp = dGs.servantExp[level];
                            progress = (float)exp / (float)levelExp;
                        }
                        else
                            progress = 1;

                        _servantExp.value = progress;
                    }
                    break;
                case InformationType.AdventureInfo:
                    {
                        var isTranscend = false;

                        // Only Level7 and Level8 take the second title format and the alternate
                        // type label; every other kind uses the normal pair.
                        switch(G.FocusAdventureKind)
                        {
                            case T.Server.AdventureKind.Level7:
                            case T.Server.AdventureKind.Level8: isTranscend = true; break;
                        }

                        var sb = new StringBuilder();
                        sb.AppendLine(Utl.Common.StringFormat(isTranscend == false ? AdventureNoramlFormat : AdventureTranscendFormat
                            , R.Lang.Text(SubId.LangExploration.Title, (int)G.FocusAdventureKind)
                            , isTranscend == false ? R.Lang.Text(T.Lang.UI.Common.일반) : R.Lang.Text(T.Lang.UI.Common.초월)));
                        sb.AppendLine();
                        // The servant experience for a successful expedition comes from
                        // AdventureSuccessExp, indexed by the kind's numeric value.
                        sb.AppendLine(Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.ExpeditionExplain.탐험_성공_시_서번트_경험치를_획득하며)
                            , C.Adventure.AdventureSuccessExp[(int)G.FocusAdventureKind]));
                       
                        // Each listed kind adds one loot line. For Level1 to Level4, Level9 and
                        // Level5, one publisher value gets a text without a number, while all
                        // others get a text that includes the value from GetSummonStonePercent.
                        // Unlisted kinds return without updating _adventureInfo or switching
                        // panels.
                        switch(G.FocusAdventureKind)
                        {
                            case T.Server.AdventureKind.Level1:
                            case T.Server.AdventureKind.Level2:
                            case T.Server.AdventureKind.Level3:
                            case T.Server.AdventureKind.Level4:
                            case T.Server.AdventureKind.Level9:
                                {
                                    if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                                        sb.AppendLine(R.Lang.Text(T.Lang.UI.ExpeditionExplain.전리품은_마력_결정을_획득합니다)); 
                                    else
                                        sb.AppendLine(Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.ExpeditionExplain.전리품은_마력_결정_및_소환_포션을_획득합니다)
                                            , C.Adventure.GetSummonStonePercent[(int)G.FocusAdventureKind])); 
                                        break;
                                }
                            case T.Server.AdventureKind.Level5: 
                                {
                                    if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                                        sb.AppendLine(R.Lang.Text(T.Lang.UI.ExpeditionExplain.전리품은_고급_마석_상자를_획득합니다)); 
                                    else
                                        sb.AppendLine(Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.ExpeditionExplain.전리품은_고급_마석_상자_및_소환_포션을_획득합니다)
                                            , C.Adventure.GetSummonStonePercent[(int)G.FocusAdventureKind])); 
                                        break;
                                }
                            case T.Server.AdventureKind.Level6: sb.AppendLine(R.Lang.Text(T.Lang.UI.ExpeditionExplain.전리품은_룬을_획득합니다)); break;
                            case T.Server.AdventureKind.Level7: sb.AppendLine(R.Lang.Text(T.Lang.UI.ExpeditionExplain.전리품은_별의_조각을_획득합니다)); break;
                            case T.Server.AdventureKind.Level8: sb.AppendLine(R.Lang.Text(T.Lang.UI.ExpeditionExplain.전리품은_생명의_근원을_획득합니다)); break;
                            default: return;
                        }

                        _adventureInfo.text = sb.ToString();
                    }

                    break;
                default:
                    return;
            }
            
            // The type's numeric value is used as an index, so _parents must follow the
            // InformationType order.
            SetParentObj((int)G.FocusInfoType);
        }

        /// <summary>
        /// After AdventureInfoBtn sets _closeType to Explore, closing reopens this window as
        /// AdventureInfo and remembers that. The next close reopens the expedition list and clears
        /// the state, and a close with None reopens nothing. The path runs list, info button,
        /// detail, close, list, close, gone.
        /// </summary>
        public override void CloseThisWindow()
        {
            base.CloseThisWindow();

            if(_closeType != InformationType.None)
            {
                if(_closeType == InformationType.Explore)
                {
                    G.FocusInfoType = _closeType = InformationType.AdventureInfo;
                }
                else if(_closeType == InformationType.AdventureInfo)
                {
                    G.FocusInfoType = InformationType.Explore;
                    _closeType = InformationType.None;
                }

                Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.InfomationWindow, PopupUIRequest.OpenType.StandAlone));
            }
        }
        
        void SetGrades(int transcendenceGrade)
        {
            // This enables the first transcendenceGrade images: grade 3 turns on images 0 to 2,
            // and a grade of 0 or less turns them all off.
            for (int i = 0; i < _grades.Length; ++i)
                _grades[i].enabled = (i < transcendenceGrade);
        }

        void SetParentObj(int index)
        {
            for (int i = 0; i < _parents.Length; ++i)
            {
                _parents[i].SetActive(i == index);
            }
        }

        public void AdventureBtn(int index)
        {
            // This posts a close for this popup and opens the exploration window only for a valid
            // kind. The focus kind is stored even when the kind is invalid, and the click event is
            // tagged by validity.
            Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
            G.FocusAdventureKind = (T.Server.AdventureKind)index;
            var isvalid = Melvania.Ask.Adventure.IsValidAdventureKind(G.FocusAdventureKind);

            if(isvalid)
                Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.ExplorationWindow, PopupUIRequest.OpenType.StandAlone));
            
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(isvalid ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }

        public void AdventureInfoBtn(int index)
        {
            // No window is opened here. A valid kind arms _closeType so that the next
            // CloseThisWindow reopens this window as the expedition detail.
            Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
            G.FocusAdventureKind = (T.Server.AdventureKind)index;
            var isvalid = Melvania.Ask.Adventure.IsValidAdventureKind(G.FocusAdventureKind);

            if (isvalid)
                _closeType = InformationType.Explore;

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(isvalid ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }
    }
}
