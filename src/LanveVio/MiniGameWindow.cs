/*
 * Runs the mini-game menu, which has four fixed slots (0 to 3) for Mine, Catch, Runner and Avoid.
 * On start it moves the banners of the season's games in UI.G.MiniGameArray to the front. For each
 * slot it shows the best score, the entry cost in ruby or an unavailable label, and the player's
 * mini-game coins. Buttons are enabled only when the game is in season, under its play limit,
 * affordable, and allowed by the stage. A button press stores the chosen game in UI.G.MiniGameType
 * and opens the confirm popup that fits its state. Results and store purchases arriving from the
 * server refresh the texts and buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Bs = Melvania;
using TORTEVIO.App;
using Api;

namespace LanveVio
{
    public class MiniGameWindow : PopupWindow
    {
        /// <summary>
        /// All these arrays are indexed by slot, where 0 is Mine, 1 is Catch, 2 is Runner and 3 is
        /// Avoid.
        /// </summary>
        public Transform[] _banners;
        public Button[] _btns;
        public Text[] _scoreTexts;
        public Text[] _btnTexts;
        public Text _coinText;
        
        SpriteState _enableState;
        SpriteState _disableState;
        /// <summary>
        /// Sized for the four slots, so _btns must not hold more than four buttons.
        /// </summary>
        bool[] _interactables = new bool[4];

        protected override void Start()
        {
            base.Start();
            
            SetContentGuide(T.Server.ContentsGuide.미니게임);

            // 배너 순서부터 변경한다.
            if (UI.G.MiniGameArray != null)
            {
                // Going backwards and moving each banner to the front leaves the banners in array
                // order. For example, [Runner, Mine] moves Mine first and then Runner, giving
                // Runner, Mine, then the others.
                for (int i = UI.G.MiniGameArray.Length - 1; i >= 0; --i)
                {
                    // A type outside the four cases keeps index 0, so it moves the Mine banner.
                    int index = 0;

                    switch (UI.G.MiniGameArray[i])
                    {
                        case T.Server.MiniGame.Mine:
                            index = 0;
                            break;
                        case T.Server.MiniGame.Catch:
                            index = 1;
                            break;
                        case T.Server.MiniGame.Runner:
                            index = 2;
                            break;
                        case T.Server.MiniGame.Avoid:
                            index = 3;
                            break;
                    }

                    _banners[index].SetAsFirstSibling();
                }
            }
        }

        /// <summary>
        /// PlayWarning disables every button. Area status changes and the result or purchase
        /// packets enable them again, subject to the stage check.
        /// </summary>
        protected override void SetEventRegiste()
        {
            _gameObjectEvents.Registe<E.PlayWarning>((e) =>
            {
                SetButtonState(false);
            }).Registe<E.UpdateAreaStatus>((e) =>
            {
                SetButtonState(Api.Query.Stage.CanOtherContents);
            }).Registe<E.UpdateServerConnectUI>((e) =>
            {
                // Only these two packets change the coins, scores or play counts, so other packets
                // are ignored.
                switch (e.PacketType)
                {
                    case P.Packet.ResultMiniGame:
                    case P.Packet.BuyMiniGameItem:
                        SetText();
                        SetButtonState(Api.Query.Stage.CanOtherContents);
                        break;
                }
            });

            base.SetEventRegiste();
        }

        /// <summary>
        /// Texts and buttons are refreshed each time the window opens, because play counts and
        /// coins may have changed while it was closed.
        /// </summary>
        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            SetText();
            SetButtonState(Api.Query.Stage.CanOtherContents);
        }

        /// <summary>
        /// Handles the button of one slot. It stores the game type in UI.G.MiniGameType and then
        /// requests the popup that fits the button state.
        /// </summary>
        public void MineGameBtn(int index)
        {
            // The click feedback is sent before the index is checked, so an unknown index still
            // plays a sound before it returns.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(
                (_interactables[index] == false) ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));
            
            switch (index)
            {
                case 0:
                    UI.G.MiniGameType = T.Server.MiniGame.Mine;
                    break;
                case 1:
                    UI.G.MiniGameType = T.Server.MiniGame.Catch;
                    break;
                case 2:
                    UI.G.MiniGameType = T.Server.MiniGame.Runner;
                    break;
                case 3:
                    UI.G.MiniGameType = T.Server.MiniGame.Avoid;
                    break;
                default:
                    return;
            }

            var userData = UserData.Instance;
            int miniGameCount = Bs.Ask.User.GetMiniGameCount(userData.ServerValue, UI.G.MiniGameType);
            bool isSeasonGame = IsSeasonGame(UI.G.MiniGameType);
            
            // A disabled button is explained in order. If the game is otherwise acceptable, the
            // stage is blocking it. Next comes not being in season, then being under 5 plays
            // (treated as short of ruby), and last being over the limit.
            if (_interactables[index] == false)
            {
                // This call also rewrites the slot's cost label as it checks.
                if (CanAcceptMiniGame(index))
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantBossRound));
                }
                else if(isSeasonGame == false)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotSeasonMiniGame));
                }
                else if (miniGameCount < 5)
                {
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                }
                else
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AcceptOver));
                }
            }
            else if (miniGameCount < 5)
            {
                // Only an enabled button under 5 plays opens the entry confirm.
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MiniGameAccept));
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AcceptOver));
            }
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(
                T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonRaidAccept, ref _disableState, ref _enableState);
        }

        // 입장에 필요한 비용이 없다면 라벨표시와 버튼비활성 처리
        bool CanAcceptMiniGame(int index)
        {
            // Returns whether the slot's game can be entered with the current ruby. As it checks,
            // it always writes the slot's label, either the cost or the unavailable text.
            T.Server.MiniGame type = T.Server.MiniGame.None;
            
            switch (index)
            {
                case 0:
                    type = T.Server.MiniGame.Mine;
                    break;
                case 1:
                    type = T.Server.MiniGame.Catch;
                    break;
                case 2:
                    type = T.Server.MiniGame.Runner;
                    break;
                case 3:
                    type = T.Server.MiniGame.Avoid;
                    break;
                default:
                    return false;
            }

            var userData = UserData.Instance;
            int miniGameCount = Bs.Ask.User.GetMiniGameCount(userData.ServerValue, type);
            int printRuby = 0;
            
            // The play count indexes the cost table, so reaching its length means no more entries
            // are allowed.
            if (miniGameCount >= C.MiniGame.MiniGameAccept.Length || IsSeasonGame(type) == false)
            {
                _btnTexts[index].text = R.Lang.Text(T.Lang.UI.Common.입장불가);
                
                return false;
            }

            // The cost is the table step times the base price. For example, count 2 with
            // MiniGameAccept[2] = 3 and MiniGamePrice 100 shows 300.
            printRuby = C.MiniGame.MiniGameAccept[miniGameCount] * G.MiniGamePrice;
            _btnTexts[index].text = printRuby.ToString("n0");
            // The cost is negated because CanChangeRuby is given the change to the ruby balance.
            return S.Storage.Instance.GameData.CanChangeRuby(-printRuby);
        }

        /// <summary>
        /// A game counts as in season only when it appears in UI.G.MiniGameArray. With a null
        /// array, nothing is in season.
        /// </summary>
        bool IsSeasonGame(T.Server.MiniGame type)
        {
            if (UI.G.MiniGameArray != null)
            {
                int length = UI.G.MiniGameArray.Length;
                
                for (int i = 0; i < length; ++i)
                {
                    if (type == UI.G.MiniGameArray[i])
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        void SetText()
        {
            var userData = UserData.Instance.ServerValue;
            _coinText.text = userData.MiniGameMoney.ToString("n0");
            
            var gameType = T.Server.MiniGame.Mine;
            int count = _scoreTexts.Length;
            
            for (int i = 0; i < count; ++i)
            {
                // Slot i reads the high score of the mini-game whose enum value is i + 1. For
                // example, slot 0 reads value 1.
                gameType = (T.Server.MiniGame)(i + 1);
                _scoreTexts[i].text = 
                    Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Ranking.기록_점),
                        Bs.Ask.User.GetMiniGameHighScore(userData, gameType));
            }
        }

        /// <summary>
        /// A button is enabled only when CanAcceptMiniGame passes and the caller's flag is true.
        /// Every slot's cost label is refreshed along the way.
        /// </summary>
        void SetButtonState(bool enable)
        {
            int count = _btns.Length;

            for (int i = 0; i < count; ++i)
            {
                _interactables[i] = CanAcceptMiniGame(i);

                if (_interactables[i])
                {
                    _interactables[i] = enable;
                }

                if (_interactables[i])
                {
                    _btns[i].spriteState = _enableState;
                    _btns[i].image.sprite = _enableState.highlightedSprite;
                }
                else
                {
                    _btns[i].spriteState = _disableState;
                    _btns[i].image.sprite = _disableState.highlightedSprite;
                }
            }
        }
    }
}
