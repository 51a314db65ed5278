/*
 * Runs the alchemy popup, which has sort tabs, sliding panels, two balance labels and several
 * gauge-limited conversion buttons. Opening the window fills the labels, computes which gauge
 * buttons may be used and selects tab 1. SetSortType slides the chosen panel into place, shows the
 * matching balance label and plays the tutorial step tied to that tab. Inventory and packet events
 * refresh the balances and the button state while the window is open. Each action button writes
 * its choice into Global before requesting a popup, because the popup reads that choice from
 * Global.
 */
using T.Bs;
using T.Ud;
using T.Db;
using T.Server;
using T.Storage;
using UnityEngine;
using UnityEngine.UI;
using AlchemyMakeType = UI.AlchemyMakeType;
using Common = Utl.Common;
using Lang = T.Lang;
using SubId = T.SubId;
using Vt = TORTEVIO.Tutorial.Tutorial;

namespace LanveVio
{
    using ConvertType = E.ConvertType;
    public class AlchemyWindow : PopupWindow
    {
        /// <summary>
        /// Tab indices for the sprite states; SetSortType also accepts a third index, 2, for the
        /// skill-stone tab.
        /// </summary>
        public enum SubButtonState { Sealed, Convert, }

        public Text _soulText;
        public Text[] _titles;
        public Text[] _infoTexts;
        /// <summary>
        /// Balance labels: 0 shows guardian souls and 1 shows transcendence stones. Only one of
        /// them sits on screen at a time.
        /// </summary>
        public Text[] _bienesTexts;

        public Button[] _sortBtns;
        public GameObject _subBtn;
        /// <summary>
        /// Per-tab sprite states, indexed by SubButtonState and filled in SetButtonImage.
        /// </summary>
        private SpriteState[] _subEnableStates, _subDisableStates;

        private Vector3 _textDefaultPos;
        private Vector3 _textHidePos;
        /// <summary>
        /// These flags are set only by SetButtonState, and the gauge buttons act on the values from
        /// that call.
        /// </summary>
        private bool _conversionInteractable;
        private bool _extractionInteractable;
        private bool _conversionsummonInteractable;
        private bool _exchangesummonInteractable;

        /// <summary>
        /// Preset purchase handed to the buy popup by ConvertYimir.
        /// </summary>
        private GameStoreInfo _convertYimirInfo = new GameStoreInfo
        {
            MsgType = Msg.이미르_포션,
            Count = 1,
            Price = 100
        };
        /// <summary>
        /// Preset purchase handed to the buy popup by ExchangeSummonPotionBtn.
        /// </summary>
        private GameStoreInfo _summonPotionInfo = new GameStoreInfo
        {
            MsgType = Msg.소환_물약_1_퍼센트,
            Count = 1,
            Price = 10
        };

        private void Awake()
        {
            // Records where the balance label normally sits and a point 500 units to its right.
            // SetBienesTexts moves labels between these two positions.
            _textDefaultPos = _bienesTexts[0].transform.localPosition;
            _textHidePos = _textDefaultPos + Vector3.right * 500f;
        }

        protected override void Start()
        {
            SetContentGuide(T.Server.ContentsGuide.연금술공방);
            base.Start();
        }

        protected override void SetEventRegiste()
        {
            // Making a normal or rare sealed stone, or a normal skill stone, refreshes only the
            // soul label.
            _gameObjectEvents.Registe<E.UpdateSealedInventory>(e =>
                {
                    if (e.AddKind == AddSealedInventoryItemKind.MakeNormalSealedStone || e.AddKind == AddSealedInventoryItemKind.MakeRareSealedStone)
                    {
                        SetBienesText(true);
                    }
                })
                .Registe<E.UpdateSkillInventory>(e =>
                {
                    if (e.AddKind == T.SkillStorage.AddInventoryItemKind.MakeNormalSkillStone)
                    {
                        SetBienesText(true);
                    }
                })
                .Registe<E.EndSendPacket>(e =>
                {
                    // Ignores packet ends with no response. A SpecialPacket_v2 response refreshes
                    // the stone label and recomputes the gauge buttons.
                    if (e.Res == null) return;

                    if (e.Res.Packet == P.Packet.SpecialPacket_v2)
                    {
                        SetBienesText(false);
                        SetButtonState();
                    }
                });
            base.SetEventRegiste();
        }

