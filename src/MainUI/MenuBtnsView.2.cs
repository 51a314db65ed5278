/*
 * Shows and hides the side menu buttons by toggling the Animator bool IsView and flipping the hide
 * button. Clicks are ignored while either show or hide animation is playing. Accepting a raid
 * hides the buttons automatically.
 */
using T;

using UnityEngine;

namespace MainUI
{
	// 좌우 버튼 보기 숨기기
	public class MenuBtnsView : MonoBehaviour
	{
		public Transform _hideBtn;
		public GameObject _googleBtns;

		private Animator _animator;
		private AnimatorStateInfo _aniStateInfo;

		private GameObjectEvents _gameObjectEvents;

		// 애니메이션 실행 중 버튼 못 누르도록
		private string[] _waitingNames = new string[2]
		{
			"MenuBtnView",
			"MenuBtnHide"
		};

		private string _valueName = "IsView";

		private bool _isView = true;
		private Vector3 _rotate = Vector3.up * 180;

		private void Start()
		{
			_animator = GetComponent<Animator>();

			_gameObjectEvents = new GameObjectEvents(this)
				.Registe<E.UpdateStageStatus>(e =>
				{
					// When a raid is accepted while the buttons are visible, they are hidden
					// through the same click path.
					if(_isView
						&& e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid)
					{
						ButtonClick();
					}
				})
				;
			_gameObjectEvents.EndRegiste();
		}

		private void ViewBtns(bool b)
		{
			// The hide button turns 180 degrees about Y, one way for showing and back for hiding.
			// The extra buttons are only deactivated here; ActiveGoogleBtns turns them back on.
			_hideBtn.Rotate(b ? _rotate : -_rotate);
			if (b == false)
				_googleBtns.SetActive(b);
		}

		public void ButtonClick()
		{
			var isWaitingAni = false;
			// Only layer 0 is checked, against the two names in _waitingNames.
			_aniStateInfo = _animator.GetCurrentAnimatorStateInfo(0);
			isWaitingAni = _aniStateInfo.IsName(_waitingNames[0]) ||
				_aniStateInfo.IsName(_waitingNames[1]);

			if (isWaitingAni)
				return;

			_isView = !_isView;
			_animator.SetBool(_valueName, _isView);
			ViewBtns(_isView);
		}

		public void ActiveGoogleBtns()
		{
			_googleBtns.SetActive(true);
		}
	}
}
