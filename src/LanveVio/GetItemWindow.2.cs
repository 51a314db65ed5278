/*
 * Shows the reward popup for an item taken from an equipment box. On open it fills the icon, grade
 * and stats of the focused item and shows the animated box. Clicking the box fires the "OpenBox"
 * animator trigger, and Update then polls the animator until that state starts and later ends.
 * Entering the state posts an effect event. Leaving it posts an open event and swaps the animated
 * box for the detail view. The item id and add kind are read from UI.G, so they must be set before
 * the window opens.
 */
using UnityEngine;
using UnityEngine.UI;
using UIManage.Base;

namespace LanveVio
{
    public class GetItemWindow : PopupWindow
    {
        public GameObject _view;
        public GameObject _anim;
        public Image _frame;
        public Image _icon;
        public Image _box;
        public Text _rank;
        public Text _info;

        private int _weaponID;
        private Animator _animator;
        private AnimatorStateInfo _aniStateInfo;

        private bool _animCheck;
        private bool _isPlaying;
        private bool _viewOn;

        /// <summary>
        /// Serves both as the animator trigger name and as the state name polled in
        /// CheckAnimationState, so the controller's trigger and state must share this name.
        /// </summary>
        private readonly string _valueName = "OpenBox";

        private void Awake()
        {
            _animator = GetComponent<Animator>();
            _animCheck = false;
            _isPlaying = false;
        }

        protected override void Update()
        {
            base.Update();

            // 에니메이션 중일 경우 Check
            if (_animCheck == true)
            {
                CheckAnimationState();
            }
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            // 무기 ID
            _weaponID = UI.G.FocusEquipId;

            // -1 means no sprite override: for any add kind other than the two grades, _box keeps
            // whatever sprite it already had.
            int index = -1;
            switch(UI.G.FocusAddEquipKind)
            {
                case T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2:
                    index = 3;
                    break;
                case T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade3:
                    index = 5;
                    break;
            }
            if (index != -1)
            {
                _box.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__ItemEffect, index));
            }

            SetInfo();

            // true shows the animated box and hides the detail view; the details appear only after
            // the animation ends.
            SetView(true);

            // Arms BoxClick. The first click disarms it, so further taps cannot fire the trigger
            // again.
            _viewOn = true;
        }

        public override void CloseThisWindow()
        {
            base.CloseThisWindow();
            // Puts the window back on the box view so that a later open does not start on stale
            // details.
            SetView(true);
        }

        public void BoxClick()
        {
            if (_viewOn == false)
            {
                return;
            }

            _viewOn = false;

            // Polling starts here. _isPlaying is cleared so that the first frame in which the
            // animator reports the OpenBox state counts as a change.
            _animCheck = true;
            _isPlaying = false;
            _animator.SetTrigger(_valueName);
        }

        private void SetView(bool b)
        {
            _anim.SetActive(b);
            _view.SetActive(!b);
        }

        private void SetInfo()
        {
            Utl.Resource.Icon.Equip.SetIcon(_weaponID, _icon, _frame);
            var eqBase = Api.Query.Equip.PureMagicStone(_weaponID);
            _rank.text = string.Format("{0} {1}", R.Lang.Text(T.SubId.LangEquip.Grade, (int)eqBase.EquipType), R.Lang.Text(T.Lang.UI.Common.마석));
            _info.text = string.Format("[ {0} {1} / {2} {3} ]",
                R.Lang.Text(T.Lang.UI.Common.레벨), eqBase.Level, R.Lang.Text(T.Lang.UI.Common.마력), eqBase.Value);
        }

        /// <summary>
        /// Watches layer 0 for the OpenBox state starting and ending. When it starts, an
        /// ItemBoxEffect event is posted. When it ends, ItemBoxOpen is posted, the details are
        /// shown and polling stops.
        /// </summary>
        private void CheckAnimationState()
        {
            bool changed = false;
            _aniStateInfo = _animator.GetCurrentAnimatorStateInfo(0);
            bool isPlaying = _aniStateInfo.IsName(_valueName);
            Utl.Common.IsDifference(_isPlaying, isPlaying, out changed);
            if (changed == true)
            {
                _isPlaying = isPlaying;
                if (_isPlaying == true)
                {
                    Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.ItemBoxEffect));
                }
                else
                {
                    Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.ItemBoxOpen));
                    SetView(false);
                    _animCheck = false;
                }
            }
        }
    }
}
