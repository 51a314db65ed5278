/*
 * Draws a 20-day attendance board in either the regular or the newcomer layout, chosen by the
 * start popup type. Every day before the player's current position is marked as claimed, and the
 * current day gets a blinking highlight. OpenWinodw must run SetRewardWindow before
 * SetCheckedImage, because the latter reads the _index it computes. Update animates only after
 * OpenWinodw sets _indexSetting, and CloseThisWindow hides the highlight at that same _index.
 */
using UnityEngine;
using UnityEngine.UI;
using T.Bs;
using static T.SubId;

namespace LanveVio
{
	public class AttendRewardWindow : PopupWindow
	{
		public Image[] _blinkImages;
		public Image[] _checkedImages;
		public Image[] _dayImages;
		public Image[] _bgs;
		public Image[] _rewards;
		public Text[] _countTexts;
		public Image[] _titles;
		public Image[] _banners;

		const string CountFormat = "X{0}";

		/// <summary>
		/// Parallel per-day tables: the kind selects the reward sprite and the count is shown as
		/// X50 and so on; both must be at least as long as _checkedImages.
		/// </summary>
		readonly int[] AttendRewardKinds = new int[] { 1, 1, 1, 1, 2, 1, 1, 1, 1, 2, 1, 1, 1, 1, 2, 1, 1, 1, 1, 4 };
		readonly int[] AttendRewardCounts = new int[] { 50, 50, 50, 50, 1, 50, 50, 50, 50, 1, 50, 50, 50, 50, 1, 50, 50, 50, 50, 1 };

		readonly int[] RookieRewardKinds = new int[] { 1, 5, 1, 5, 2, 1, 5, 1, 5, 4, 1, 5, 1, 5, 2, 1, 5, 1, 5, 6 };
		readonly int[] RookieRewardCounts = new int[] { 100, 50, 100, 50, 3, 200, 50, 200, 50, 1, 300, 50, 300, 50, 5, 400, 50, 400, 50, 1 };

		float _duration = 2f;
		int _index = 0;
		bool _indexSetting = false;
		float _time;

		readonly Color _green = new Color(216f / 255f, 225f / 255f, 0f);
		readonly Color _outGreen = new Color(98f / 255f, 131f / 255f, 1f / 255f);

		readonly Color _gray = new Color(0.88235295f, 0.88235295f, 0.88235295f);
		readonly Color _outGray = new Color(120f / 255f, 120f / 255f, 120/255f);
		
		/// <summary>
		/// Filled in Awake from each count text, so it lines up index for index with _countTexts
		/// and needs the same length as _checkedImages.
		/// </summary>
		Outline[] _outlines;

		void Awake()
		{
			_indexSetting = false;
			int iLength = _countTexts.Length;
			_outlines = new Outline[iLength];

			for (int i = 0; i < iLength; ++i) {
				_outlines[i] = _countTexts[i].GetComponent<Outline>();
			}
		}

		protected override void Update()
		{
			base.Update();

			if (_indexSetting) WarningImageAlpha();
		}

		void WarningImageAlpha()
		{
			Color colorTemp = _blinkImages[_index].color;

			// _time climbs by the frame delta and wraps by subtracting _duration, giving a
			// repeating 2 second cycle; the alpha is 0.16 plus F.Alpha's value for the current
			// phase.
			if (_time < _duration) _time += Melvania.Timer.DeltaTime(T.Timer.Type.Default);	
			else _time -= _duration;

			colorTemp.a = 0.16f + Melvania.Game.F.Alpha(_time , _duration, 0.16f);
			_blinkImages[_index].color = colorTemp;
		}

		protected override void OpenWinodw()
		{
			base.OpenWinodw();
			SetRewardWindow();
			SetCheckedImage();

			_dayImages[_index].enabled = true;
			_blinkImages[_index].enabled = true;
			_time = 0f;
			_indexSetting = true;
		}

		public override void CloseThisWindow()
		{
			_dayImages[_index].enabled = false;
			_blinkImages[_index].enabled = false;
			base.CloseThisWindow();
		}

		void SetRewardWindow()
		{
			int iTypeNum = (UI.G.StartPopupType == T.Bs.StartPopup.NewbiAttendBoard) ? 1 : 0;
			// Positions are 1-based: a position of 3 gives _index 2, so days 0 and 1 show as
			// claimed and day 2 blinks. The arrays are indexed directly, so the position must be
			// at least 1.
			if (iTypeNum == 1) _index = UserData.Instance.ServerValue.NewbiAttendPosition - 1;
			else _index =UserData.Instance.ServerValue.AttendPosition - 1;

			// Index 0 of the titles and banners belongs to the regular board, index 1 to the
			// newcomer board.
			for (int i = 0 ; i < 2; i++) {
				bool bIsActive = (i == iTypeNum);
				_titles[i].enabled = bIsActive;
				_banners[i].enabled = bIsActive;	
			}
		}

		void SetCheckedImage()
		{				
			int iLength = _checkedImages.Length;
			bool bIsChecked = false;

			bool bIsRookieAttend = UI.G.StartPopupType == T.Bs.StartPopup.NewbiAttendBoard;
			var rewardKinds = (!bIsRookieAttend) ? AttendRewardKinds : RookieRewardKinds;
			var rewardCounts = (!bIsRookieAttend) ? AttendRewardCounts : RookieRewardCounts;

			for (int i = 0 ; i < iLength; i++) {
				// Days strictly before _index are claimed and get background variant 3, the empty
				// reward sprite and grey text; the rest use variant 1 and green.
				bIsChecked = i < _index;
				_checkedImages[i].enabled = bIsChecked;
				_bgs[i].sprite = R.UI.Sprite(Api.Id.ToId(GetSpriteAtMainUI.UIPanelList__IconRewardBg, bIsChecked ? 3 : 1));
				_rewards[i].sprite = R.UI.Sprite(Api.Id.ToId(bIsChecked ? GetSpriteAtMainUI.UIPanelList__IconRewardItemB : GetSpriteAtMainUI.UIPanelList__IconRewardItem, rewardKinds[i]));
				_outlines[i].effectColor = bIsChecked ? _outGray : _outGreen;
				_countTexts[i].color = bIsChecked ? _gray : _green;

				_countTexts[i].text = string.Format(CountFormat, rewardCounts[i]);
			}
		}
	}
}
