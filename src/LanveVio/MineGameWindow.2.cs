/*
 * Runs a 60-second tile-matching game on 63 tiles. OpenWinodw calls GameStart, which deals the
 * hidden tile types through ReadyToPlay and AddGemStone and resets the touch state and timer.
 * Touched reveals tiles and scores pairs. Update counts the timer down and, after two or three
 * reveals, clears the frames of a matched pair or slides the touch window forward. On time-out it
 * raises PlayResult and fades in the time-over image before requesting close. CloseThisWindow
 * reports the score through E.EndMiniGame.
 */
namespace LanveVio
{
	using C;
	using L;
	using T;
    using UnityEngine;
	using UnityEngine.UI;
	using System.Collections;
	using System.Collections.Generic;

	public class MineGameWindow : PopupWindow
	{
		public Image[] _gemStones;
		public Image[] _frames;
		public Slider _timer;
		public Text _info;
		public Text _timerText;
		public Image _timeOver;
		private bool _start;
		private bool _equal;

		/// <summary>
		/// Used to index both _gemStones and _frames, so each array needs at least 63 entries.
		/// </summary>
		private const int GemsCount = 63;
		private int[] _gemNumbers = new int[GemsCount];
		private int _unknownId = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__MiniGameParts, 1);
		private int _bomeId = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconStoryUnit, Story.UnitType.나자르);
		/// <summary>
		/// Number of tiles revealed in the current comparison window, from 0 to 3; Update reduces
		/// it after each comparison.
		/// </summary>
		private int _touched;
		private int _score;
		private int _firstTouchIndex;
		private int _secondTouchIndex;
		private int _thirdTouchIndex;
		/// <summary>
		/// One counter per tile type, 0 to 30, where type 0 is the bomb tile. The capacity is 3
		/// bombs plus 30 types times 2, which is 63 and exactly equals GemsCount.
		/// </summary>
		private int[] _statecount = new int[31];
		private float _playTime;
		/// <summary>
		/// Pool of types that can still be drawn; AddGemStone removes a type once its quota is
		/// full.
		/// </summary>
		private List<int> _list;

		protected override void Update()
		{
			base.Update();
			if (_start)
			{
				// Bomb penalties can push _playTime below zero, and the else branch then ends the
				// game on the next frame.
				if (_playTime > 0)
				{
					_playTime -= Time.deltaTime;
					SetTimer(_playTime);
				}
				else
				{
					_start = false;
					SetTimer(0);
					Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.TimeOut));
					StartCoroutine(ViewTimeOver());
				}
				// A mismatch after two touches waits here with no change. The first tile is hidden
				// only when a third tile is touched in Touched.
				if (_touched >= 2)
				{
					if (_equal)
					{
						if (_touched == 2)
						{
							_frames[_firstTouchIndex].enabled = false;
							_frames[_secondTouchIndex].enabled = false;
							_firstTouchIndex = -1;
							_secondTouchIndex = -1;
						}
						else if (_touched == 3)
						{
							_frames[_thirdTouchIndex].enabled = false;
							_frames[_secondTouchIndex].enabled = false;
							_thirdTouchIndex = -1;
							_secondTouchIndex = -1;
						}
						_touched = 0;
					}
					else if (_touched == 3)
					{
						_touched = 2;
						_firstTouchIndex = _secondTouchIndex;
						_secondTouchIndex = _thirdTouchIndex;
						_thirdTouchIndex = -1;
					}
				}
			}
		}

		protected override void OpenWinodw()
		{
			_start = false;
			GameStart();
			base.OpenWinodw();
		}

		/// <summary>
		/// Entries removed from _list in an earlier game are added back, so the pool again holds
		/// all 31 types. Because total capacity equals 63, the pool empties only on the last draw
		/// and Random.Range never sees an empty list.
		/// </summary>
		private void ReadyToPlay()
		{
			int count = _statecount.Length;
			if (null == _list)
			{
				_list = new List<int>(count);
			}
			for (int i = 0; i < count; ++i)
			{
				_statecount[i] = 0;
				if (_list.Count < count && !_list.Contains(i))
				{
					_list.Add(i);
				}
			}
			for (int i = 0; i < GemsCount; ++i)
			{
				// The sprite assigned here shows the real face, but GameStart later overwrites it
				// with the hidden sprite.
				int index = Random.Range(0, _list.Count);
				int type = _list[index];
				AddGemStone(type);
				_gemNumbers[i] = type;
				int spriteId = 0;
				if (type > 0)
				{
					spriteId = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconItem, type);
				}
				else
				{
					spriteId = _bomeId;
				}
				_gemStones[i].sprite = R.UI.Sprite(spriteId);
			}
		}

		/// <summary>
		/// Type 0 may appear three times, and every other type twice.
		/// </summary>
		private void AddGemStone(int index)
		{
			_statecount[index]++;
			int max = 0;
			if (index == 0)
				max = 3;
			else
				max = 2;

			if (max <= _statecount[index])
			{
				_list.Remove(index);
			}
		}

		private IEnumerator ViewTimeOver()
		{
			// Time advances at twice real speed, so the lerp reaches full alpha after about half a
			// second. It then waits one second before asking to close.
			_timeOver.enabled = true;
			float time = 0;
			while (_timeOver.color.a < 1)
			{
				yield return null;
				_timeOver.color = Color.Lerp(Ui.Alpha0, Ui.Alpha1, time);
				time += Time.deltaTime * 2;
			}
			yield return Wait.Seconds(1);
			Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
		}

		private void GameStart()
		{
			// PlayerPrefs.Save writes the flag to disk right away instead of waiting for shutdown.
			Api.Disk.SetBool("IsIncMiniGameCount", true);
			PlayerPrefs.Save();
			// ReadyToPlay runs before the loop below, so the face sprites it sets are then covered
			// by the hidden sprite.
			ReadyToPlay();
			for (int i = 0; i < GemsCount; ++i)
			{
				_gemStones[i].sprite = R.UI.Sprite(_unknownId);
				_frames[i].enabled = false;
			}
			_touched = 0;
			_score = 0;
			_firstTouchIndex = -1;
			_secondTouchIndex = -1;
			_playTime = 60;
			SetTimer(_playTime);
			_start = true;
			_info.text = _score.ToString();
		}

		private void SetTimer(float f)
		{
			_timer.value = f;
			// The text is formatted from the slider's value, which Unity clamps to the slider
			// range, so a negative time shows as the slider minimum.
			_timerText.text = _timer.value.ToString("F0");
		}

		public void Touched(int index)
		{
			if (!_start)
			{
				return;
			}
			// Blocks a touch that arrives after a third reveal and before Update has processed it.
			if (_touched > 2)
			{
				return;
			}
			// A bomb costs 10 seconds and stays framed. It does not count toward _touched, and
			// touching it again does nothing.
			if (_gemNumbers[index] == 0)
			{
				if (_frames[index].enabled)
				{
					return;
				}
				_gemStones[index].sprite = R.UI.Sprite(_bomeId);
				_frames[index].enabled = true;
				_playTime -= 10;
				SetTimer(_playTime);
				Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.AchievementButton));
			}
			else
			{
				// Tiles that are already face-up, whether matched or still in the window, are
				// ignored.
				if (_gemStones[index].sprite != R.UI.Sprite(_unknownId))
				{
					return;
				}
				if (_touched == 1)
				{
					if (_firstTouchIndex == index)
					{
						return;
					}
					_secondTouchIndex = index;
					_equal = (_gemNumbers[_secondTouchIndex] == _gemNumbers[_firstTouchIndex]);
					if (_equal)
					{
						_score++;
						_info.text = _score.ToString();
					}
					Api.Events.AddEvent(E.ButtonClick.GetFromPool(_equal ? ButtonClickType.SuccessButton : ButtonClickType.EnableButton));
				}
				else if (_touched == 2)
				{
					if (_firstTouchIndex == index || _secondTouchIndex == index)
					{
						return;
					}
					// The first tile flips back face-down before the second tile is compared with
					// this new one.
					_gemStones[_firstTouchIndex].sprite = R.UI.Sprite(_unknownId);
					_frames[_firstTouchIndex].enabled = false;
					_firstTouchIndex = -1;
					_thirdTouchIndex = index;
					_equal = (_gemNumbers[_secondTouchIndex] == _gemNumbers[_thirdTouchIndex]);
					if (_equal)
					{
						_score++;
						_info.text = _score.ToString();
					}
					Api.Events.AddEvent(E.ButtonClick.GetFromPool(_equal ? ButtonClickType.SuccessButton : ButtonClickType.EnableButton));
				}
				else
				{
					if (index == _firstTouchIndex)
					{
						return;
					}
					_firstTouchIndex = index;
					Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
				}
				_gemStones[index].sprite = R.UI.Sprite(
					Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconItem, _gemNumbers[index]));
				_frames[index].enabled = true;
				_touched++;
			}
		}

		/// <summary>
		/// Resets the time-over image to Alpha0, so CloseBtn works again next time, and reports the
		/// final score.
		/// </summary>
		public override void CloseThisWindow()
		{
			_start = false;
			_timeOver.enabled = false;
			_timeOver.color = Ui.Alpha0;
			Api.Events.AddEvent(E.EndMiniGame.GetFromPool(Server.MiniGame.Mine, _score));
			base.CloseThisWindow();
		}

		public override void CloseBtn()
		{
			// Manual close is refused while the time-over image has any alpha, which covers the
			// fade and the one-second wait.
			if (_timeOver.color.a > 0)
			{
				return;
			}
			base.CloseBtn();
		}
	}
}
