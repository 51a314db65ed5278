/*
 * Collapses and expands a side panel of menu buttons through the Animator bool IsView, turning the
 * hide button 180 degrees to match. Players toggle it with ButtonClick. In the main UI scene,
 * touch and stage events also collapse it while the tutorial lock holds, or when a raid or reprint
 * is accepted. Toggles are refused while a show or hide animation is playing.
 */
using UnityEngine;

namespace MainUI
{
    using Melvania;
    using E;
    using R;
    using S;
    using T;
    using static G;
    using Map = T.Map;
    using Game = Melvania.Game;

    public class MenuBtnsView : MonoBehaviour
    {
        public enum SceneType { MainUI, Lobby }
        public SceneType _sceneType;

        public Transform _hideBtn;
        public GameObject _googleBtns;

        private Animator _animator;
        private AnimatorStateInfo _aniStateInfo;

        /// <summary>
        /// Animator states that mark a running transition; no toggle happens while either is
        /// current on layer 0.
        /// </summary>
        private string[] _waitingNames = new string[] { "MenuBtnView" , "MenuBtnHide"};
        private string _valueName = "IsView";

        /// <summary>
        /// The panel starts expanded, and the event handlers act only while this is true, so they
        /// only ever collapse it.
        /// </summary>
        private bool _isView = true;

        private Vector3 _rotate = Vector3.up * 180;
        private GameObjectEvents _gameObjectEvents;

        // Start is called before the first frame update
        void Start()
        {
            _animator = GetComponent<Animator>();

            // The Lobby scene registers no events and is toggled only by its button.
            if (_sceneType == SceneType.MainUI)
            {
                _gameObjectEvents = new GameObjectEvents(this).Registe<EndTouch>((e) =>
                {
                    if(Starter.GetStartStep() == StartStep.Step10_WaitLoadingPanelToInGame && Game.F.IsTutorialLock())
                        if (_isView)
                            ViewContetsBtns();
                }).Registe<UpdateStageStatus>((e) =>
                {
                    if (_isView)
                    {
                        if(e.RemakeStageKind == Map.Stage.RemakeStageKind.AcceptRaid 
                            || e.RemakeStageKind == Map.Stage.RemakeStageKind.AcceptServantRaid
                            || e.RemakeStageKind == Map.Stage.RemakeStageKind.AcceptReprint)
                            ViewContetsBtns();
                        else
                        {
                            if (e.RemakeStageKind == Map.Stage.RemakeStageKind.GameStart)
                            {
                                if (Game.F.IsTutorialLock())
                                    ViewContetsBtns();
                            }
                        }
                    }
                });
                _gameObjectEvents.EndRegiste();
            }
        }

        private void ViewBtns(bool b)
        {
            // The rotation is relative, so the arrow stays correct only because every accepted
            // toggle turns it once.
            _hideBtn.Rotate(b ? _rotate : -_rotate);

            // The extra button group is only turned off, on collapse.
            if (!b && _googleBtns != null)
                _googleBtns.SetActive(b);
        }

        private void ViewContetsBtns()
        {
            bool waitNameCheck = false;

            _aniStateInfo = _animator.GetCurrentAnimatorStateInfo(0);

            waitNameCheck = _aniStateInfo.IsName(_waitingNames[0]) || _aniStateInfo.IsName(_waitingNames[1]);

            if (waitNameCheck)
                return;

            // The flag flips only after the transition check, so the flag, animator and arrow
            // always change together.
            _isView = !_isView;
            _animator.SetBool(_valueName, _isView);

            ViewBtns(_isView);
        }

        public void ButtonClick()
        {
            // The click sound plays even when the tutorial lock then blocks the toggle.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            if (Game.F.IsTutorialLock())
                return;

            ViewContetsBtns();
        }
    }
}
