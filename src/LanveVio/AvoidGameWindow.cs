/*
 * Runs a one-minute catching minigame in which objects fall from random x positions every half
 * second, following a shuffled list of 120 drops. The player steers the baskets left and right by
 * holding buttons. Each frame, Update counts the clock down, then moves the character, tests
 * baskets against falling objects, animates the hit warning and spawns the next drop; most of
 * these stop once _start goes false. A gold star adds 7 to the score, a silver star adds 1, and a
 * bad object takes 5 seconds off the clock. At time-out an image fades in and a game-over event
 * follows; closing reports the score and the number of bad hits.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static T.Map.Stage;

namespace LanveVio
{
	public class AvoidGameWindow : PopupWindow
	{
		enum ValradexMoveState
		{
			Stop,
			Left,
			Right
		}

		const string ValueName = "Move";
		const float MaxSpeed = 250f;
		const float MinSpeed = 100f;
		const float Delay = 0.5f;
		const float BadTime = 5f;
		const float ValradexSpeed = 240f;

		const int NoOfRays = 8;
		const float MarginOfRays = 5f;

		/// <summary>
		/// Drop mix: 10 gold out of 120, with the other 110 split into bad and silver by
		/// BadObjectRate out of 11; the rates also weight the random pick 1:5:6.
		/// </summary>
		const int MaxGoldStarCount = 10;
		const int GoldStarRate = 1;
		const int SilverStarRate = 5;
		const int BadObjectRate = 6;

		public DropObject[]      _goldStars;
		public DropObject[]      _silverStars;
		public DropObject[]      _badObjects;

		public RectTransform     _mask;
		public RectTransform[]   _charactor;
		public RectTransform[]   _baskets;

		public Slider            _timer;
		public Text              _info;
		public Text              _timerText;
		public Image             _timeOver;

		public Image             _warning;

		private Transform        _parent;
		private BoxCollider2D[]  _collider2d;

		private Animator[]       _anim;
		private ValradexMoveState   _moveState;

		private RectTransform[]  _imageRt;

		private bool             _start;
		private bool             _viewCharSide;

		private bool             _playWarning;
		private bool             _warningIncrease;

		private RaycastHit2D     _hitInfo;
		private bool             _moveLeft;
		private bool             _moveRight;

		/// <summary>
		/// float.MinValue marks the drop bounds as not yet computed; ReadyToPlay fills them once
		/// from the mask and the first gold star.
		/// </summary>
		private float            DropMinX = float.MinValue;
		private float            DropMaxX = float.MinValue;
		private float            DropY    = float.MinValue;
		private float            _dropTime;
		private float            _playTime;
		private float            _warningTime;
		private float            _startX;
		private float            _endX;
		/// <summary>
		/// Product of localScale.x up the hierarchy, set in ReadyToPlay; it scales rect and radius
		/// sizes so they compare with world positions.
		/// </summary>
		private float            _scale  = 1f;

		private int              _length;
		private int              _badCount;
		private int              _score;

		private Vector2          _rayStartPos;
		private Vector2          _charDist;
		private Rect             _charRect;
		private Rect             _targetRect;

		private int              _arrayLength;
		private int              _index;
		/// <summary>
		/// One code per drop slot, 2 gold, 1 silver and 0 bad; _index is the next slot SetDrop will
		/// use.
		/// </summary>
		private int[]            _dropArray;

		protected override void Start()
		{
			base.Start();

			_length = _charactor.Length;
			_collider2d = new BoxCollider2D[_length];
			_imageRt = new RectTransform[_length];
			_anim = new Animator[_length];

			for (int i = 0; i < _length; ++i) {
				_collider2d[i] = _charactor[i].GetComponent<BoxCollider2D>();
				var imgC = _charactor[i].GetChild(0);
				if (imgC != null) {
					_imageRt[i] = imgC.GetComponent<RectTransform>();	
					_anim[i] = imgC.GetComponent<Animator>();
				}
			}

			float fWidth = _mask.sizeDelta.x;
			// Two characters one mask width apart let the runner wrap around; a width of 600 gives
			// _startX -300 and _endX 300.
			_charDist = fWidth * Vector2.right;
			_endX = fWidth * 0.5f;
			_startX = -_endX;

			// 120 slots at one drop per 0.5 second Delay cover the full 60 second round.
			_arrayLength = 120;
			_dropArray = new int[_arrayLength];

			for(int i = 0; i < _arrayLength; ++i)
			{
				_dropArray[i] = 0;
			}
		}

		protected override void Update()
		{
			base.Update();

			if (_start) {
				// Bad hits subtract from _playTime directly, so it can drop below zero;
				// SetTimer(0) on expiry keeps the display at 0.
				if (_playTime > 0f) { 
					_playTime -= Time.deltaTime;
					SetTimer(_playTime);
				}else {
					// Clearing _start first makes MoveValradex, CheckRayCast and SetDrop return at
					// once this frame, while PlayWarning still finishes its fade.
					_start = false;

					int iLength = _goldStars.Length;
					for (int i = 0; i < iLength; ++i) _goldStars[i].State = DropObjectState.Hide;
					iLength = _silverStars.Length;
					for (int i = 0; i < iLength; ++i) _silverStars[i].State = DropObjectState.Hide;
					iLength = _badObjects.Length;
					for (int i = 0; i < iLength; ++i) _badObjects[i].State = DropObjectState.Hide;

					SetMoveState(ValradexMoveState.Stop);
					SetTimer(0f);

					Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.TimeOut, true));
					StartCoroutine(ViewTimeOver());
				}

				MoveValradex();
				CheckRayCast();
				PlayWarning();
				SetDrop();
			}
			
		}

		protected override void SetEventRegiste()
		{
			_gameObjectEvents.Registe<E.PopupConfirm>((E.PopupConfirm e) => { 
				// Ignored while hidden or once the time-over image has started to appear, so a
				// late confirm cannot close the window over the result.
				if (!gameObject.activeSelf) return;
				if (_timeOver.color.a > 0f) return;

				if (e.ConfirmPopupType == E.ConfirmPopupType.MiniGameQuit && e.State == E.PopupConfirmState.Confirm) {
					Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
				}
			});

			base.SetEventRegiste();
		}

		/// <summary>
		/// The Press handlers follow button down and up; the Enter handlers only clear the flag
		/// when the pointer leaves. Sliding off a button therefore stops movement, but sliding onto
		/// one does not start it.
		/// </summary>
		public void PressRight(bool b)
		{
			if (b) {
				if (!_moveRight) {
					_moveRight = b;
				}
			} else {
				if (_moveRight) {
					_moveRight = b;
				}
			}
		}

		public void EnterRight(bool b)
		{
			if (b) {
			} else {
				if (_moveRight) {
					_moveRight = b;
				}
			}
		}

		public void PressLeft(bool b)
		{
			if (b) {
				if (!_moveLeft) {
					_moveLeft = b;
				}
			} else {
				if (_moveLeft) {
					_moveLeft = b;
				}
			}
		}

		public void EnterLeft(bool b)
		{
			if (b) {
			} else {
				if (_moveLeft) {
					_moveLeft = b;
				}
			}
		}
		void SetWarningIncrease(bool b)
		{
			_warningIncrease = b;
			_warningTime = 0;
		}

		void PlayWarning()
		{
			if (!_playWarning) return;

			// One flash: alpha lerps up to AlphaPer5, then back to Alpha0, each leg restarting
			// _warningTime, which grows by 8 per second, so a leg lasts about 1/8 second. At the
			// end the direction resets to rising and the warning stays off until the next bad hit.
			if (_warningIncrease) {
				if (_warning.color.a < C.Ui.AlphaPer5.a) {
					_warning.color = Color.Lerp(C.Ui.Alpha0, C.Ui.AlphaPer5, _warningTime);
				}else {
					SetWarningIncrease(false);
				} 
			}
			else {
				if (_warning.color.a > C.Ui.Alpha0.a) {
					_warning.color = Color.Lerp(C.Ui.AlphaPer5, C.Ui.Alpha0, _warningTime);

				}else {
					SetWarningIncrease(true);	
					_playWarning = false;
				} 
			}

			_warningTime += (Time.deltaTime * 8f);
		}

		void SetRunningSide()
		{
			int iLength;

			// _viewCharSide true (facing left) uses no rotation; false turns the images 180
			// degrees about Y to mirror them.
			if (_viewCharSide) { 
				iLength = _length;
				for (int i = 0 ; i < iLength; ++i) {
					_imageRt[i].localRotation = Quaternion.Euler(0f, 0f, 0f);
				}
			} else
			{
				iLength = _length;
				for (int i = 0 ; i < iLength; ++i) {
					_imageRt[i].localRotation = Quaternion.Euler(0f, 180f, 0f);
				}
			}
		}

		void MoveValradex()
		{ 	
			if (!_start) return;

			var moveState = ValradexMoveState.Stop;

			// Holding both buttons, or neither, means stop.
			if (_moveLeft == _moveRight) {
				moveState = ValradexMoveState.Stop;
			} else if (_moveLeft) {
				moveState = ValradexMoveState.Left;	
			} else if (_moveRight) {
				moveState = ValradexMoveState.Right;
			} else {
				moveState = ValradexMoveState.Stop;
			}

			SetMoveState(moveState);

			bool bReposition = false;
			switch(_moveState)
			{
				case ValradexMoveState.Left:
					_charactor[0].anchoredPosition += (ValradexSpeed * Vector2.left) * Melvania.Timer.DeltaTime(T.Timer.Type.Default);
					bReposition = true;
					break;
				case ValradexMoveState.Right:
					_charactor[0].anchoredPosition += (ValradexSpeed * Vector2.right) * Melvania.Timer.DeltaTime(T.Timer.Type.Default);
					bReposition = true;
					break;
				default:
					break;
			}

			if (bReposition) { 
				float fTemp = _charactor[0].anchoredPosition.x;
				// The second character sits one mask width to the other side of the first. With
				// width 600, the first at 310 puts the second at -290; 310 is past _endX, so they
				// swap and the on-screen one becomes the first.
				if (fTemp < 0) {
					_charactor[1].anchoredPosition = _charactor[0].anchoredPosition + _charDist;
				} else {
					_charactor[1].anchoredPosition = _charactor[0].anchoredPosition - _charDist;
				}
				if (fTemp < _startX || fTemp > _endX) {
					var re = _charactor[0];
					_charactor[0] = _charactor[1];
					_charactor[1] = re;
				}
			}
		}

		void SetCharactorPosition(Vector2 pos)
		{
			_charactor[0].anchoredPosition = pos;
			_charactor[1].anchoredPosition = _charactor[0].anchoredPosition + _charDist;
		}

		void SetMoveState(ValradexMoveState state)
		{
			bool bIsDifferent = false;

			// Stop keeps the last facing; only a real change of direction rotates the images
			// again.
			if (state != ValradexMoveState.Stop) { 
				Utl.Common.IsDifference(_viewCharSide, state == ValradexMoveState.Left, ref bIsDifferent);
				if (bIsDifferent) { 
					_viewCharSide = state == ValradexMoveState.Left;
					SetRunningSide();
				}
			}

			bIsDifferent = false;
			Utl.Common.IsDifference((int)state, (int)_moveState, ref bIsDifferent);
			if (bIsDifferent) _moveState = state;
		}

		void CheckRect(DropObject[] objects)
		{
			float fCharCollX = 0f;
			float fCharCollY = 0f;
			float fRadius    = float.MinValue;
			int iLength = objects.Length;
			DropObject obj;

			for (int i = 0; i < iLength; ++i) {
				if (objects[i].State == DropObjectState.Hide) continue;

				obj = objects[i];
				Vector2 v2AnchoredPos = obj.anchoredPosition;
				// Only objects in the band from -235 to -140 in anchored y, around the baskets,
				// are tested.
				if (v2AnchoredPos.y < -235f || objects[i].anchoredPosition.y > -140f) continue;

				// The radius is read from the first object tested and reused for the rest of the
				// array.
				if (fRadius == float.MinValue) fRadius = obj.CircleCollider2D.radius;

				Vector3 v = obj.WorldPosition;
				// Builds a square around the object's world centre with side 2 × radius × _scale,
				// in the same space as _charRect.
				fCharCollX = v.x - (fRadius * _scale);
				fCharCollY = (objects[i].WorldPosition).y - (fRadius * _scale);
				_targetRect = new Rect(fCharCollX, fCharCollY, fRadius*2f*_scale, fRadius*2f*_scale);

				if (_charRect.Overlaps(_targetRect)) {
					if (obj._type == T.Unity.Tags.GoldStar) {
						Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.SellButton));
						_score += 7;
						_info.text = _score.ToString();
					}
					else if (obj._type == T.Unity.Tags.SilverStar) {
						Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
						++_score;
						_info.text = _score.ToString();
					}
					else if (obj._type == T.Unity.Tags.BadObject) {
						Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.AchievementButton));
						_playWarning = true;
						++_badCount;
						_playTime -= BadTime;
					}

					obj.InitObject();
				}
			}	
		}

		void CheckRayCast()
		{	
			if (!_start) return;	

			for (int i = 0; i < _length; ++i) {
				float fTemp = 0f;
				// Treats the basket's pivot as its centre: the rect spans half the scaled width
				// and height either side of its world position. Each basket is tested against all
				// three object pools in turn.
				fTemp = _baskets[i].position.x - (_baskets[i].rect.width * 0.5f * _scale);
				float fCharCollY = _baskets[i].position.y - (_baskets[i].rect.height * 0.5f * _scale);
				_charRect = new Rect(fTemp, fCharCollY, _baskets[i].rect.width*_scale, _baskets[i].rect.height*_scale);
				
				CheckRect(_goldStars);
				CheckRect(_silverStars);
				CheckRect(_badObjects);
			}
		}

		void SetDrop()
		{
			if (!_start) return;

			// GameStart sets _dropTime to Delay, so the first drop happens on the first frame;
			// subtracting Delay rather than zeroing keeps any leftover time.
			if (_dropTime < Delay) {
				_dropTime += Time.deltaTime;
			} else {
				_dropTime -= Delay;

				// Once all 120 slots are used, nothing more drops.
				if(_index >= _dropArray.Length)
				{
					return;
				}

				DropObject[] obj = null;
				int iDropObject = _dropArray[_index];
				switch (iDropObject)
				{
					case 1 :
						obj = _silverStars;
						break;
					case 2 :
						obj = _goldStars;
						break;
					default :
						obj = _badObjects;
						break;
				}
				// The slot is used up even when no hidden object is free below, in which case that
				// drop is skipped.
				++_index;

				int l = obj.Length;
				int j = -1;
				for(int i = 0; i < l; ++i)
				{
					if(obj[i].State == DropObjectState.Hide)
					{
						j = i;
						break;
					}
				}
				if(j == -1) return;

				DropObject o = obj[j];
				// Each drop gets a fall speed from 100 to 250 and an x within the drop bounds.
				float fTemp = Random.Range(MinSpeed, MaxSpeed);
				float fX    = Random.Range(DropMinX, DropMaxX);
				o.SetDropStart(new Vector2(fX, DropY), fTemp);	
			}
		}

		/// <summary>
		/// Predicates for List.Exists and RemoveAll in ReadyToPlay.
		/// </summary>
		bool IsNum2(int num) { return num == 2; }
		bool IsNum1(int num) { return num == 1; }
		bool IsNum0(int num) { return num == 0; }


		void ReadyToPlay()
		{	
			SetMoveState(ValradexMoveState.Stop);
			_moveLeft = false;
			_moveRight = false;
			_viewCharSide = false;

			_scale = 1f;
			_parent = transform;
			while (_parent != null)
			{
				_scale *= _parent.localScale.x;
				_parent = _parent.parent;
			}

			int iGoldCount = MaxGoldStarCount;
			int iRestCount = _arrayLength - iGoldCount;
			// 110 × 6 / 11 = 60 bad objects, leaving 50 silver alongside the 10 gold.
			int iBadCount  = (iRestCount * BadObjectRate) / 11;
			int iSilverCount = iRestCount - iBadCount;

			// The pick list starts with one gold, five silver and six bad entries. When a kind's
			// quota reaches zero, all its entries are removed, so the 120 slots end up with
			// exactly these counts.
			List<int> list = new List<int>(12) { 2 };
			for (int i = 0; i < SilverStarRate; ++i) list.Add(1);
			for (int i = 0; i < BadObjectRate; ++i) list.Add(0);

			int iNum;
			int iLength;

			for (int i = 0; i < _arrayLength; i++)
			{
				if (iGoldCount < 1 && iSilverCount < 1 && iBadCount < 1) break;
				if (iGoldCount < 1 && list.Exists(IsNum2)) list.RemoveAll(IsNum2);
				if (iSilverCount < 1 && list.Exists(IsNum1)) list.RemoveAll(IsNum1);
				if (iBadCount < 1 && list.Exists(IsNum0)) list.RemoveAll(IsNum0);
				iNum = Random.Range(0, list.Count);
				_dropArray[i] = list[iNum];
				switch (list[iNum])
				{
					case 1:
						--iSilverCount;
						break;
					case 2:
						--iGoldCount;
						break;
					default :
						--iBadCount;
						break;
				}
			}

			if (DropMinX == float.MinValue || DropMaxX == float.MinValue || DropY == float.MinValue)
			{
				// With a mask 600 wide and a star radius of 20, x ranges from -260 to 260; drops
				// start MinSpeed units above the mask's top edge.
				DropMaxX = _mask.sizeDelta.x / 2f - _goldStars[0].CircleCollider2D.radius * 2f;
				DropMinX = -DropMaxX;
				DropY = (_mask.sizeDelta.y / 2f) + MinSpeed;	
			}

			SetCharactorPosition(Vector2.zero);

			iLength = _goldStars.Length;
			for (int i = 0; i < iLength; ++i) _goldStars[i].InitObject();
			iLength = _silverStars.Length;
			for (int i = 0; i < iLength; ++i) _silverStars[i].InitObject();
			iLength = _badObjects.Length;
			for (int i = 0; i < iLength; ++i) _badObjects[i].InitObject();

			_warning.color = C.Ui.Alpha0;
			SetWarningIncrease(true);
			SetRunningSide();
		}

		IEnumerator ViewTimeOver()
		{
			_timeOver.enabled = true;
			float time = 0f;
			while(_timeOver.color.a < 1f)
			{
				yield return null;
				// time grows by 2 per second, so the fade takes about half a second, followed by a
				// one second pause before the game-over event.
				_timeOver.color = Color.Lerp(C.Ui.Alpha0, C.Ui.Alpha1, time);
				time += Time.deltaTime * 2f;
			}

			yield return Wait.Seconds(1f);
			Api.Events.AddEvent(E.GameOverMiniGame.GetFromPool());
		}

		void GameStart()
		{
			// The flag is written and saved before the round is set up.
			Api.Disk.SetBool("IsIncAvoidGameCount", true);
			PlayerPrefs.Save();

			ReadyToPlay();

			_playTime = 60f;
			_badCount = 0;
			_dropTime = Delay;
			_playWarning = false;
			_warningTime = 0;

			_score = 0;
			_start = true;

			_info.text = _score.ToString();
			_index = 0;

			for (int i = 0; i < _length; ++i) _anim[i].SetBool(ValueName, true);
		}

		void SetTimer(float f)
		{
			_timer.value = f;
			_timerText.text = _timer.value.ToString("F0");
		}

		/// <summary>
		/// _start is cleared, then GameStart resets the round and raises it again before the base
		/// opening runs.
		/// </summary>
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
			// Reports the final score and bad hit count whenever this window closes.
			Api.Events.AddEvent(E.EndMiniGame.GetFromPool(T.Server.MiniGame.Avoid, _score, _badCount));
			base.CloseThisWindow();
		}

		public override void CloseBtn()
		{ 	
			// Once the time-over fade has begun, the close button does nothing; otherwise a
			// confirm popup decides, and its answer is handled in SetEventRegiste.
			if (_timeOver.color.a > 0f) return;

			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MiniGameQuit));
		}
	}
}
