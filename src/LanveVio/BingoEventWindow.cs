/*
 * Drives a seven-by-seven bingo board from server-held event data: the board layout, opened
 * numbers, coupon count and line count are read through Bs.Ask.GameEvent and redrawn on open and
 * after every special-event server response. The draw buttons only request a confirm popup. The
 * draw result comes back through the EndSendPacket subscription, which starts the check animation
 * on the drawn cell and refreshes the board, buttons and counts. _clicked blocks new requests from
 * the moment a confirm popup is asked for until the response or a cancel arrives. _playCheck
 * blocks the buttons and closing while the per-frame scale animation runs from Update.
 */
using T;
using Option = T.Option;
using UI;
using UnityEngine;
using UnityEngine.UI;
using Utl;
using TORTEVIO;

namespace LanveVio
{
    using Time = UnityEngine.Time;
    using Ud = T.Ud;
    public class BingoEventWindow : PopupWindow
    {
        /// <summary>
        /// _numbers and _frames need 49 entries each in row-major order: index i maps to row i / 7
        /// and column i % 7.
        /// </summary>
        public Text[]   _numbers        = null;
        public Image[]  _frames         = null;
        /// <summary>
        /// _horizontals and _verticals need seven entries, one per row or column; _crosslines needs
        /// two, [0] for the top-left to bottom-right diagonal and [1] for the other one.
        /// </summary>
        public Image[]  _horizontals    = null;
        public Image[]  _verticals      = null;
        public Image[]  _crosslines     = null;
        
        public Button   _resetBtn       = null;
        public Button   _fillBtn        = null;
        public Button   _randomBtn      = null;

        public Text     _randomText     = null;
        public Text     _fillText       = null;

        public Text     _randomPrice    = null;
        public Text     _fillPrice      = null;

        public Text     _currentTicket  = null;
        public Text     _currentBingo   = null;
        public Text     _getNumber      = null;
        public Text     _ticketText     = null;
        public Text     _bingoCount     = null;

        private const float MaxCheckTime = 0.5f;
        /// <summary>
        /// Speed of the check animation: progress grows by deltaTime × 2 per frame, so going from 0
        /// to 1 takes about half a second.
        /// </summary>
        private const float CheckTerm    = 2.0f;

        private SpriteState _enableState;
        private SpriteState _disableState;

        /// <summary>
        /// -1 in these cached values means nothing has been shown yet, so the first refresh writes
        /// its text or board unless the server value is also -1.
        /// </summary>
        private int _lastNum        = -1;
        private int _boardIndex     = -1;
        private int _frameIndex     = -1;
        private int _bingolines     = -1;
        private int _ticketCount    = -1;

        /// <summary>
        /// _isDiff is shared scratch for the Common.IsDifference checks and is reset to false
        /// before each use.
        /// </summary>
        private bool _isDiff        = false;
        /// <summary>
        /// _clicked is set when a draw confirm popup is requested and cleared on the server
        /// response or on cancel, so repeat requests are blocked in between.
        /// </summary>
        private bool _clicked       = false;
        private bool _playCheck     = false;
        private bool _fillInteractable      = false;
        private bool _randomInteractable    = false;
        
        /// <summary>
        /// Animation progress; the frame keeps growing until this reaches 1.
        /// </summary>
        private float _checkTime = 0.0f;

        /// <summary>
        /// The language the static labels were last written in, compared in SetLanguageText to skip
        /// needless rewrites.
        /// </summary>
        Option.SupportLanguge _lang = (Option.SupportLanguge)(-1);

        protected override void Update()
        {
            base.Update();
            
            // Advance the check animation once per frame while one is active.
            if(_playCheck)
            {
                PlayCheckAnim();
            }
        }

        public enum ButtonState : int
        {
            Fill,
            Random,
        }

