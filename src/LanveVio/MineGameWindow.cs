/*
 * Timed memory-matching mini-game on 42 face-down tiles. ReadyToPlay deals 21 keys at random, two
 * copies of each, with key 0 as a penalty tile. GameStart hides every tile, resets the counters
 * and starts a 60-second timer. Touched flips tiles and scores matching pairs, while Update counts
 * down, clears matched selections and slides a mismatched selection forward. When time runs out,
 * an image fades in and a game-over event follows; closing reports the score and penalty count.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Utl;

namespace LanveVio
{
	public class MineGameWindow : PopupWindow
	{
		//--------------------------------------------------------------
		private const int
			GemCount = 40,
			NazarCount = 2,
			AllCount = 42;

		private const float
			BounceDuration = 2f,
			BounceDelta = 15f,
			AnimationDelay = 1f;

		/// <summary>
		/// Keys dealt onto the board: 0 is the penalty tile and the rest index item icon sprites.
		/// The 21 entries line up with _statecount, and 21 keys times 2 copies fill the 42 tiles.
		/// </summary>
		static readonly int[] _gemArray = new int[]
		{
			0, 1, 2, 3, 5, 7, 8, 11, 12, 13, 15, 17, 18, 20, 31, 32, 33, 35, 37, 38, 40
		};

		/// <summary>
		/// Face-down sprite; Touched also compares against it to tell hidden tiles from revealed
		/// ones.
		/// </summary>
		readonly int _unknownId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__MiniGameParts, 1);
		readonly int _bomeId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconStoryUnit, T.Story.UnitType.나자르, 0, false);

		//--------------------------------------------------------------
		#region Inspector
		public Sprite[] _nazarSprites;
		public Image[] _gemStones;
		public Image[] _frames;

		public Slider _timer;

		public Text
			_info, _timerText;

		public Image
			_timeOver,
			_nazar;
		#endregion

		//--------------------------------------------------------------
		#region Private Member Variables
		bool
			_start,
			_equal;

		/// <summary>
		/// _touched counts the tiles flipped in the current attempt (0 to 3), and _nazarCount
		/// counts the penalty tiles found.
		/// </summary>
		int
			_touched,
			_score,
			_nazarCount;

		int
			_firstTouchIndex,
			_secondTouchIndex,
			_thirdTouchIndex;

		int _equalCount;

		float
		_bounceTime,
		_animationTime;

		float
			_playTime;

		int[] _gemNumbers = new int[AllCount];
		/// <summary>
		/// How many times each _gemList key has been dealt this round.
		/// </summary>
		int[] _statecount = new int[21];

		/// <summary>
		/// _gemList keeps the fixed key order, while _list holds the keys still allowed to be dealt
		/// and shrinks as each key reaches two copies.
		/// </summary>
		List<int> _gemList;
		List<int> _list;

		NazarMoveState _nazarState;
		#endregion

		//--------------------------------------------------------------
		#region MonoBehaviour
		protected override void Update()
		{
			base.Update();

			if (_start)
			{
				// Penalty taps can push _playTime below zero, in which case the next frame takes
				// the time-out branch.
				if (_playTime > 0.0f)
				{
					_playTime -= Time.deltaTime;
					SetTimer(_playTime);
				}
				else
				{
					// Clearing _start first makes this branch run only once and stops further
					// taps.
					_start = false;

					SetTimer(0.0f);
					Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.TimeOut, true));

					StartCoroutine(ViewTimeOver());
				}

				NazarAnimation(Time.deltaTime);

				// Selections are resolved one frame after Touched. A match clears the pair's
				// frames and resets the attempt, and both tiles stay revealed, so Touched ignores
				// them afterwards.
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
					else
					{
						// Mismatch on a third tap: the second and third tiles become the new pair.
						// For example, with A and B mismatched, tapping C turns A face down in
						// Touched and compares B with C.
						if (_touched == 3)
						{
							_touched = 2;

							_firstTouchIndex = _secondTouchIndex;
							_secondTouchIndex = _thirdTouchIndex;
							_thirdTouchIndex = -1;
						}
					}
				}
			}
		}
		#endregion

		//--------------------------------------------------------------
		#region Event Registe
		protected override void SetEventRegiste()
		{
			_gameObjectEvents.Registe<E.PopupConfirm>(e =>
			{
				if (!gameObject.activeSelf) { return; }

				// Once the time-over image has started to appear, quit confirmations are ignored
				// so the game-over sequence can finish.
				if (_timeOver.color.a > 0.0f) { return; }

				if (e.ConfirmPopupType == E.ConfirmPopupType.MiniGameQuit &&
					e.State == E.PopupConfirmState.Confirm)
				{
					Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
				}

				return;
			});

			base.SetEventRegiste();
		}
		#endregion

		//--------------------------------------------------------------
		#region Private Methods
		protected override void OpenWinodw()
		{
			_start = false;

			GameStart();

			base.OpenWinodw();
		}

		void ReadyToPlay()
		{
			int count = _statecount.Length;

			if (_list == null)
			{
				_list = new List<int>(count);
			}

			if (null == _gemList || _gemList.Count < count)
			{
				_gemList = new List<int>(count);
				_gemList.AddRange(_gemArray);
			}

			for (int i = 0; i < count; ++i)
			{
				_statecount[i] = 0;

				// _list is topped up only when keys are missing; after a full deal it is empty and
				// gets all 21 keys back.
				if (_list.Count < count)
				{
					var gemKey = _gemList[i];

					if (false == _list.Contains(gemKey))
					{
						_list.Add(gemKey);
					}
				}
			}

			for (int i = 0; i < AllCount; ++i)
			{
				// Random.Range with ints excludes its upper bound. Because each key is dropped
				// after two deals, 42 picks from 21 keys put every key on exactly two tiles.
				int stoneNumber = Random.Range(0, _list.Count);
				int gemKey = _list[stoneNumber];

				AddGemStone(gemKey);

				_gemNumbers[i] = gemKey;

				int stoneImageId = 0;

				// Key 0 gets the penalty sprite; all of these sprites are replaced by the
				// face-down sprite in GameStart.
				if (gemKey > 0)
				{
					stoneImageId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconItem, gemKey);
				}
				else
				{
					stoneImageId = _bomeId;
				}

				_gemStones[i].sprite = R.UI.Sprite(stoneImageId);
			}

			SetNazarState(NazarMoveState.Normal);
			_bounceTime = 0.0f;
			_animationTime = 0.0f;
		}

		void NazarAnimation(float time)
		{
			// The bounce runs on a 2-second cycle; when a cycle completes, BounceDuration is
			// subtracted so the next cycle restarts near zero.
			if (_bounceTime < BounceDuration)
			{
				_bounceTime += time;
				_nazar.rectTransform.anchoredPosition = Vector2.up * Melvania.Game.F.Bounce(_bounceTime, BounceDuration, BounceDelta);
			}
			else
			{
				_bounceTime -= BounceDuration;
			}

			// The Collect and FindNazar faces revert to Normal after AnimationDelay (1 s) passes
			// without another state change.
			if (NazarMoveState.Normal == _nazarState) { return; }

			_animationTime += time;

			if (_animationTime > AnimationDelay)
			{
				SetNazarState(NazarMoveState.Normal);
			}
		}

		void SetNazarState(NazarMoveState state)
		{
			if (_nazarState != state)
			{
				_nazarState = state;

				int imageIndex = 0;
				switch (_nazarState)
				{
					case NazarMoveState.Collect:
						imageIndex = 1;
						break;
					case NazarMoveState.FindNazar:
						imageIndex = 2;
						break;
				}

				_nazar.sprite = _nazarSprites[imageIndex];
			}
			// Reset even when the state is unchanged, so a second match inside the second restarts
			// the display time.
			_animationTime = 0.0f;
		}

		void AddGemStone(int value)
		{
			int index = _gemList.IndexOf(value);

			if (index < 0)
			{
				return;
			}

			++_statecount[index];

			// When a key's count reaches two, it leaves _list and is no longer dealt.
			int doneCount = 2;

			if (_statecount[index] >= doneCount)
			{
				_list.Remove(value);
			}
		}

		IEnumerator ViewTimeOver()
		{
			_timeOver.enabled = true;
			float time = 0f;
			// time grows at twice the frame delta, so the lerp factor reaches 1 after about half a
			// second.
			while (_timeOver.color.a < 1f)
			{
				yield return null;
				_timeOver.color = Color.Lerp(C.Ui.Alpha0, C.Ui.Alpha1, time);
				time += Time.deltaTime * 2f;
			}

			yield return Wait.Seconds(1.0f);

			Api.Events.AddEvent(E.GameOverMiniGame.GetFromPool());
		}
		#endregion

		//--------------------------------------------------------------
		#region Interface
		void GameStart()
		{
			// PlayerPrefs is saved right away so the flag is on disk before play starts.
			Api.Disk.SetBool("IsIncMiniGameCount", true);
			PlayerPrefs.Save();

			ReadyToPlay();

			for (int i = 0; i < AllCount; ++i)
			{
				_gemStones[i].sprite = R.UI.Sprite(_unknownId);
				_frames[i].enabled = false;
			}

			_equalCount = 0;
			_touched = 0;
			_score = 0;
			_nazarCount = 0;
			_firstTouchIndex = -1;
			_secondTouchIndex = -1;

			// Each round lasts 60 seconds, and each penalty tile costs 10 of them.
			_playTime = 60f;
			SetTimer(_playTime);
			_start = true;

			_info.text = _score.ToString();
		}

		void SetTimer(float f)
		{
			// The text shows the slider's value, which the Slider clamps to its range, with no
			// decimals.
			_timer.value = f;
			_timerText.text = _timer.value.ToString("F0");
		}

		public void Touched(int index)
		{
			if (false == _start)
			{
				return;
			}

			// Blocks a fourth tap before Update has resolved the third.
			if (_touched > 2)
			{
				return;
			}

			if (_gemNumbers[index] == 0)
			{
				// A penalty tile counts only once because its frame stays on after the first tap.
				// Penalty taps leave _touched unchanged, so any pending selection is kept.
				if (_frames[index].enabled) { return; }

				_gemStones[index].sprite = R.UI.Sprite(_bomeId);
				_frames[index].enabled = true;
				_playTime -= 10f;
				++_nazarCount;
				SetTimer(_playTime);

				Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.AchievementButton));
				SetNazarState(NazarMoveState.FindNazar);
			}
			else
			{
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
					_equal = _gemNumbers[_secondTouchIndex] == _gemNumbers[_firstTouchIndex];

					if (_equal)
					{
						AddScore();
					}

					Api.Events.AddEvent(E.ButtonClick.GetFromPool(_equal ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
				}
				else if (_touched == 2)
				{
					// Third tap: the first tile is turned face down again, and the new tile is
					// compared with the second.
					if (_firstTouchIndex == index || _secondTouchIndex == index)
					{
						return;
					}
					_gemStones[_firstTouchIndex].sprite = R.UI.Sprite(_unknownId);
					_frames[_firstTouchIndex].enabled = false;
					_firstTouchIndex = -1;
					_thirdTouchIndex = index;

					_equal = _gemNumbers[_secondTouchIndex] == _gemNumbers[_thirdTouchIndex];

					if (_equal)
					{
						AddScore();
					}

					Api.Events.AddEvent(E.ButtonClick.GetFromPool(_equal ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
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
					Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconItem, _gemNumbers[index]));
				_frames[index].enabled = true;
				_touched++;
			}
		}

		void AddScore()
		{
			// Each pair scores 10. Twenty pairs use up all 40 gem tiles, so a full clear gives 200
			// and zeroes _playTime, which lets Update end the round as a time-out.
			_score += 10;
			_info.text = _score.ToString();
			SetNazarState(NazarMoveState.Collect);

			_equalCount++;
			if (_equalCount >= 20)
			{
				_playTime = 0;
			}
		}

		public override void CloseThisWindow()
		{
			// Resetting the overlay lets the next round accept close and quit again.
			_start = false;
			_timeOver.enabled = false;
			_timeOver.color = C.Ui.Alpha0;
			Api.Events.AddEvent(E.EndMiniGame.GetFromPool(T.Server.MiniGame.Mine, _score, _nazarCount));
			base.CloseThisWindow();
		}
		#endregion

		//--------------------------------------------------------------
		#region OnClick
		public override void CloseBtn()
		{
			// Closing goes through a quit confirmation and is ignored once time-over has begun.
			if (_timeOver.color.a > 0.0f) { return; }

			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

			Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MiniGameQuit));
		}
		#endregion

		//--------------------------------------------------------------
		enum NazarMoveState
		{
			/// <summary>
			/// These values index _nazarSprites: 0 is Normal, 1 is Collect and 2 is FindNazar.
			/// </summary>
			Normal = 0,
			Collect,
			FindNazar,
		}
	}
}