        private void SetBienesText(bool isAlchemy)
        {
            var value = UserData.Instance.ServerValue;
            // Formats with group separators and no decimals, for example 1234567 as "1,234,567"
            // under an English culture.
            if (isAlchemy) _bienesTexts[0].text = value.GuardianSoul.ToString("n0"); // 영혼
            else           _bienesTexts[1].text = value.TranscendenceStone.ToString("n0"); // 초월석
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            SetBienesText(true);
            SetBienesText(false);
            _titles[0].text = R.Lang.Text(Lang.UI.Common.일반_봉인석_제작);
            _titles[1].text = R.Lang.Text(Lang.UI.Common.고급_봉인석_제작);
            _titles[2].text = R.Lang.Text(Lang.UI.Common.추출_재료);
            _titles[3].text = R.Lang.Text(SubId.LangMessage.Name, 7);

            _infoTexts[0].text = R.Lang.Text(SubId.LangStoreItem.Explain, 17);
            _infoTexts[1].text = R.Lang.Text(SubId.LangStoreItem.Explain, 18);
            _infoTexts[2].text = R.Lang.Text(Lang.UI.Common.횟수);
            _infoTexts[3].text = R.Lang.Text(Lang.UI.Common.무한);
            _titles[4].text = R.Lang.Text(Lang.UI.Common.변환_재료);
            _titles[5].text = R.Lang.Text(Lang.UI.Common.각성_게이지);
            _titles[6].text = R.Lang.Text(Lang.UI.Common.추출_재료);
            _titles[7].text = R.Lang.Text(Lang.UI.Common.각성_게이지);
            _infoTexts[4].text = R.Lang.Text(Lang.UI.Common.횟수);
            _infoTexts[6].text = R.Lang.Text(Lang.UI.Common.횟수);
            _titles[8].text = R.Lang.Text(Lang.UI.Common.변환_재료);
            _titles[9].text = R.Lang.Text(Lang.UI.Common.소환_게이지);
            _titles[10].text = R.Lang.Text(Lang.UI.Common.교환_재료);
            _titles[11].text = R.Lang.Text(Lang.UI.Common.소환_게이지);
            _infoTexts[8].text = R.Lang.Text(Lang.UI.Common.횟수);
            _infoTexts[10].text = R.Lang.Text(Lang.UI.Common.횟수);
            _titles[12].text = R.Lang.Text(Lang.UI.Common.교환_재료);
            _titles[13].text = R.Lang.Text(SubId.LangStoreItem.Title, 21);
            _infoTexts[12].text = R.Lang.Text(Lang.UI.Common.횟수);
            _infoTexts[13].text = R.Lang.Text(Lang.UI.Common.무한);

            // Button state is computed before a tab is chosen, and the window opens on tab 1.
            SetButtonState();
            SetSortType(1);
        }

