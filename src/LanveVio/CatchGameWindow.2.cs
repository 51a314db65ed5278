/*
 * Runs a timed matching mini-game. A queue of gem ids scrolls through _showList, and the player
 * scores by tapping the tile on the shuffled _gemStones board that matches the queue's center gem.
 * Update drives a 60 s countdown, the _moveIlenoar/_hideIlenoar animations in MoveIlenoar and the
 * warning flash, and 0.25 s after each tap it calls RefreshGameBoard to reshuffle the board and
 * redraw the queue. Touched shifts the queue by one and changes the score: +1 for a match, or −5
 * (floored at 0) for tapping the 0 tile or tapping while _hideIlenoar is out. GameStart must reset
 * everything before _start lets Update and Touched act; on timeout ViewTimeOver shows the banner
 * and asks to close, and CloseThisWindow reports the score.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UTL;

namespace LanveVio
{
    public class CatchGameWindow : PopupWindow
    {
        /// <summary>
        /// Queue slots. Only the middle slot (Center) shows the target gem as a full icon; the
        /// others show a gray mini gem for its group.
        /// </summary>
        public Image[] _showList;
        /// <summary>
        /// Board tiles filled from _board, so 28 are needed: 27 gems plus the 0 tile. A tile's
        /// index is the value passed to Touched.
        /// </summary>
        public Image[] _gemStones;
        /// <summary>
        /// One highlight per board tile, shown on a tap and hidden again by the next
        /// RefreshGameBoard.
        /// </summary>
        public Image[] _frames;
        public Slider _timer;
        public Text _info;
        public Text _timerText;
        public Image _timeOver;
        public Image _moveIlenoar;
        public Image _hideIlenoar;
        public Image _warning;
        /// <summary>
        /// Index 0 is used in Hide, 1 once a gem is tapped while _hideIlenoar is out, and 2 when it
        /// waits past the check without that.
        /// </summary>
        public Sprite[] _ilenoarSprites;
        
        /// <summary>
        /// Starting length of _gemList. Touched lets it shrink to _showList.Length and then holds
        /// it there.
        /// </summary>
        private const int MaxShowList = 50;
        /// <summary>
        /// Number of appearances of _hideIlenoar per round, one per _appearTimes entry.
        /// </summary>
        private const int MaxEmergence = 5;
        /// <summary>
        /// Gem ids in three groups by tens (1–9, 11–19, 21–29). GetGrayIndex maps the groups to 1,
        /// 2 and 3, and 0 stays free to mark the special board tile.
        /// </summary>
        private static readonly int[] _gemArray =
        {
            1, 2, 3, 4, 5, 6, 7, 8, 9,
            11, 12, 13, 14, 15, 16, 17, 18, 19,
            21, 22, 23, 24, 25, 26, 27, 28, 29
        };

        /// <summary>
        /// Sprite state of _hideIlenoar, reset to Normal whenever it is back in Hide.
        /// </summary>
        enum IlenoarHaveGemState
        {
            Normal,
            GetGem,
            NotHaveGem
        }

        /// <summary>
        /// Phases of _hideIlenoar. MoveIlenoar steps them once per frame in the order Hide, Appear,
        /// Wait, Disappear, then back to Hide.
        /// </summary>
        enum IlenoarMoveState
        {
            Hide,
            Appear,
            Wait,
            Disappear
        }

        /// <summary>
        /// Index of the middle queue slot, e.g. 7 for 15 slots by integer division. It is also the
        /// number of -1 placeholders at the front of a new _gemList.
        /// </summary>
        int Center;

        IlenoarHaveGemState _hasGemState;
        IlenoarMoveState _moveState;
        /// <summary>
        /// Gates Update and Touched. It is true only from the end of GameStart until timeout or
        /// close.
        /// </summary>
        bool _start;
        bool _equal;
        /// <summary>
        /// Set in Hide once the next appearance time is reached. It keeps PlayRunning from
        /// restarting a run, so the switch to Appear waits until the runner stops at an edge.
        /// </summary>
        bool _readyToAppear;
        /// <summary>
        /// True while _moveIlenoar runs from RightPos toward LeftPos.
        /// </summary>
        bool _runningLeftDir;
        bool _playRunning;
        bool _playWarning;
        bool _warningIncrease;
        /// <summary>
        /// True from a tap until the 0.25 s pause ends; further taps are ignored meanwhile.
        /// </summary>
        bool _touched;
        /// <summary>
        /// Progress of the current crossing from 0 to 1. It advances at 0.5 per second, so one
        /// crossing takes about 2 s.
        /// </summary>
        float _runnningTime;
        /// <summary>
        /// Phase timer for Appear, Wait and Disappear. It advances at 4 per second and is cleared
        /// by SetDefaultState.
        /// </summary>
        float _ilenoarTime;
        float _warningTime;

        float _playTime;

        float _waitTime;

        /// <summary>
        /// Board index of the last tap, whose frame RefreshGameBoard hides.
        /// </summary>
        int _touchIndex;

        int _score;

        /// <summary>
        /// Queue of gem ids, where -1 is an empty slot. The front entry is dropped on each tap.
        /// </summary>
        List<int> _gemList = new List<int>(MaxShowList);
        /// <summary>
        /// Scratch copy of _gemArray that RefreshGameBoard empties as it draws random picks.
        /// </summary>
        List<int> _boardList = new List<int>(_gemArray.Length);
        /// <summary>
        /// Current board: all 27 gems in random order with one 0 inserted, indexed like _gemStones.
        /// </summary>
        List<int> _board = new List<int>(_gemArray.Length);
        /// <summary>
        /// Remaining-time thresholds in falling order. When _playTime drops to the first one,
        /// _hideIlenoar comes out; that entry is removed after it leaves.
        /// </summary>
        List<float> _appearTimes = new List<float>(MaxEmergence);

        Vector3 RightPos;
        Vector3 LeftPos;
        Vector3 AppearPos;
        Vector3 DisappearPos;


        /// <summary>
        /// Takes the run ends and hide spot from the scene layout. LeftPos is RightPos mirrored
        /// through the origin, and AppearPos is the parent's origin.
        /// </summary>
        protected override void Start()
        {
            base.Start();
            Center = _showList.Length / 2;
            RightPos = _moveIlenoar.transform.localPosition;
            LeftPos = -RightPos;
            DisappearPos = _hideIlenoar.transform.localPosition;
            AppearPos = Vector3.zero;
        }

        /// <summary>
        /// Each frame runs the countdown, then the animations, then the post-tap pause. On the
        /// frame the time runs out the timeout event is sent and the banner starts, and that frame
        /// still animates; later frames stop at the _start check, so the event goes out once.
        /// </summary>
        protected override void Update()
        {
            base.Update();
            if (false == _start)
            {
                return;
            }
            if (_playTime > 0f)
            {
                _playTime -= Time.deltaTime;
                SetTimer(_playTime);
            }
            else
            {
                _start = false;
                SetTimer(0f);
                Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.TimeOut));
                StartCoroutine(ViewTimeOver());
            }
            MoveIlenoar();
            PlayWarning();
            if (false == _touched)
            {
                return;
            }
            // After 0.25 s the board reshuffles and the queue is redrawn from the already shifted
            // _gemList.
            if (_waitTime < 0.25f)
            {
                _waitTime += Time.deltaTime;
            }
            else
            {
                _touched = false;
                _waitTime = 0f;
                RefreshGameBoard();
            }
        }

        /// <summary>
        /// Sets the fade direction and restarts the fade timer from 0.
        /// </summary>
        void SetWarningIncrease(bool b)
        {
            _warningIncrease = b;
            _warningTime = 0f;
        }

        /// <summary>
        /// Plays one flash: alpha rises from Alpha0 to AlphaPer5 while _warningTime runs 0 to 1
        /// (about 0.125 s at rate 8), then falls back. At the end the direction is set to rising
        /// again and _playWarning turns off until IlenoarGetScore sets it.
        /// </summary>
        void PlayWarning()
        {
            if (false == _playWarning)
            {
                return;
            }
            if (_warningIncrease)
            {
                if (_warning.color.a < C.Ui.AlphaPer5.a)
                {
                    _warning.color = Color.Lerp(C.Ui.Alpha0, C.Ui.AlphaPer5, _warningTime);
                }
                else
                {
                    SetWarningIncrease(false);
                }
            }
            else
            {
                if (_warning.color.a > C.Ui.Alpha0.a)
                {
                    _warning.color = Color.Lerp(C.Ui.AlphaPer5, C.Ui.Alpha0, _warningTime);
                }
                else
                {
                    SetWarningIncrease(true);
                    _playWarning = false;
                }
            }
            _warningTime += Time.deltaTime * 8f;
        }

        /// <summary>
        /// Places _moveIlenoar at the start edge of its next run. True starts at RightPos
        /// unrotated; false starts at LeftPos turned 180° about Y to mirror it. Clearing
        /// _playRunning lets PlayRunning decide whether to go on, and subtracting 1 keeps the
        /// overshoot, e.g. 1.02 becomes 0.02.
        /// </summary>
        void SetRunningSide(bool b)
        {
            _playRunning = false;
            _runningLeftDir = b;
            if (_runnningTime > 1f)
            {
                _runnningTime -= 1f;
            }

            if (b)
            {
                _moveIlenoar.transform.localPosition = RightPos;
                _moveIlenoar.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
            }
            else
            {
                _moveIlenoar.transform.localPosition = LeftPos;
                _moveIlenoar.transform.localRotation = Quaternion.Euler(0f, 180, 0f);
            }
        }

        /// <summary>
        /// Returns the hop height. cycles = time / duration * 2 is wrapped into [0, π), so the sine
        /// never goes negative and y stays between 0 and delta. With the caller's time = 2t and
        /// duration 0.25, cycles = 16t, giving about five hops of up to 20 units per crossing.
        /// </summary>
        float BounceY(float time, float duration , float delta)
        {
            float cycles = time / duration * 2;
            cycles %= Mathf.PI;
            return Mathf.Sin(cycles) * delta;
        }

        /// <summary>
        /// Restarts running unless an appearance is pending, which is how the runner halts at an
        /// edge. Each run lerps x between the ends over _runnningTime 0 to 1 and ends when x passes
        /// the far end or the time reaches 1.
        /// </summary>
        void PlayRunning()
        {
            if (false == _playRunning &&
                false == _readyToAppear)
            {
                _playRunning = true;
            }

            if (true == _playRunning)
            {
                if (_runningLeftDir)
                {
                    if (_moveIlenoar.transform.localPosition.x > LeftPos.x &&
                        _runnningTime < 1f)
                    {
                        _moveIlenoar.transform.localPosition =
                            new Vector3(Mathf.Lerp(RightPos.x, LeftPos.x, _runnningTime), 
                                BounceY(_runnningTime*2, 0.25f, 20f) , 0f);
                    }
                    else
                    {
                        SetRunningSide(false);
                    }
                }
                else
                {
                    if (_moveIlenoar.transform.localPosition.x < RightPos.x &&
                        _runnningTime < 1f)
                    {
                        _moveIlenoar.transform.localPosition =
                            new Vector3(Mathf.Lerp(LeftPos.x, RightPos.x, _runnningTime), 
                                BounceY(_runnningTime*2, 0.25f, 20f),0f);
                    }
                    else
                    {
                        SetRunningSide(true);
                    }
                }

                _runnningTime += Time.deltaTime * 0.5f;
            }
        }

        /// <summary>
        /// Clears the pending flag, re-arms running for the next Hide and restarts the phase timer.
        /// </summary>
        void SetDefaultState()
        {
            _readyToAppear = false;
            _playRunning = true;
            _ilenoarTime = 0f;
        }

        /// <summary>
        /// Hide waits for the next threshold and then for the runner to stop, and only then enters
        /// Appear. Appear and Disappear each slide _hideIlenoar over 0.25 s. Wait holds it for 1.5
        /// s and after 1 s switches to sprite 2 unless a gem was tapped. Once all five thresholds
        /// are used, Hide never leaves.
        /// </summary>
        void MoveIlenoar()
        {
            switch (_moveState)
            {
                case IlenoarMoveState.Hide:
                    if (_appearTimes.Count > 0 &&
                        _playTime <= _appearTimes[0])
                    {
                        _readyToAppear = true;
                    }
                    else
                    {
                        _hideIlenoar.transform.localPosition = DisappearPos;
                        // Resets the sprite only when the state differs, not on every frame.
                        if (IlenoarHaveGemState.Normal != _hasGemState)
                        {
                            _hasGemState = IlenoarHaveGemState.Normal;
                            _hideIlenoar.sprite = _ilenoarSprites[0];
                        }
                    }
                    PlayRunning();
                    if (true == _readyToAppear &&
                        false == _playRunning)
                    {
                        _moveState = IlenoarMoveState.Appear;
                        SetDefaultState();
                    }
                    break;
                case IlenoarMoveState.Appear:
                    if (_ilenoarTime < 1f)
                    {
                        _hideIlenoar.transform.localPosition = Vector3.Lerp(DisappearPos, AppearPos, _ilenoarTime);
                        _ilenoarTime += Time.deltaTime * 4f;
                    }
                    else
                    {
                        SetDefaultState();
                        _moveState = IlenoarMoveState.Wait;
                    }
                    break;
                case IlenoarMoveState.Wait:
                    if (_ilenoarTime < 6f)
                    {
                        _ilenoarTime += Time.deltaTime * 4f;
                        _hideIlenoar.transform.localPosition = AppearPos;
                        if( _ilenoarTime > 4f &&
                            _hasGemState != IlenoarHaveGemState.GetGem)
                        {
                            _hasGemState = IlenoarHaveGemState.NotHaveGem;
                            _hideIlenoar.sprite = _ilenoarSprites[2];
                        }
                    }
                    else
                    {
                        SetDefaultState();
                        _moveState = IlenoarMoveState.Disappear;
                    }
                    break;
                case IlenoarMoveState.Disappear:
                    if (_ilenoarTime < 1f)
                    {
                        _hideIlenoar.transform.localPosition = Vector3.Lerp(AppearPos, DisappearPos, _ilenoarTime);
                        _ilenoarTime += Time.deltaTime * 4f;
                    }
                    else
                    {
                        _moveState = IlenoarMoveState.Hide;
                        _appearTimes.RemoveAt(0);
                        _hideIlenoar.transform.localPosition = DisappearPos;
                        SetDefaultState();
                    }
                    break;

            }
        }

        /// <summary>
        /// Clears _start before GameStart so Update never runs against a half-reset round.
        /// </summary>
        protected override void OpenWinodw()
        {
            _start = false;
            GameStart();
            base.OpenWinodw();
        }

        /// <summary>
        /// Appends one random id from _gemArray; repeats are allowed.
        /// </summary>
        void AddShowList()
        {
            int count = _gemArray.Length;
            int index = Random.Range(0, count);
            _gemList.Add(_gemArray[index]);
        }

        /// <summary>
        /// Builds the board by drawing _gemArray entries in random order. The 0 is added just
        /// before the pick made when count equals iIlenoarIndex (1 to 27), so it lands at index 27
        /// − iIlenoarIndex; e.g. 1 gives index 26, so it is never last. The queue part then reads
        /// the first _showList.Length entries of _gemList.
        /// </summary>
        void RefreshGameBoard()
        {
            _frames[_touchIndex].enabled = false;
            _boardList.Clear();
            _board.Clear();
            _boardList.AddRange(_gemArray);

            int index;
            int count = _boardList.Count;
            int iIlenoarIndex = Random.Range(1, count + 1);
            while (count > 0)
            {
                index = Random.Range(0, count);
                if (count == iIlenoarIndex)
                {
                    _board.Add(0);
                }
                _board.Add(_boardList[index]);
                _boardList.Remove(_boardList[index]);
                count = _boardList.Count;
            }

            count = _board.Count;
            for (int i = 0; i < count; i++)
            {
                int spriteId = 0;
                if (0 == _board[i])
                {
                    // The 0 tile gets a guardian icon; gem tiles get their item icon.
                    spriteId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconGuardian, T.Guardian.GuardianType.일레노아, 0, false);
                }
                else
                {
                    spriteId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconItem, _board[i]);
                }

                _gemStones[i].sprite = R.UI.Sprite(spriteId);
            }
            count = _showList.Length;

            for (int i = 0; i < count; i++)
            {
                if (_gemList[i] == -1)
                {
                    _showList[i].enabled = false;
                }
                else
                {
                    if (i == Center)
                    {
                        _showList[i].enabled = true;
                        int iconId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconItem, _gemList[i]);
                        _showList[i].sprite = R.UI.Sprite(iconId);
                    }
                    else
                    {
                        _showList[i].enabled = true;
                        int iconId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__MiniGem, GetGrayIndex(_gemList[i]));
                        _showList[i].sprite = R.UI.Sprite(iconId);
                    }
                }
            }
        }

        /// <summary>
        /// Maps a gem id to its group: below 11 gives 1, below 21 gives 2, otherwise 3, e.g. 15 → 2
        /// and 27 → 3.
        /// </summary>
        int GetGrayIndex(int index)
        {
            int result = 0;
            if (index < 11)
            {
                result = 1;
            }
            else if (index < 21)
            {
                result = 2;
            }
            else
            {
                result = 3;
            }
            return result;
        }

        /// <summary>
        /// Builds the round's schedule. Durations 1, 3, 5, 7 and 9 sum to 25, which leaves 35 s
        /// split into 6 gaps of err ≈ 5.83. Durations are drawn in random order, and each threshold
        /// is the previous one minus (duration + err); e.g. 3 drawn first gives 60 − 8.83 = 51.17.
        /// The last threshold is always about 5.83 s. The queue opens with Center placeholders, so
        /// the first real gem sits in the center slot.
        /// </summary>
        void ReadyToPlay()
        {
            _moveState = IlenoarMoveState.Hide;
            _readyToAppear = false;
            SetWarningIncrease(true);
            // If x > 0 the next run starts leftward from RightPos; otherwise it starts rightward
            // from LeftPos.
            SetRunningSide(_moveIlenoar.transform.localPosition.x > 0f);

            float playTime = 60f;
            List<float> times = new List<float>();
            for (int i = 0; i < MaxEmergence; i++)
            {
                int time = i * 2 + 1;
                times.Add(time);
                playTime -= time;
            }

            float err = playTime / 6f;
            playTime = 60f;
            _appearTimes.Clear();

            int index;
            int count = times.Count;
            while (count > 0)
            {
                index = Random.Range(0, count);
                playTime -= times[index] + err;
                _appearTimes.Add(playTime);
                times.Remove(times[index]);
                count = times.Count;
            }

            _gemList.Clear();
            for (int i = 0; i < MaxShowList; i++)
            {
                if (i < Center)
                {
                    _gemList.Add(-1);
                }
                else
                {
                    AddShowList();
                }
            }

            // This also hides the frame at the previous round's _touchIndex, because GameStart
            // sets it to 0 only afterwards.
            RefreshGameBoard();
        }

        /// <summary>
        /// Fades the banner in over 0.5 s, holds it for 1 s, then asks to close. Alpha stays above
        /// 0 until CloseThisWindow, and CloseBtn checks that alpha.
        /// </summary>
        IEnumerator ViewTimeOver()
        {
            _timeOver.enabled = true;
            float time = 0f;
            while (_timeOver.color.a < 1f)
            {
                yield return null;
                _timeOver.color = Color.Lerp(C.Ui.Alpha0, C.Ui.Alpha1, time);
                time += Time.deltaTime * 2f;
            }

            yield return Wait.Seconds(1f);

            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
        }

        /// <summary>
        /// Sets the disk flag and saves PlayerPrefs before play starts. ReadyToPlay must run before
        /// the resets because it uses the old _touchIndex, and _start is set last.
        /// </summary>
        void GameStart()
        {
            Api.Disk.SetBool("IsIncCatchGameCount", true);
            PlayerPrefs.Save();
            ReadyToPlay();
            _runnningTime = 0f;
            _ilenoarTime = 0f;
            _warningTime = 0f;
            _touchIndex = 0;
            _touched = false;
            _waitTime = 0f;
            _score = 0;
            _playTime = 60f;
            SetTimer(_playTime);
            _start = true;
            _info.text = _score.ToString();
        }

        /// <summary>
        /// The text shows the slider's own value rounded to whole seconds by F0, e.g. 59.6 → "60".
        /// </summary>
        void SetTimer(float f)
        {
            _timer.value = f;
            _timerText.text = _timer.value.ToString("F0");
        }

        /// <summary>
        /// Tapping the 0 tile, or any gem while _hideIlenoar is not in Hide, costs 5 points and
        /// switches _hideIlenoar to sprite 1 in the latter case. Otherwise the tile is compared
        /// with the center gem. Every tap then shifts the queue: once _gemList is down to
        /// _showList.Length, a gem is added before the front is removed.
        /// </summary>
        public void Touched(int index)
        {
            if(false == _start)
            {
                return;
            }

            if (_touched)
            {
                return;
            }

            _touched = true;
            _touchIndex = index;
            _frames[_touchIndex].enabled = true;

            if (0 == _board[index])
            {
                IlenoarGetScore();
            }
            else
            {
                if (IlenoarMoveState.Hide != _moveState)
                {
                    IlenoarGetScore();
                    if(_hasGemState != IlenoarHaveGemState.GetGem)
                    {
                        _hasGemState = IlenoarHaveGemState.GetGem;
                        _hideIlenoar.sprite = _ilenoarSprites[1];
                    }
                }
                else
                {
                    _equal = _gemList[Center] == _board[index];
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool((_equal) ? ButtonClickType.CatchCorrect :
                        ButtonClickType.CatchWrong));
                    if (_equal)
                    {
                        ++_score;
                        _info.text = _score.ToString();
                    }
                }
            }
            if (_gemList.Count <= _showList.Length)
            {
                AddShowList();
            }
            _gemList.RemoveAt(0);
        }

        /// <summary>
        /// The score drops by 5 but never below 0 (e.g. 3 → 0), and the warning flash starts.
        /// </summary>
        void IlenoarGetScore()
        {
            _score -= 5;
            if (_score < 0)
            {
                _score = 0;
            }
            _info.text = _score.ToString();
            _playWarning = true;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.AchievementButton));
        }

        /// <summary>
        /// Resets tap and banner state so the next open starts clean and CloseBtn works again, then
        /// reports the final score.
        /// </summary>
        public override void CloseThisWindow()
        {
            _start = false;
            _touched = false;
            _waitTime = 0f;
            _timeOver.enabled = false;
            _timeOver.color = C.Ui.Alpha0;
            Api.Events.AddEvent(E.EndMiniGame.GetFromPool(T.Server.MiniGame.Catch, _score));
            base.CloseThisWindow();
        }

        /// <summary>
        /// Ignored while the time-over banner is visible.
        /// </summary>
        public override void CloseBtn()
        {
            if (_timeOver.color.a > 0f)
            {
                return;
            }
            base.CloseBtn();
        }
    }
}