        protected override void SetEventRegiste()
        {
            // The guide button is shown only when the active publisher equals this publisher
            // constant.
            if (TORTEVIO.App.K.Publisher.Shark == TORTEVIO.App.Act.Publisher)
            {
                if (_guideBtn != null)
                {
                    _guideBtn.SetActive(true);
                }
            }
            _gameObjectEvents
                .Registe<E.EndSendPacket>(e =>
                {
                    // Responses are ignored until startup is complete, and also when no response
                    // object arrives.
                    if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step11_CompleteAll)
                    {
                        return;
                    }

                    if (e.Res == null)
                    {
                        return;
                    }

                    // Only special-event responses are handled; a positive AddRuby is treated as
                    // the drawn number and looked up on the board, and 0 or less skips the
                    // animation.
                    if (P.Packet.SpecialEvent == e.Res.Packet)
                    {
                        P.SpecialEvent.Res packet = e.Res as P.SpecialEvent.Res;

                        if (packet != null)
                        {
                            if (0 < packet.AddRuby)
                            {
                                // SetPlayCheck runs before SetBoard: it shrinks the drawn cell's
                                // frame to zero scale, then SetFrames enables that frame, so the
                                // animation grows it back from nothing.
                                SetPlayCheck(packet.AddRuby);
                            }

                            SetBoard();
                            SetButtonState();
                            SetTicketText();

                            // The request is finished, so the draw buttons accept clicks again.
                            _clicked = false;
                        }
                    }
                })
                .Registe<E.PopupConfirm>(e =>
                {
                    // Confirming blanks the shown number while the draw is pending; cancelling
                    // releases the _clicked lock because no server response will follow.
                    if(e.ConfirmPopupType == E.ConfirmPopupType.AskSpecialReward)
                    {
                        if (e.State == E.PopupConfirmState.Confirm)
                        {
                            _getNumber.text = string.Empty;
                        }
                        else
                        {
                            _clicked = false;
                        }
                    }
                })
                .Registe<E.UpdateServerConnectUI>(e =>
                {
                });

            base.SetEventRegiste();
        }

        /// <summary>
        /// Refresh order is labels, board, counts, then buttons; each step re-reads server values,
        /// so reopening always shows the current state.
        /// </summary>
        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            SetLanguageText();
            SetBoard();
            SetTicketText();
            SetButtonState();

