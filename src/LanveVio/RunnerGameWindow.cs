/*
 * Runs a one-minute running minigame: an obstacle comes every two seconds, and the player jumps it
 * with the jump button before it arrives for a point; an obstacle not jumped takes 5 seconds off
 * the clock. At time-out an image fades in and a game-over event follows; closing reports the score
 * and the number of obstacles hit, as the sibling game windows do.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
	public class RunnerGameWindow : PopupWindow
	{
		const float Delay = 2f;
		const float BadTime = 5f;

		public Slider            _timer;
		public Text              _info;
		public Text              _timerText;
		public Image             _timeOver;

		private bool             _start;
		private bool             _jumped;
		private float            _playTime;
		private float            _obstacleTime;
		private int              _badCount;
		private int              _score;

		protected override void Update()
		{
			base.Update();

			if (!_start)
				return;

			if (_playTime > 0f)
			{
				_playTime -= Time.deltaTime;
				SetTimer(_playTime);
			}
			else
			{
				_start = false;
				SetTimer(0f);
				Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.TimeOut, true));
				StartCoroutine(ViewTimeOver());
				return;
			}

			// The obstacle arrives: a jump since the last one clears it for a point, else it is hit.
			_obstacleTime -= Time.deltaTime;
			if (_obstacleTime <= 0f)
			{
				_obstacleTime = Delay;
				if (_jumped)
				{
					_score++;
					_info.text = _score.ToString();
				}
				else
				{
					_badCount++;
					_playTime -= BadTime;
				}
				_jumped = false;
			}
		}

		protected override void SetEventRegiste()
		{
			_gameObjectEvents.Registe<E.PopupConfirm>((E.PopupConfirm e) => {
				if (!gameObject.activeSelf) return;
				if (_timeOver.color.a > 0f) return;

				if (e.ConfirmPopupType == E.ConfirmPopupType.MiniGameQuit && e.State == E.PopupConfirmState.Confirm) {
					Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
				}
			});

			base.SetEventRegiste();
		}

		public void JumpBtn()
		{
			if (_start)
				_jumped = true;
		}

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
			Api.Events.AddEvent(E.GameOverMiniGame.GetFromPool());
		}

		void GameStart()
		{
			Api.Disk.SetBool("IsIncRunnerGameCount", true);
			PlayerPrefs.Save();

			_playTime = C.Game.MaxMiniGameTime;
			_obstacleTime = Delay;
			_jumped = false;
			_badCount = 0;
			_score = 0;
			_start = true;

			_info.text = _score.ToString();
		}

		void SetTimer(float f)
		{
			_timer.value = f;
			_timerText.text = _timer.value.ToString("F0");
		}

		protected override void OpenWinodw()
		{
			_start = false;
			GameStart();
			base.OpenWinodw();
		}

		public override void CloseThisWindow()
		{
			_start = false;
			_timeOver.enabled = false;
			_timeOver.color = C.Ui.Alpha0;
			Api.Events.AddEvent(E.EndMiniGame.GetFromPool(T.Server.MiniGame.Runner, _score, _badCount));
			base.CloseThisWindow();
		}

		public override void CloseBtn()
		{
			if (_timeOver.color.a > 0f) return;

			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MiniGameQuit));
		}
	}
}
