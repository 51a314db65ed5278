/*
 * Drives the replay dungeon entry window: choosing a level, showing boss HP, entry cost, dungeon
 * money and the season champion, and deciding which popup a join press leads to. OpenWinodw takes
 * the season and starting level from G.ReprintDungeon, or decodes the level from the saved
 * ReprintKey. SetLevel then clamps the level to the cleared range, and SetHp looks up that level's
 * boss. The accept button's state combines the area status from events with CanAcceptReprint,
 * which also writes the ruby cost label. Update keeps the warning image pulsing, and closing
 * resets it and hides the champion portrait.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class ReprintWindow : PopupWindow
    {
        [SerializeField] public Image _warningImage;

        [SerializeField] public Image _championImage;
        [SerializeField] public Image _seasonNumber;
        [SerializeField] public Button _acceptBtn;

        [SerializeField] public Text _seasonType;
        [SerializeField] public Text _name;
        [SerializeField] public Text _hp;
        [SerializeField] public Text _price;
        [SerializeField] public Text _amethystText;

        private int _season = 0;
        /// <summary>
        /// Held within 1 to 10 by SetLevel, and used as the index into the boss HP table.
        /// </summary>
        private int _level = 0;

        /// <summary>
        /// Pulse clock; it cycles through 0 up to _duration.
        /// </summary>
        private float _time = 0f;
        private float _duration = 2f;   //해당 값의 절반 시간에 1이 됩니다. 

        /// <summary>
        /// Written only by SetButtonState and read by ReprintJoin to choose the popup.
        /// </summary>
        private bool _interactable = false;

        private SpriteState _enableState;
        private SpriteState _disableState;

        protected override void Update()
        {
            base.Update();
            WarningImageAlpha();
        }

        protected override void SetEventRegiste()
        {
            _gameObjectEvents.Registe<E.PlayWarning>((e) =>
            {
                // A warning always disables the accept button.
                SetButtonState(false);
            })
            .Registe<E.UpdateAreaStatus>((e) =>
            {
                // The area status sets the base value, which CanAcceptReprint can still veto.
                SetButtonState(Api.Query.Stage.CanOtherContents);
            })
            .Registe<E.UpdateServerConnectUI>((e) =>
            {
                if (e.PacketType == P.Packet.BuyRaidStoreItem)
                {
                    // Only the money label is refreshed here; the button state is not.
                    SetPriceText();
                }
            });

            base.SetEventRegiste();
        }

        /// <summary>
        /// 앰네틱스를 표시해줍니다.
        /// </summary>
        private void SetPriceText()
        {
            int amatic = UserData.Instance.ReprintValue.ReprintMoney;
            _amethystText.text = amatic.ToString("n0");
        }

        #region Left & Right
        public void LeftButton()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            // Example: at level 1 with first clear level 4, stepping left wraps to 5. With first
            // clear level 12, it wraps to the cap of 10.
            int nextLevel = _level - 1;

            if (nextLevel < 1)
            {
                int firstClearLevel = Melvania.Ask.ReprintDungeon.GetFirstClearLevel(UserData.Instance.ReprintValue, _season);
                if (firstClearLevel < 1)
                {
                    // With nothing cleared, level 1 is the only choice.
                    nextLevel = 1;
                }
                else
                {
                    nextLevel = 10;
                    if (nextLevel > firstClearLevel + 1)
                        nextLevel = firstClearLevel + 1;
                }
            }

            // The manual flag stops SetLevel from jumping to the first unrewarded level.
            SetLevel(nextLevel,true);
        }

        public void RightButton()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            int nextLevel = _level + 1;
            int firstClearLevel = Melvania.Ask.ReprintDungeon.GetFirstClearLevel(UserData.Instance.ReprintValue, _season);

            // Stepping right past 10, or past one above the first clear level, wraps back to 1.
            // Example: first clear 3, at level 4, goes to 1.
            if (nextLevel > 10)
            {
                nextLevel = 1;
            }
            else if (nextLevel > firstClearLevel + 1)
            {
                nextLevel = 1;
            }

            SetLevel(nextLevel,true);
        }

        #endregion

        private void WarningImageAlpha()
        {
            var color = _warningImage.color;

            // On the frame the clock wraps, it subtracts _duration instead of adding the frame
            // time.
            if (_time < _duration) { _time += Melvania.Timer.DeltaTime(T.Timer.Type.Default); }
            else { _time -= _duration; }

            // Alpha is 0.5 plus whatever F.Alpha returns for the current time.
            color.a = 0.5f + Melvania.Game.F.Alpha(_time, _duration,0.5f);
            _warningImage.color = color;
        }



        protected override void SetButtonImage()
        {
            SpriteState state = _acceptBtn.spriteState;
            // Both sprite states are loaded, and the button starts in the disabled look until
            // SetButtonState runs.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonRaidAccept, ref _disableState, ref _enableState);
            _acceptBtn.spriteState = _disableState;
            _acceptBtn.image.sprite = _disableState.highlightedSprite;
        }

        private void SetButtonState(bool enable)
        {
            // The button is live only if entry is still possible and affordable and the caller
            // allows it. Because CanAcceptReprint runs on every call, the cost label is refreshed
            // each time.
            _interactable = CanAcceptReprint() == false ? false : enable;

            if (_interactable)
            {
                _acceptBtn.spriteState = _enableState;
                _acceptBtn.image.sprite = _enableState.highlightedSprite;
            }
            else
            {
                _acceptBtn.spriteState = _disableState;
                _acceptBtn.image.sprite = _disableState.highlightedSprite;
            }
        }

        private bool CanAcceptReprint()
        {
            //재도전 가능 횟수를 정함 - 재도전 횟수와 루비 가격을 상수로 가지고 있음
            int acceptNumber = UserData.Server.ReprintAccept;
            int ruby = 0;
            // The number of entries already taken indexes the cost table; once it reaches the
            // table length, entry is refused and the label shows 입장불가.
            if (acceptNumber >= C.ReprintDungeon.SessionJoinRuby.Length)
            {
                _price.text = R.Lang.Text(T.Lang.UI.Common.입장불가);
                return false;
            }
            else
            {
                // The cost is the table value for the current entry count times G.ReturnPrice, and
                // the check passes only if the ruby balance can absorb that amount.
                ruby = C.ReprintDungeon.SessionJoinRuby[UserData.Server.ReprintAccept] * G.ReturnPrice;
                _price.text = ruby.ToString("n0");
            }

            //루비 체크
            return S.Storage.Instance.GameData.CanChangeRuby(-ruby);
        }

        protected override void OpenWinodw()
        {
            // The pulse restarts from zero each time the window opens.
            _time = 0f;
            base.OpenWinodw();

            _season = G.ReprintDungeon.Season;
            int level = 0;
            // A stored level of 0 means none was chosen, so the level is decoded from ReprintKey.
            // The decoded season is discarded, and the season from G is used.
            if (G.ReprintDungeon.Level == 0)
            {
                int s = 0; 
                Melvania.Ask.ReprintDungeon.FromKey(UserData.Instance.ReprintValue.ReprintKey, ref s, ref level);
            }
            else
            {
                level = G.ReprintDungeon.Level;
            }
            // This is not manual, so SetLevel may move to the level after the first clear when a
            // reward is pending there.
            SetLevel(level);

            string name = string.Empty;

            T.Db.Guardian.Guardians guardianValue = DataBase.Instance.GuardiansValue;
            T.Db.Guardian.SpecialCostume cos = null;
            // Which costume grade names the champion depends on the publisher and whether the
            // season is before 8. SetChampionImage repeats this choice and must stay the same.
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
            {
                if (_season < 8)
                {
                    cos = Melvania.Ask.Guardian.GetRaidCostume(guardianValue, _season, T.Guardian.SpecialCostumeType.RaidGrade2);
                }
                else
                {
                    cos = Melvania.Ask.Guardian.GetRaidCostume(guardianValue, _season, T.Guardian.SpecialCostumeType.RaidGrade1);
                }
            }
            else
            {
                cos = Melvania.Ask.Guardian.GetRaidCostume(guardianValue, _season, T.Guardian.SpecialCostumeType.RaidGrade1);
            }

            name = R.Lang.Text(T.SubId.LangGuardianCostume.Title, cos.UnitIndex, cos.CostumeIndex);
            _name.text = name;

            int season = _season;
            // For this publisher the season sprite index is shifted down by one, as the inline
            // comment explains.
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
            {
                season -= 1;    //EnumSeason가 0부터 시작이기 때문에 S1 챔피언은 Ten이 아니라 Nine이다
            }
            int seasonSprite = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconSeason, season);
            _seasonNumber.sprite = R.UI.Sprite(seasonSprite);
            SetButtonState(Api.Query.Stage.CanOtherContents);

            SetPriceText();

            // The portrait loads asynchronously after the rest of the window is filled.
            StartCoroutine(SetChampionImage());
        }

        private void SetLevel(int level, bool manual = false)
        {
            // Example: first clear level 3 and requested level 7 give 4. With no clear, any
            // request gives 1.
            if (level < 1) level = 1;
            T.Ud.Reprint userData = UserData.Instance.ReprintValue;

            int firstClearLevel = Melvania.Ask.ReprintDungeon.GetFirstClearLevel(userData, _season);
            if (firstClearLevel < 1)
            {
                level = 1;
            }
            else
            {
                // On automatic opens, a pending reward at the first clear level moves the
                // selection to the level just above it.
                if (manual == false && Melvania.Ask.ReprintDungeon.CanRewardLevel(userData, _season, firstClearLevel))
                {
                    level = firstClearLevel + 1;
                }

                // The level is capped at 10, then at one above the first clear level, so no
                // uncleared level beyond the next one can be chosen.
                if (level > 10) level = 10;

                if (level > firstClearLevel + 1)
                    level = firstClearLevel + 1;
            }
            _level = level;

            _seasonType.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Reprint.레벨), _level);

            SetHp();
        }

        private void SetHp()
        {
            // BossHpStage is indexed directly by level 1 to 10, so it needs at least 11 entries.
            // The region id is a fixed constant.
            int stageNumber = C.ReprintDungeon.BossHpStage[_level];
            T.Db.Map.Stage stageDb = Melvania.Ask.Map.GetStageDb(DataBase.Instance.MapValue, stageNumber);
            T.Db.Map.Region regionDb = Melvania.Ask.Map.GetRegionDb(stageDb, 10000001);

            long hp = regionDb.MaxEnemyHp;

            _hp.text = Melvania.Game.F.GetGameValueString(hp);
        }

        public override void CloseThisWindow()
        {
            // The warning alpha and clock are cleared so the image is hidden until the next open.
            var color = _warningImage.color;
            color.a = 0f;
            _time = 0f;
            _warningImage.color = color;

            _championImage.enabled = false;

            base.CloseThisWindow();
        }

        /// <summary>
        /// 완료된 컨텐츠 재도전 입장
        /// </summary>
        public void ReprintJoin()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            int accept = UserData.Server.ReprintAccept;
            T.Ud.Reprint reprintValue = UserData.Instance.ReprintValue;
            // A reward counts as pending if either the loop check or the single-level check
            // reports one for the selected level.
            bool canReward = Melvania.Ask.ReprintDungeon.GetRewardLevelLoop(reprintValue, G.ReprintDungeon.Season, _level) || Melvania.Ask.ReprintDungeon.CanRewardLevel(reprintValue, G.ReprintDungeon.Season, _level);

            if (_interactable == false)
            {
                // When the button is dead but entry is affordable, the block comes from area
                // status, so the CantBossRound popup is shown.
                if (CanAcceptReprint())
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantBossRound));
                }
                else if (accept < 5)
                {
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                }
                else
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AcceptOver));
                }
                return;
            }

            // A pending reward must be collected before entering, so NeedReward takes priority
            // over the entry confirm.
            if (canReward)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NeedReward));
            }
            else if (accept < 5)
            {
                // The chosen level is stored so the confirm flow, and the next open of this
                // window, use it.
                G.ReprintDungeon.Level = _level;
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ReprintAccept));
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AcceptOver));
            }
        }

        /// <summary>
        /// 현재 시즌 챔피언 이미지 설정
        /// </summary>
        private IEnumerator SetChampionImage()
        {
            T.Db.Guardian.Guardians db = DataBase.Instance.GuardiansValue;
            // The season is read from G again rather than from _season, with the same grade choice
            // as OpenWinodw.
            var season = G.ReprintDungeon.Season;
            T.Db.Guardian.SpecialCostume sc = null;
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
            {
                if (season < 8)
                {
                    sc = Melvania.Ask.Guardian.GetRaidCostume(db, season, T.Guardian.SpecialCostumeType.RaidGrade2);
                }
                else
                {
                    sc = Melvania.Ask.Guardian.GetRaidCostume(db, season, T.Guardian.SpecialCostumeType.RaidGrade1);
                }
            }
            else
            {
                sc = Melvania.Ask.Guardian.GetRaidCostume(db, season, T.Guardian.SpecialCostumeType.RaidGrade1);
            }

            // The coroutine yields on the loader, which puts the champion's map unit image into
            // _championImage.
            yield return Utl.Resource.UnitLoadResource.Load(Utl.Resource.UnitLoadResource.LoadType.MapUnit, sc.UnitType, sc.UnitIndex, sc.CostumeIndex,
                                                            _championImage);
        }
    }
}