            // Before any draw the number display is blank; after one, the last drawn number stays
            // visible across reopenings.
            if (_lastNum == -1)
            {
                _getNumber.text = string.Empty;
            }
        }

        /// <summary>
        /// Rewrites the static labels only when the language differs from _lang. The two price
        /// labels put 1 and 5 into the same format, matching the coupon thresholds used in
        /// SetButtonState.
        /// </summary>
        void SetLanguageText()
        {
            Option.SupportLanguge current = S.LocalDisk.Instance.OptionValue.SupportLanguge; 
            
            _isDiff = false;
            Common.IsDifference((int)_lang, (int)current, ref _isDiff);

            if(_isDiff)
            {
                _lang = current;

                _currentTicket.text  = R.Lang.Text(Lang.UI.BingoEvent.보유_쿠폰);
                _currentBingo.text   = R.Lang.Text(Lang.UI.BingoEvent.빙고_현황);
                _randomText.text     = R.Lang.Text(Lang.UI.BingoEvent.랜덤_숫자_뽑기);
                _fillText.text       = R.Lang.Text(Lang.UI.BingoEvent.남은_숫자_뽑기);

                string priceFormat   = R.Lang.Text(Lang.UI.BingoEvent.빙고_쿠폰_필요);
                _randomPrice.text    = Common.StringFormat(priceFormat, 1);
                _fillPrice.text      = Common.StringFormat(priceFormat, 5);
            }
        }

        /// <summary>
        /// Updates the coupon text and the finished-line text, each only when its server count
        /// differs from the cached value, so unchanged counts cost no formatting.
        /// </summary>
        void SetTicketText()
        {
            Ud.Server serverValue   = UserData.Instance.ServerValue;

            int ticketCount         = Melvania.Ask.GameEvent.GetEventCount(serverValue, Melvania.Ask.GameEvent.EventType.이벤트_코인);
            _isDiff = false;
            Common.IsDifference(ticketCount, _ticketCount, ref _isDiff);
            if(_isDiff)
            {
                _ticketCount    = ticketCount;
                _ticketText.text = Common.StringFormat(R.Lang.Text(Lang.UI.BingoEvent.쿠폰_갯수), _ticketCount);
            }

            int lines               = Melvania.Ask.GameEvent.GetEventCount(serverValue, Melvania.Ask.GameEvent.EventType.빙고_횟수);
            
            _isDiff = false;
            Common.IsDifference(lines, _bingolines, ref _isDiff);
            if(_isDiff)
            {
                _bingolines     = lines;
                _bingoCount.text = Common.StringFormat(R.Lang.Text(Lang.UI.BingoEvent.빙고_줄), _bingolines);
            }
        }

        /// <summary>
        /// Writes all 49 board numbers; for example, i = 23 reads board[3][2]. Nothing changes if
        /// no board exists for _boardIndex.
        /// </summary>
        void SetNumberTexts()
        {
            int[][] board   = Melvania.Ask.GameEvent.GetBingoBoard(_boardIndex);

            if(board == null)
            {
                return;
            }

            int high = 0;
            int low = 0;

            for(int i = 0; i < 49; ++ i)
            {
                high    = i / 7;
                low     = i % 7;

                _numbers[i].text = board[high][low].ToString();
            }
        }

        /// <summary>
        /// Enables the frame on every cell whose number GetCheckNumber reports as opened and
        /// disables all the others on each call.
        /// </summary>
        void SetFrames()
        {
            int[][] board   = Melvania.Ask.GameEvent.GetBingoBoard(_boardIndex);

            if(board == null)
            {
                return;
            }
            
            Ud.Server serverValue   = UserData.Instance.ServerValue;

            int high = 0;
            int low = 0;
            bool isOpenNumber = false;

            for(int i = 0; i < 49; ++ i)
            {
                high    = i / 7;
                low     = i % 7;

                isOpenNumber = Melvania.Ask.GameEvent.GetCheckNumber(serverValue, board[high][low]);
                _frames[i].enabled = isOpenNumber;
            }
        }

        /// <summary>
        /// Counts opened cells per row, per column and on both diagonals in one pass and shows a
        /// line image only when all seven of its cells are open. The board index is re-read from
        /// server data here instead of using _boardIndex.
        /// </summary>
        void SetLines()
        {
            Ud.Server serverValue       = UserData.Instance.ServerValue;
            int boardIndex              = Melvania.Ask.GameEvent.GetEventCount(serverValue, Melvania.Ask.GameEvent.EventType.빙고판_번호);
            int[][] board               = Melvania.Ask.GameEvent.GetBingoBoard(boardIndex);

            if(board == null)
            {
                return;
            }

            int vertical = 0;
            int horizontal = 0;
            int crossLine1 = 0;
            int crossLine2 = 0;
            bool isOpenNumber = false;

            for (int i = 0; i < 7; ++i)
            {
                vertical = 0;
                horizontal = 0;

                // For a fixed i this loop reads row i as board[i][j] and column i as board[j][i];
                // horizontal and vertical restart for each i, while the diagonal counters run
                // across all rows.
                for (int j = 0; j < 7; ++j)
                {
                    isOpenNumber = Melvania.Ask.GameEvent.GetCheckNumber(serverValue, board[i][j]);
                    if (isOpenNumber)
                    {
                        horizontal += 1;
                    }

                    // Exactly one cell per row has i == j, so crossLine1 reaches 7 only when the
                    // whole main diagonal is open.
                    if(i == j)
                    {
                        if(isOpenNumber)
                        {
                            crossLine1 += 1;
                        }
                    }
                    
                    if(i + j == 6) // i == 0 and 6, 1 and 5, 2 and 4, 3 and 3, 4 and 2, 5 and 1, 6 and 0...
                    {
                        if (isOpenNumber)
                        {
                            crossLine2 += 1;
                        }
					}

                    isOpenNumber = Melvania.Ask.GameEvent.GetCheckNumber(serverValue, board[j][i]);
                    if (isOpenNumber)
                    {
                        vertical += 1;
                    }
                }

                _verticals[i].enabled = (vertical == 7);
                _horizontals[i].enabled = (horizontal == 7);
            }

            _crosslines[0].enabled = (crossLine1 == 7);
            _crosslines[1].enabled = (crossLine2 == 7);
        }

        /// <summary>
        /// Reloads the board numbers only when the server's board index differs from _boardIndex,
        /// but always refreshes frames and lines, because a draw opens cells without changing the
        /// board.
        /// </summary>
        void SetBoard()
        {
            bool isChanged      = false;
            Ud.Server serverValue   = UserData.Instance.ServerValue;
            int eventIndex      = Melvania.Ask.GameEvent.GetEventCount(serverValue, Melvania.Ask.GameEvent.EventType.빙고판_번호);
            
            _isDiff             = false;
            Common.IsDifference(_boardIndex, eventIndex, ref _isDiff);
            if(_isDiff)
            {
                _boardIndex     = eventIndex;
                isChanged       = true;
            }
            
            if(isChanged)
            {
                SetNumberTexts();
            }
            
            SetFrames();
            SetLines();
        }

        /// <summary>
        /// Shows the drawn number, scans the board row-major for it and starts the scale animation
        /// on that cell. If the board is missing or the number is not on it, the text still updates
        /// but no animation starts.
        /// </summary>
        void SetPlayCheck(int number)
        {
            _lastNum            = number;
            _getNumber.text     = _lastNum.ToString();

            Ud.Server serverValue   = UserData.Instance.ServerValue;
            int[][] board           = Melvania.Ask.GameEvent.GetBingoBoard(_boardIndex);

            if(board == null)
            {
                return;
            }

            int index   = -1;
            int high    = 0;
            int low     = 0;
            
            for(int i = 0; i < 49; ++ i)
            {
                high    = i / 7;
                low     = i % 7;

                if(_lastNum == board[high][low])
                {
                    index = i;
                    break;
                }
            }

            if(0 > index)
            {
                return;
            }

            _isDiff = false;
            Common.IsDifference(_frameIndex, index, ref _isDiff);
            if(_isDiff)
            {
                _frameIndex     = index;
            }

            // The effect event fires as the animation starts; ItemBoxOpen follows when it ends.
            Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.ItemBoxEffect));
            _frames[_frameIndex].rectTransform.localScale  = Vector3.zero;

            _checkTime      = 0f;
            _playCheck      = true;
        }

        /// <summary>
        /// At 60 fps each frame adds about 0.033, so the frame reaches full size after about 30
        /// frames; Vector3.Lerp clamps the last overshoot to one. On the next frame after progress
        /// reaches 1, the open event fires and the animation stops.
        /// </summary>
        void PlayCheckAnim()
        {
            if(_checkTime < 1f)
            {
                _checkTime += Time.deltaTime * CheckTerm;
                _frames[_frameIndex].rectTransform.localScale = Vector3.Lerp(Vector3.zero, Vector3.one, _checkTime);
            }
            else
            {
                Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.ItemBoxOpen));
                _playCheck = false;
            }
        }

        /// <summary>
        /// Both draw buttons start with the disabled look, and SetButtonState switches each one to
        /// enabled when allowed. The highlighted sprite of each state serves as the resting image.
        /// </summary>
        protected override void SetButtonImage()
        {
            SpriteState tempSpriteState = _resetBtn.spriteState;
            
            Resource.SetButton(SubId.GetSpriteAtExtend.UIButton__BingoReset, ref tempSpriteState);
            _resetBtn.spriteState = tempSpriteState;
            _resetBtn.image.sprite = tempSpriteState.highlightedSprite;

            Resource.SetStateButton(SubId.GetSpriteAtExtend.UIStateButton__Bingo, ref _disableState, ref _enableState);
            _fillBtn.spriteState = _disableState;
            _fillBtn.image.sprite = _disableState.highlightedSprite;
            _randomBtn.spriteState = _disableState;
            _randomBtn.image.sprite = _disableState.highlightedSprite;
        }

        /// <summary>
        /// Fill needs at least 5 coupons and random needs at least 1, and both also need
        /// CanSetNumber to be true. For example, 3 coupons with a settable board enables random and
        /// disables fill. FillBtn and RandomBtn check these same flags, so a button's look and its
        /// click behaviour stay in step.
        /// </summary>
        void SetButtonState()
        {
            Ud.Server serverValue = UserData.Instance.ServerValue;

            int ticketCount = Melvania.Ask.GameEvent.GetEventCount(serverValue, Melvania.Ask.GameEvent.EventType.이벤트_코인);
            
            bool isCanBingoBox  = Melvania.Ask.GameEvent.CanSetNumber(serverValue);
            _fillInteractable   = (ticketCount >= 5) ? isCanBingoBox : false;

            _fillBtn.spriteState    = _fillInteractable ? _enableState : _disableState;
            _fillBtn.image.sprite   = _fillInteractable ? _enableState.highlightedSprite : _disableState.highlightedSprite;

            _randomInteractable = (ticketCount >= 1) ? isCanBingoBox : false;

            _randomBtn.spriteState  = _randomInteractable ? _enableState : _disableState;
            _randomBtn.image.sprite = _randomInteractable ? _enableState.highlightedSprite : _disableState.highlightedSprite;
        }


        public void OpenEventPage()
        {
            TORTEVIO.ThirdPary.NaverCafe.Act.ExecuteArticle(UI.G.EventPage);
        }

        /// <summary>
        /// Only requests the reset confirm popup and does not set _clicked, but it is still blocked
        /// while a draw request or an animation is pending.
        /// </summary>
        public void ResetBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            if(_clicked || _playCheck)
            {
                return;
            }
            
            G.FocusEventType    = Melvania.Ask.Server.EventType.빙고판_리셋;
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ResetBingoBoard));
        }

        /// <summary>
        /// A disabled click still plays the locked-button sound. G.FocusEventType tells the handler
        /// of the shared confirm popup which draw was chosen, since fill and random use the same
        /// popup type.
        /// </summary>
        public void FillBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_fillInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if(!_fillInteractable)
            {
                return;
            }

            if(_clicked || _playCheck)
            {
                return;
            }
            
            G.FocusEventType    = Melvania.Ask.Server.EventType.빙고_빈칸_체우기;

            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AskSpecialReward));
            
            _clicked            = true;
        }

        public void RandomBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_randomInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if(!_randomInteractable)
            {
                return;
            }

            if(_clicked || _playCheck)
            {
                return;
            }
            
            G.FocusEventType  = Melvania.Ask.Server.EventType.빙고_랜덤_뽑기;
            
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AskSpecialReward));
            
            _clicked             = true;
        }

        /// <summary>
        /// Closing is ignored while the check animation runs.
        /// </summary>
        public override void CloseBtn()
        {
            if(_playCheck)
            {
                return;
            }

            base.CloseBtn();
        }
    }
}
