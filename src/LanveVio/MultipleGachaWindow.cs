/*
 * Plays a multi-draw reveal in three timed phases that share _time as a clock. OpenWinodw clears
 * every slot, loads the draw results and banner, and starts the first phase. After 2 seconds the
 * window animator is triggered. CheckAnimationState then watches it enter and leave the OpenBox
 * state, firing the effect event and sending the box back down. After that, one result slot is
 * filled every 0.5 seconds. Once the last slot is filled, the box-open event and any conversion
 * event are sent and the close button appears.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
	public class MultipleGachaWindow : PopupWindow
	{
		/// <summary>
		/// Serves both as the trigger parameter and as the state name checked in
		/// CheckAnimationState.
		/// </summary>
		private const string ValueName = "OpenBox";
		private const string AnimName = "MoveBox";
		private const string TriggerName = "Change";

		public UnityEngine.UI.Image[] _icons;
		public UnityEngine.UI.Image[] _frames;
		public UnityEngine.UI.Image[] _countIcons;
		public UnityEngine.UI.Text[] _amounts;
		public UnityEngine.GameObject _closeBtn;
		public UnityEngine.UI.Image _banner;
		public UnityEngine.UI.Image _boxImage;
		public UnityEngine.Animator _boxAnim;

		/// <summary>
		/// Draw results, where result i fills slot i; there must be no more results than slots.
		/// </summary>
		private T.Server.GachaInfo[] _gachaInfos;
		private Animator _animator;
		private AnimatorStateInfo _aniStateInfo;

		private T.Server.GachaType _gachaType;
		/// <summary>
		/// Records the last guardian-type result while a conversion is pending; it is sent once all
		/// slots are shown.
		/// </summary>
		private T.Server.Msg _convertItem;
		private int _convertCount;

		private bool _isPlay;

		private bool _isOpen;
		private bool _soldOutSet;
		private int _bannerId = -1;
		private int _spriteId = -1;
		private int _gachaIndex;
		/// <summary>
		/// Slot count, taken from _icons in Start.
		/// </summary>
		private int _length = -1;
		private bool _animCheck;
		private bool _isPlaying;

		private float _time;

		private void Awake()
		{
			_animator = GetComponent<Animator>();
			_animCheck = false;
			_isPlaying = false;
			_animCheck = false;
			_isPlaying = false;
		}
		protected override void Start()
		{
			base.Start();
			_length = _icons.Length;
			bool same = ((_frames.Length == _length) && (_countIcons.Length == _length) && (_amounts.Length == _length));
		}
		protected override void Update()
		{
			base.Update();

			if (_isPlay)
			{
				if (_time < 2.0f)
				{
					_time += Time.deltaTime;
				}
				else
				{
					_animCheck = true;
					_isPlaying = false;

					_animator.SetTrigger(MultipleGachaWindow.ValueName);
					_isPlay = false;
					// Subtracting instead of zeroing carries the overshoot into the 0.5-second
					// reveal clock that later reuses _time.
					_time -= 2.0f;
				}
			}
			if (_animCheck)
			{
				CheckAnimationState();
			}

			// The reveal phase starts only after CheckAnimationState sets _isOpen, which is never
			// before _isPlay has been cleared.
			if (_isOpen)
			{
				if (_time < 0.5f)
				{
					_time += Time.deltaTime;
				}
				else
				{
					SetGachaIcon();
					_time -= 0.5f;
				}
			}
		}
		protected override void OpenWinodw()
		{
			// Slots are cleared before the new results are read, so nothing from a previous draw
			// stays visible.
			InitSlots();

			_gachaInfos = UI.G.GachaInfos;
			_gachaIndex = 0;
			SetUI();
			_closeBtn.SetActive(false);
			base.OpenWinodw();

			_isPlay = true;
			_time = 0.0f;

			// The box animator is triggered only when it isn't already in MoveBox.
			AnimatorStateInfo state = _boxAnim.GetCurrentAnimatorStateInfo(0);
			if (!state.IsName(MultipleGachaWindow.AnimName))
			{
				_boxAnim.SetTrigger(TriggerName);
			}
		}
		public override void CloseThisWindow()
		{
			base.CloseThisWindow();
			_isPlay = false;
			// Clearing every phase flag stops Update from advancing the animation or the reveal
			// after close.
			_isOpen = false;

			_animCheck = false;
			_isPlaying = false;
		}
		/// <summary>
		/// Gives each slot the base-grade frame, a hidden icon and count badge, and an empty
		/// amount.
		/// </summary>
		private void InitSlots()
		{
			for (int i = 0; i < _length; ++i)
			{
				SetFrame(i, T.Storage.Equip.일반마석);
				_icons[i].enabled = false;
				_countIcons[i].enabled = false;
				_amounts[i].text = string.Empty;
			}
		}

		/// <summary>
		/// Each sprite reloads only when its computed id differs from the cached _bannerId or
		/// _spriteId, so reopening with the same type skips the lookup.
		/// </summary>
		private void SetUI()
		{
			var user = UserData.Instance.ServerValue;

			// Type
			{
				bool diff = false;
				Utl.Common.IsDifference((int)_gachaType, (int)UI.G.FocusGachaType, ref diff);
				if (diff) _gachaType = UI.G.FocusGachaType;
			}

			{
				var id = -1;
				if (_gachaType == T.Server.GachaType.SeasonCostume)
					id = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 31);
				else if (_gachaType == T.Server.GachaType.ReturnCostume)
					id = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 33);
				else if (_gachaType == T.Server.GachaType.EventGacha)
					id = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 34);
				else
					id = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 32);

				bool banner = false;
				Utl.Common.IsDifference(_bannerId, id, ref banner);
				if (banner)
				{
					_bannerId = id;
					_banner.sprite = R.UI.Sprite(_bannerId);
				}
			}

			{
				var id = -1;
				if (_gachaType == T.Server.GachaType.SpecialGuardian)
					id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__ItemEffect, 3);
				else if (_gachaType == T.Server.GachaType.EventGacha)
					id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__ItemEffect, 3);
				else
					id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__ItemEffect, 3);

				bool boxImage = false;
				Utl.Common.IsDifference(_spriteId, id, ref boxImage);
				if (boxImage)
				{
					_spriteId = id;
					_boxImage.sprite = R.UI.Sprite(_spriteId);
				}
			}
		}

		/// <summary>
		/// Reveals slot _gachaIndex and advances the index; once past the last result, it ends the
		/// reveal. Guardian level and costume icons go to the first image argument, and every other
		/// item goes to the second. The count badge appears only above 1: a count of 3 shows "3",
		/// while a count of 1 shows none.
		/// </summary>
		private void SetGachaIcon()
		{
			if (_gachaIndex < _gachaInfos.Length)
			{
				T.Server.GachaInfo currKeyGacha = _gachaInfos[_gachaIndex];
				T.Storage.Equip grade = Melvania.Ask.Gacha.GetGrade(currKeyGacha.ItemType, 1);
				SetFrame(_gachaIndex, grade);
				switch (currKeyGacha.ItemType)
				{
					case T.Server.Msg.가디언_레벨:
					case T.Server.Msg.가디언_코스튬:
						Utl.Resource.Icon.Storage.SetMessageIcon(currKeyGacha.ItemType, currKeyGacha.ItemCount, _icons[_gachaIndex], null);
						if (UI.G.GachaConvertItem != T.Server.Msg.None)
						{
							_convertItem = currKeyGacha.ItemType;
							_convertCount = currKeyGacha.ItemCount;
						}
						break;
					default:
						if (currKeyGacha.ItemCount > 1)
						{
							_countIcons[_gachaIndex].enabled = true;
							_amounts[_gachaIndex].text = currKeyGacha.ItemCount.ToString();
						}
						Utl.Resource.Icon.Storage.SetMessageIcon(currKeyGacha.ItemType, currKeyGacha.ItemCount, null, _icons[_gachaIndex]);
						break;
				}
				_icons[_gachaIndex].SetNativeSize();
				_icons[_gachaIndex].enabled = true;
				_gachaIndex++;
			}
			else
			{
				_isOpen = false;

				Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.ItemBoxOpen));

				if (UI.G.GachaConvertItem != T.Server.Msg.None)
					Api.Events.AddEvent(E.ConvertGacha.GetFromPool(_convertItem, _convertCount));
				_closeBtn.SetActive(true);
			}
		}
		private void SetFrame(int index, T.Storage.Equip grade)
		{
			_frames[index].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__AlbumFrame, (int)grade));
			_countIcons[index].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconCount, (int)grade));
		}

		/// <summary>
		/// Fires the effect event when the window animator enters the OpenBox state. When it leaves
		/// that state, the box is lowered, checking stops and the one-slot-per-half-second reveal
		/// begins.
		/// </summary>
		private void CheckAnimationState()
		{
			bool isChange = false;
			_aniStateInfo = _animator.GetCurrentAnimatorStateInfo(0);
			var isPlaying = _aniStateInfo.IsName(MultipleGachaWindow.ValueName);
			Utl.Common.IsDifference(_isPlaying, isPlaying, ref isChange);

			if (isChange)
			{
				_isPlaying = isPlaying;
				if (_isPlaying) // 이펙트 실행
				{
					Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.ItemBoxEffect));
				}
				else 	// 이펙트 실행 후 다시 제 자리로 돌아옴.
				{
					_boxAnim.SetTrigger(TriggerName);    //박스 아래로 내려가면서 Off
					_animCheck = false;
					_isOpen = true;
				}
			}
		}
	}
}