        protected override void SetButtonImage()
        {
            // One sprite-state slot per SubButtonState value. The loop walks _sortBtns by this
            // count, so there must be at least that many sort buttons.
            var length = Common.EnumRange<SubButtonState>().End;
            _subEnableStates = new SpriteState[length];
            _subDisableStates = new SpriteState[length];
            Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__SortSeal, (int)SubButtonState.Sealed, _subDisableStates, _subEnableStates);
            Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__SortChange, (int)SubButtonState.Convert, _subDisableStates, _subEnableStates);
            for (var i = 0; i < length; i++)
            {
                // Tab 0 starts with enabled sprites and every other tab starts disabled.
                _sortBtns[i].spriteState = i != 0 ? _subDisableStates[i] : _subEnableStates[i];
                _sortBtns[i].image.sprite = i != 0 ? _subDisableStates[i].highlightedSprite : _subEnableStates[i].highlightedSprite;
            }
        }

        public void SortButtonClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            SetSortType(index);
        }

        private void SetSortType(int index)
        {
            if (index == (int)SubButtonState.Sealed)
            {
                // Tab 0 plays the sealed-stone tutorial step and tab 2 plays the skill-stone step;
                // other tabs play none.
                Api.Events.AddEvent(E.ShowTutorial.GetFromPool(Vt.Step_25_봉인석_생성));
            }
            else if (index == 2)
            {
                Api.Events.AddEvent(E.ShowTutorial.GetFromPool(Vt.Step_23_스킬석_생성));
            }

            SetSortButtonImage(index);

            var length = _panels.Length;
            for (int i = 0; i < length; i++)
            {
                // The chosen panel moves to x = 0 and the others move to x = 600, keeping their y.
                // Panels that are not chosen restart their Init coroutine.
                _panels[i].transform.localPosition = new Vector3(i != index ? 600 : 0, _panels[i].transform.localPosition.y, 0f);
                _panels[i].SetDefaultPos();
                if (i != index) StartCoroutine(_panels[i].Init());
            }

            SetBienesTexts(index);
        }

        private void SetSortButtonImage(int index)
        {
            var length = _sortBtns.Length;
            // An index past the last button becomes -1, so every button shows disabled. For
            // example, tab 2 with two sort buttons highlights none.
            if (index >= length) index = -1;

            for (int i = 0; i < length; i++)
            {
                if (i == index)
                {
                    _sortBtns[i].spriteState = _subEnableStates[i];
                    _sortBtns[i].image.sprite = _subEnableStates[i].highlightedSprite;
                }
                else
                {
                    _sortBtns[i].spriteState = _subDisableStates[i];
                    _sortBtns[i].image.sprite = _subDisableStates[i].highlightedSprite;
                }
            }
        }

        /// <summary>
        /// 영혼 또는 초월석 보유수를 표시한다.
        /// </summary>
        private void SetBienesTexts(int index)
        {
            if (index == 2) index = (int)SubButtonState.Sealed; // 스킬석스톤은 봉인석과 같은 텍스트를 움직인다.
            var length = _bienesTexts.Length;
            // An index with no matching label leaves both labels where they are.
            if (index >= length) return;

            for (int i = 0; i < length; i++)
            {
                // For example, index 1 shows the stone label and moves the soul label to the
                // hidden position.
                _bienesTexts[i].transform.localPosition = i != index ? _textHidePos : _textDefaultPos;
            }
        }

        public void NormalBtn()
        {
            // Sets the craft type before the request, because the make popup reads it from Global.
            G.FocusMakeType = AlchemyMakeType.NormalSealedStone;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.MakeAlchemyWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public void HighQualityBtn()
        {
            G.FocusMakeType = AlchemyMakeType.HighQualitySealedStone;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.MakeAlchemyWindow, E.PopupUIRequest.OpenType.AddPopup));
        }
        
        private void SetButtonState()
        {
            var value = UserData.Instance.ServerValue;
            // The daily caps scale with MultipleConvertCount and are truncated. For example, 2
            // gives 6 and 1.5 gives 4.
            int maxConvert = (int)(3f * G.MultipleConvertCount);
            int maxExtract = (int)(3f * G.MultipleConvertCount);
            // Conversion and extraction each need an awaken gauge of at least 25000 and a count
            // below its cap.
            _conversionInteractable = value.AwakenGage >= 25000 &&
                                      Melvania.Ask.User.GetConvertFruitCount(value) < maxConvert;
            _infoTexts[5].text = string.Format("{0} / {1}", Melvania.Ask.User.GetConvertFruitCount(value), maxConvert);
            _extractionInteractable = value.AwakenGage >= 25000 &&
                                      Melvania.Ask.User.GetExtractionCount(value) < maxExtract;
            _infoTexts[7].text = string.Format("{0} / {1}", Melvania.Ask.User.GetExtractionCount(value), maxExtract);
            // Star-piece conversion needs a summon gauge of at least 5000 and a count below the
            // cap. Exchange needs at least 7500 and has no count cap, so its label shows the
            // unlimited text.
            _conversionsummonInteractable = value.SummonGage >= 5000 &&
                                            Melvania.Ask.User.GetConvertStarPieceCount(value) < maxConvert;
            _infoTexts[9].text = string.Format("{0} / {1}", Melvania.Ask.User.GetConvertStarPieceCount(value), maxConvert);
            _exchangesummonInteractable = value.SummonGage >= 7500;
            _infoTexts[11].text = R.Lang.Text(Lang.UI.Common.무한);
        }

        public void ConversionGageBtn()
        {
            int needToMax = (int)(3f * G.MultipleConvertCount);
            // When usable, this records the fruit conversion type and opens the gauge popup.
            if (_conversionInteractable)
            {
                G.FocusConvertType = ConvertType.Yggdrasil;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConversionGageWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
            else
            {
                // When not usable, a count already at the cap means the limit was reached;
                // otherwise the gauge was too low.
                if (Melvania.Ask.User.GetConvertFruitCount(UserData.Instance.ServerValue) >= needToMax)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ConversionCountOver));
                }
                else
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughAwakenGage));
                }
            }

            // The click event type follows the same flag, so a refused tap posts a disabled click.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_conversionInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }

        public void ExtractionGageBtn()
        {
            int needToMax = (int)(3f * G.MultipleConvertCount);
            // Same flow as ConversionGageBtn, using the extraction count and the crystal type.
            if (_extractionInteractable)
            {
                G.FocusConvertType = ConvertType.Cristal;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConversionGageWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
            else
            {
                if (Melvania.Ask.User.GetExtractionCount(UserData.Instance.ServerValue) >= needToMax)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ExtractionCountOver));
                }
                else
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughAwakenGage));
                }
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_extractionInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }

        public void ConversionSummonGageBtn()
        {
            int needToMax = (int)(3f * G.MultipleConvertCount);
            // Same flow, using the star-piece count, and reports a low summon gauge when the count
            // is under the cap.
            if (_conversionsummonInteractable)
            {
                G.FocusConvertType = ConvertType.StarPiece;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConversionGageWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
            else
            {
                if (Melvania.Ask.User.GetConvertStarPieceCount(UserData.Instance.ServerValue) >= needToMax)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ConversionCountOver));
                }
                else
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSummonGage));
                }
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_conversionsummonInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }

        public void ExchangeSummonGageBtn()
        {
            // Exchange has no count cap, so the only refusal is a low summon gauge.
            if (_exchangesummonInteractable)
            {
                G.FocusConvertType = ConvertType.CostumePiece;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConversionGageWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSummonGage));
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_exchangesummonInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }

        public void ExchangeSummonPotionBtn()
        {
            // Hands the preset summon-potion entry to the buy popup, which reads it from Global.
            G.FocusSubStoreItemInfo = _summonPotionInfo;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.BuyMultipleWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public void ConvertYimir()
        {
            G.FocusSubStoreItemInfo = _convertYimirInfo;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.BuyMultipleWindow, E.PopupUIRequest.OpenType.AddPopup));
        }
    }
}
