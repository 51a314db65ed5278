/*
 * Slides the skill buttons in and out through an Animator bool and moves the whole panel off
 * screen for the party menu and for servant raids. Toggles are ignored while a show or hide
 * animation is playing, and the hide button's sprite follows the shown state. The skill buttons
 * stay inactive until master data is initialised. The static tap flag that SkillBtn reads is
 * cleared here when a skill activation is reported.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
	public class SkillBtnPanel : MonoBehaviour
	{
		public GameObject[] _skillBtns;
		public Button _hideBtn;
		public Sprite[] _hideBtnSprite;

		RectTransform _rectTrans;
		/// <summary>
		/// A thousand units to the right, which moves the panel out of view.
		/// </summary>
		Vector2 _hidePos = Vector2.right * 1000.0f;
		T.GameObjectEvents _gameObjectEvents;

		Animator _animator;
		AnimatorStateInfo _aniStateInfo;
		/// <summary>
		/// State names of the show and hide animations; toggles are refused while either one plays.
		/// </summary>
		string[] _waitingNames = new string[] { "SkillBtnView", "SkillBtnHide" };
		string _valueName = "IsView";

		[HideInInspector]
		public static bool SkillBtnClicked = false;
		bool _isView = true;

		void Awake()
		{
			SkillBtnClicked = false;

			// The buttons stay inactive until Master_Init activates them, so they don't poll skill
			// data before it is loaded.
			SetSkillBtn(false);

			_rectTrans = GetComponent<RectTransform>();
            _animator  = GetComponent<Animator>();
        }

		void Start()
		{
			ViewBtns();

			_gameObjectEvents = new T.GameObjectEvents(this, 0)
			.Registe<E.EndTouch>(e =>
			{
				// Ending a touch once in game collapses an open panel.
				if (Melvania.Starter.GetStartStep() != Melvania.StartStep.Step10_WaitLoadingPanelToInGame) return;
				if (_isView) ViewContetsBtns();
			})
			.Registe<E.ViewPartyMenu>(e =>
			{
				_rectTrans.anchoredPosition = (e.IsView) ? _hidePos : Vector2.zero;
			})
			.Registe<E.UpdateStageStatus>(e =>
			{
				switch (e.RemakeStageKind)
				{
				case T.Map.Stage.RemakeStageKind.GameStart:
					if (_isView) ViewContetsBtns();
					break;
				case T.Map.Stage.RemakeStageKind.AcceptRaid:
					// Raid and reprint stages reopen a collapsed panel.
					if (!_isView) ViewContetsBtns();
					break;
				case T.Map.Stage.RemakeStageKind.AcceptReprint:
					if (!_isView) ViewContetsBtns();
					break;
				case T.Map.Stage.RemakeStageKind.AcceptServantRaid:
					_rectTrans.anchoredPosition = _hidePos;
					break;
				case T.Map.Stage.RemakeStageKind.GiveUpServantRaid:
				case T.Map.Stage.RemakeStageKind.EndServantRaid:
				case T.Map.Stage.RemakeStageKind.ClearServantRaid:
					_rectTrans.anchoredPosition = Vector2.zero;
					break;
				}
			})
			.Registe<E.UpdateCash>(e =>
			{
				if (e.Category != T.Cash.Category.Master)
					return;

				switch (e.Type)
				{
				case T.Cash.Type.Master_Init:
					SetSkillBtn(true);
					break;
				case T.Cash.Type.Master_ActiveSkill:
					SkillBtnClicked = false;
					break;
				}
			});
			_gameObjectEvents.EndRegiste();
		}

		void SetSkillBtn(bool enable)
		{
			int length = _skillBtns.Length;
			for (int i = 0; i < length; i++)
			{
				_skillBtns[i].SetActive(enable);
			}
		}

		void ViewBtns()
		{
			bool isView = _isView;
			int length = _hideBtnSprite.Length;
			// With no sprites assigned the button is left as is; with only one, it always shows
			// the first.
			if (length < 1)
				return;

			if (length < 2)
				isView = true;

			_hideBtn.image.sprite = (isView) ? _hideBtnSprite[0] : _hideBtnSprite[1];
		}

		void ViewContetsBtns()
		{
			bool isWait = false;
			_aniStateInfo = _animator.GetCurrentAnimatorStateInfo(0);
			isWait = _aniStateInfo.IsName(_waitingNames[0]) || _aniStateInfo.IsName(_waitingNames[1]);
			// Stops a second toggle from flipping _isView mid-animation and leaving it out of step
			// with the Animator.
			if (isWait == true)
				return;

			_isView = !_isView;
			_animator.SetBool(_valueName, _isView);
			ViewBtns();
		}

		public void ButtonClick()
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			ViewContetsBtns();
		}
	}
}
