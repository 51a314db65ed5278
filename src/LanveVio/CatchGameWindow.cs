/*
 * Runs a 60-second tap-the-matching-gem mini-game. Each refresh shuffles a 28-cell board holding
 * the 27 gem codes plus one empty cell, and tapping the cell that matches the gem in the centre of
 * a scrolling strip scores 2. A character runs across the top and pops up at five scheduled times.
 * Tapping any gem while it is up, or tapping the empty cell, costs 10 points and pulses a warning.
 * Update drives the countdown, the character state machine, the warning pulse and the 0.25-second
 * pause before the board reshuffles; opening the window starts a fresh game and closing it reports
 * the score and the empty-cell hits.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

namespace LanveVio
{
	public class CatchGameWindow : PopupWindow
	{
		public Image[]  _showList;
		public Image[]	_gemStones;
		public Image[]	_frames;
		public Slider 	_timer;
		public Text		_info;
		public Text		_timerText;
		public Image	_timeOver;
		public Image 	_moveIlenoar;
		public Image 	_hideIlenoar;
		public Image	_warning;
		public Sprite[]	_ilenoarSprites;

		/// <summary>
		/// Size of the strip queue _gemList; ReadyToPlay fills it to this length, and
		/// RefreshGameBoard reads _gemList up to _showList.Length, so this must be at least that
		/// length.
		/// </summary>
		private const int MaxShowList = 50;
		/// <summary>
		/// The 27 gem codes fall in three runs (1–9, 11–19, 21–29); GetGrayIndex maps each run to
		/// one gray mini-gem, and 0 is left free to mark the board's empty cell.
		/// </summary>
		private static readonly int[] _gemArray = new int[27] {
				1, 2, 3, 4, 5, 6, 7, 8, 9
			, 11, 12, 13, 14, 15, 16, 17, 18, 19
			, 21, 22, 23, 24, 25, 26, 27, 28, 29
		};

		private const int MaxEmergence = 5;

		/// <summary>
		/// Strip slot that holds the target gem; every tap is compared with _gemList[Center].
		/// </summary>
		private int Center;
		/// <summary>
		/// Strip queue: Center leading -1 placeholders, then random codes; each accepted tap
		/// removes the head, which shifts the next gem into the centre.
		/// </summary>
		private List<int> _gemList = new List<int>(MaxShowList);
		private List<int> _boardList = new List<int>(_gemArray.Length);
		/// <summary>
		/// Current board, one entry longer than _gemArray and holding exactly one 0; _gemStones and
		/// Touched index it directly.
		/// </summary>
		private List<int> _board = new List<int>(_gemArray.Length);
		/// <summary>
		/// Remaining-time thresholds in descending order at which the character next appears;
		/// MoveIlenoar drops the head after each disappearance.
		/// </summary>
		private List<float> _appearTimes = new List<float>(MaxEmergence);

		private enum IlenoarHaveGemState
		{
			Normal,
			GetGem,
			NotHaveGem
		}
		/// <summary>
		/// Chooses which of _ilenoarSprites the popped-up character shows: [0] normal, [1] after a
		/// gem tap while it is up, [2] once its wait passes one second without such a tap.
		/// </summary>
		private IlenoarHaveGemState _hasGemState;
		
		private enum IlenoarMoveState
		{
			Hide,
			Appear,
			Wait,
			Disappear
		}
		private IlenoarMoveState _moveState;

		private bool _start;
		private bool _equal;
		private bool _readyToAppear;
		private bool _runningLeftDir;
		private bool _playRunning;
		private bool _playWarning;
		private bool _warningIncrease;
		private bool _touched;

		private float _runnningTime;
		private float _ilenoarTime;
		private float _warningTime;
		private float _playTime;
		private float _waitTime;

		private int _touchIndex;
		private int _score;
		private int _ilenoarCount;
		private Vector3 RightPos;
		private Vector3 LeftPos;
		private Vector3 AppearPos;
		private Vector3 DisappearPos;

		/// <summary>
		/// Caches the runner's end points from its editor placement: the right end is where it
		/// starts, and the left end is that point mirrored through the parent's origin.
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

		protected override void Update()
		{
			base.Update();

			if (_start == false) { return; }

			if (_playTime > 0f)
			{
				_playTime -= Time.deltaTime;
				SetTimer(_playTime);
			}
			else
			{
				// Clearing _start makes this branch run only once, posting the timeout result and
				// starting the fade; MoveIlenoar and PlayWarning below still run on this frame.
				_start = false;
				SetTimer(0);
				Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.TimeOut, true));
				StartCoroutine(ViewTimeOver());
			}
			MoveIlenoar();
			PlayWarning();

			// After a tap, _touched blocks input for a quarter second so the highlight frame stays
			// visible, then the board reshuffles.
			if (_touched)
			{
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
		}

		protected override void SetEventRegiste()
		{
			// Ignores confirmations while the window is hidden or once the time-over fade has
			// begun, so only the quit prompt raised by CloseBtn during play closes the window.
			_gameObjectEvents.Registe<E.PopupConfirm>(evt => {
				if ( this.gameObject.activeSelf == false ) { return; }
				if ( _timeOver.color.a > 0 ) { return; }

				if	( evt.ConfirmPopupType == E.ConfirmPopupType.MiniGameQuit && evt.State == E.PopupConfirmState.Confirm ) 
				{
					Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
				}
			});
			base.SetEventRegiste ();
		}



		/// <summary>
		/// Resetting _warningTime restarts the lerp from the start of the new direction.
		/// </summary>
		private void SetWarningIncrease(bool b)
		{
			_warningIncrease = b ;
			_warningTime = 0f;
		}

		/// <summary>
		/// One pulse per penalty: alpha rises from Alpha0 to AlphaPer5 and falls back. _warningTime
		/// advances at eight times real time, so each half lasts about an eighth of a second;
		/// reaching zero arms the next rise and stops the pulse.
		/// </summary>
		private void PlayWarning()
		{
			if (_playWarning == false) { return; }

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

			_warningTime += Time.deltaTime * 8;
		}

		/// <summary>
		/// Snaps the runner to one end and turns it to face the other end: true puts it at the
		/// right end unrotated and heading left, false puts it at the left end turned 180° about Y.
		/// Clearing _playRunning pauses the run so PlayRunning can decide whether to resume, and
		/// subtracting 1 keeps any overshoot past a full crossing.
		/// </summary>
		private void SetRunningSide (bool b)
		{
			_playRunning = false;
			_runningLeftDir = b;

			if (_runnningTime > 1f) { _runnningTime--; }

			if (b)
			{
				_moveIlenoar.transform.localPosition = RightPos;
				_moveIlenoar.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
			} else {
				_moveIlenoar.transform.localPosition = LeftPos;
				_moveIlenoar.transform.localRotation = Quaternion.Euler(0f, 180f, 0f);
			}
		}

		/// <summary>
		/// Hop height is the sine of time/duration*2 wrapped into [0, π), so it repeats arcs from 0
		/// up to delta and back. With PlayRunning's arguments (time = _runnningTime*2, duration
		/// 0.25), t is 16·_runnningTime, which gives about five hops per crossing.
		/// </summary>
		private float BounceY(float time, float duration, float delta)
		{
			float t = time / duration * 2;
			t = t % Mathf.PI;
			return Mathf.Sin(t) * delta;
		}

		/// <summary>
		/// Restarts a paused run unless an appearance is pending, so once _readyToAppear is set the
		/// runner halts at the next end it reaches.
		/// </summary>
		private void PlayRunning()
		{
			if (_playRunning == false && _readyToAppear == false ) { _playRunning = true; }
			if (_playRunning == false) { return; }

			if (_runningLeftDir)
			{
				Vector3 pos = _moveIlenoar.transform.localPosition;

				// Progress _runnningTime from 0 to 1 moves the runner from one end to the other;
				// at either limit SetRunningSide reverses it.
				if (pos.x > LeftPos.x && _runnningTime < 1f) 
				{
					_moveIlenoar.transform.localPosition 
						= new Vector3(Mathf.Lerp(RightPos.x, LeftPos.x, _runnningTime), BounceY(_runnningTime * 2f, 0.25f , 20) ,0);
				} else {
					SetRunningSide(false);
				}
			} else {
				if(_moveIlenoar.transform.localPosition.x < RightPos.x && _runnningTime < 1f)
				{
					_moveIlenoar.transform.localPosition 
						= new Vector3(Mathf.Lerp(LeftPos.x, RightPos.x, _runnningTime), BounceY(_runnningTime * 2, 0.25f, 20) ,0);
				} else {
					SetRunningSide(true);
				}
			}

			// Half speed, so one crossing takes two seconds.
			_runnningTime += Time.deltaTime * 0.5f;
		}

		/// <summary>
		/// Shared reset between states: clears the pending appearance, lets the runner resume and
		/// zeroes the state timer.
		/// </summary>
		private void SetDefaultState()
		{
			_readyToAppear = false;
			_playRunning = true;
			_ilenoarTime = 0f;
		}

		/// <summary>
		/// Advances the state machine one frame at a time, Hide → Appear → Wait → Disappear → Hide,
		/// and the runner moves only in Hide. The pop-up starts once the next threshold is reached
		/// and the runner has stopped at an end. Appear and Disappear each lerp over 0.25 s (timer
		/// ×4 up to 1), and Wait lasts 1.5 s (timer ×4 up to 6).
		/// </summary>
		private void MoveIlenoar()
		{
			switch (_moveState)
			{
			case IlenoarMoveState.Hide:
				if (_appearTimes.Count > 0 && _playTime <= _appearTimes[0])
				{
					_readyToAppear = true;
				} else {
					// While hidden, the sprite goes back to normal so the next appearance starts
					// from [0].
					_hideIlenoar.transform.localPosition = DisappearPos;
					if (_hasGemState != IlenoarHaveGemState.Normal)
					{
						_hasGemState = IlenoarHaveGemState.Normal;
						_hideIlenoar.sprite = _ilenoarSprites[0];
					}
				}

				PlayRunning();
				if (_readyToAppear && _playRunning == false)
				{
					_moveState = IlenoarMoveState.Appear;
					SetDefaultState();
				}
				break;
			case IlenoarMoveState.Appear :
				if (_ilenoarTime < 1f)
				{
					_hideIlenoar.transform.localPosition = Vector3.Lerp(DisappearPos, AppearPos, _ilenoarTime);
					_ilenoarTime += Time.deltaTime * 4;
				}
				else
				{
					SetDefaultState();
					_moveState = IlenoarMoveState.Wait;
				}
				break;
			case IlenoarMoveState.Wait :
				if (_ilenoarTime < 6f)
				{
					_ilenoarTime += Time.deltaTime * 4;
					_hideIlenoar.transform.localPosition = AppearPos;
					if (_ilenoarTime > 4f)
					{
						if (_hasGemState != IlenoarHaveGemState.GetGem)
						{
							_hasGemState = IlenoarHaveGemState.NotHaveGem;
							_hideIlenoar.sprite = _ilenoarSprites[2];
						}
					}
				}
				else
				{
					SetDefaultState();
					_moveState = IlenoarMoveState.Disappear;
				}
				break;
			case IlenoarMoveState.Disappear :
				if (_ilenoarTime < 1f)
				{
					_hideIlenoar.transform.localPosition = Vector3.Lerp(AppearPos, DisappearPos, _ilenoarTime);
					_ilenoarTime += Time.deltaTime * 4;
				}
				else
				{
					_moveState = IlenoarMoveState.Hide;
					// Dropping the head makes the next, lower threshold current; once the list is
					// empty the character never appears again.
					_appearTimes.RemoveAt(0);
					_hideIlenoar.transform.localPosition = DisappearPos;
					SetDefaultState();
				}
				break;
			}
		}

		protected override void OpenWinodw()
		{
			_start = false;
			GameStart();
			base.OpenWinodw();
		}

		/// <summary>
		/// Appends one uniformly random gem code to the tail of the strip.
		/// </summary>
		private void AddShowList()
		{
			int count = _gemArray.Length;
			int index = UnityEngine.Random.Range(0, count);
			_gemList.Add(_gemArray[index]);
		}

		/// <summary>
		/// Draws the 27 codes in random order and inserts the 0 cell just before the draw made when
		/// emptyIndex codes remain. The 0 can land anywhere except the last cell: emptyIndex 27
		/// puts it first and 1 puts it second to last. The method then redraws the strip:
		/// placeholders are hidden, the centre shows its full icon and the rest show gray
		/// mini-gems.
		/// </summary>
		private void RefreshGameBoard()
		{
			// Hides the highlight left by the previous tap; when a new game starts, _touchIndex
			// still holds the last game's value.
			_frames[_touchIndex].enabled = false;
			_boardList.Clear();
			_board.Clear();

			_boardList.AddRange(_gemArray);
			int index;

			int count = _boardList.Count;
			int emptyIndex = UnityEngine.Random.Range(1, count+1);
			while (count > 0)
			{
				index = UnityEngine.Random.Range(0, count);
				if (count == emptyIndex)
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
				int id = 0;
				if (_board[i] == 0)
				{
					// The 0 cell shows a guardian icon, and every other cell shows the item icon
					// for its code.
					id = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconGuardian, T.Guardian.GuardianType.일레노아, 0, false);
				}
				else 
				{
					id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconItem, _board[i]);
				}

				_gemStones[i].sprite = R.UI.Sprite(id);
			}

			count = _showList.Length;
			for (int i = 0; i < count; i++)
			{
				if (_gemList[i] == -1)
				{
					_showList[i].enabled = false;
				}
				else if (i == Center)
				{
					_showList[i].enabled = true;
					_showList[i].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconItem, _gemList[i]));
				}
				else
				{
					_showList[i].enabled = true;
					_showList[i].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__MiniGem, GetGrayIndex(_gemList[i])));
				}
			}
		}

		/// <summary>
		/// Maps a gem code to a gray mini-gem by its run: below 11 gives 1, below 21 gives 2,
		/// anything else gives 3. For example, 17 gives 2.
		/// </summary>
		private int GetGrayIndex(int index)
		{
			if (index < 11)
			{
				return 1;
			}
			else if (index < 21)
			{
				return 2;
			}
			else
			{
				return 3;
			}
		}

		/// <summary>
		/// Prepares a game: hides the character, resets the warning, snaps the runner to the end it
		/// is nearest, schedules the appearances and fills the strip.
		/// </summary>
		private void ReadyToPlay()
		{
			_moveState = IlenoarMoveState.Hide;
			SetDefaultState();
			_warning.color = C.Ui.Alpha0;
			SetWarningIncrease(true);

			Vector3 pos = _moveIlenoar.transform.localPosition;
			SetRunningSide(pos.x > 0);

			_hideIlenoar.transform.localPosition = DisappearPos;

			// The five gaps are 1, 3, 5, 7 and 9 s (sum 25), each padded by (60−25)/6 ≈ 5.83 s.
			// They are taken in random order and subtracted cumulatively from 60, so the
			// thresholds descend. The first falls between about 53.2 and 45.2, and the last is
			// always about 5.83. For example, picking 5 first gives 60 − 10.83 = 49.17.
			float timer = 60f;
			List<float> makeList = new List<float>();
			for (int i = 0; i < MaxEmergence; i++)
			{
				int t = i * 2 + 1;
				makeList.Add(t);
				timer -= t;
			}

			float interval = timer / 6f;
			timer = 60f;
			_appearTimes.Clear();

			int index;
			int count = makeList.Count;
			while (count > 0)
			{
				index = UnityEngine.Random.Range(0, count);
				timer -= (makeList[index] + interval);
				_appearTimes.Add(timer);
				makeList.Remove(makeList[index]);
				count = makeList.Count;
			}

			// The first Center entries are -1, so the first real gem starts in the centre slot
			// with blank slots before it.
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
			
			RefreshGameBoard();
		}


		/// <summary>
		/// Fades the time-over image in over half a second, holds it for one second, then posts the
		/// game-over event; the image's nonzero alpha blocks closing and the quit prompt
		/// throughout.
		/// </summary>
		private IEnumerator ViewTimeOver()
		{
			_timeOver.enabled = true;

			float time = 0;

			while (_timeOver.color.a < 1f)
			{
				yield return null;
				_timeOver.color = Color.Lerp(C.Ui.Alpha0,C.Ui.Alpha1, time);
				time += Time.deltaTime * 2f;
			}

			yield return Wait.Seconds(1f);

			Api.Events.AddEvent(E.GameOverMiniGame.GetFromPool());
		}

		private void GameStart()
		{
			// Sets the stored flag and saves player preferences at once, before play begins.
			Api.Disk.SetBool(C.Disk.IsIncCatchGameCount, true);
			PlayerPrefs.Save();

			ReadyToPlay();

			_runnningTime = 0f;
			_ilenoarTime = 0f;
			_warningTime = 0f;
			_touchIndex = 0;
			_touched = false;
			_waitTime = 0f;

			_score = 0;
			_ilenoarCount = 0;

			_playTime = 60f;
			SetTimer(_playTime);

			_start = true;

			_info.text = _score.ToString ();
		}

		/// <summary>
		/// The text shows the slider's own value, which the slider clamps to its range, formatted
		/// with no decimals (59.6 → "60").
		/// </summary>
		private void SetTimer(float f)
		{
			_timer.value = f;
			_timerText.text = _timer.value.ToString("F0");
		}

		/// <summary>
		/// Handles a tap on a board cell, checking cases in order. The empty cell gives a counted
		/// penalty. Otherwise, while the character is not hidden, any gem gives an uncounted
		/// penalty and marks the character hit. Otherwise a match with the centre gem scores 2.
		/// Every accepted tap advances the strip by one slot.
		/// </summary>
		public void Touched(int index)
		{
			if (_start == false) { return; }
			if (_touched) {return;}

			_touched = true;
			_touchIndex = index;
			_frames[_touchIndex].enabled = true;
			
			if (_board[index] == 0)
			{
				IlenoarGetScore(true);
			}
			else if (_moveState != IlenoarMoveState.Hide)
			{
				IlenoarGetScore(false);
				if (_hasGemState != IlenoarHaveGemState.GetGem)
				{
					_hasGemState = IlenoarHaveGemState.GetGem;
					_hideIlenoar.sprite = _ilenoarSprites[1];
				}
			}
			else
			{
				_equal = _gemList[Center] == _board[index];

				Api.Events.AddEvent(E.ButtonClick.GetFromPool((_equal) ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));


				if (_equal)
				{
					_score += 2;
					_info.text = _score.ToString ();
				}
			}

			// Tops the queue up only once it has shrunk to the strip length, so after MaxShowList
			// − _showList.Length taps its length stays fixed.
			if (_gemList.Count <= _showList.Length)
			{
				AddShowList();
			}
			_gemList.RemoveAt(0);
		}

		/// <summary>
		/// Takes 10 points, floored at 0 (6 becomes 0), and starts a warning pulse; only empty-cell
		/// taps (slot true) add to the count reported on close.
		/// </summary>
		private void IlenoarGetScore(bool slot)
		{
			_score-=10;
			if (_score < 0)
			{
				_score = 0;
			}
			_info.text = _score.ToString ();
			_playWarning = true;

			if (slot)
			{
				_ilenoarCount++;
			}

			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.AchievementButton));
		}

		/// <summary>
		/// Stops play and posts the mini-game result with the final score and the empty-cell count
		/// before the base close.
		/// </summary>
		public override void CloseThisWindow()
		{
			_start = false;
			_touched = false;
			_waitTime = 0f;
			_timeOver.enabled = false;
			_timeOver.color = C.Ui.Alpha0;
			Api.Events.AddEvent(E.EndMiniGame.GetFromPool(T.Server.MiniGame.Catch,_score,_ilenoarCount));
			base.CloseThisWindow();
		}

		/// <summary>
		/// Ignored during the time-over fade; otherwise raises the quit confirmation that the
		/// handler in SetEventRegiste acts on.
		/// </summary>
		public override void CloseBtn()
		{
			if (_timeOver.color.a > 0) { return; }
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MiniGameQuit));

		}
	}
}
