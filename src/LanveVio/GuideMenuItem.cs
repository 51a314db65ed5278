/*
 * One row of the guide list: it shows an entry's icon, title and explanation for its index and
 * drives two buttons, a read button and a reward button. SetIndex must come before EndSetting,
 * because the icon, the texts and every server lookup use _index, which otherwise stays 0.
 * EndSetting fills the texts and reads the user's server data to pick each button's sprite state.
 * Start loads the sprites and re-runs that check whenever UpdateServerConnectUI is raised. A click
 * posts a ButtonClick event and, when its button is on, a GuideUpdate event of type Read or Reward
 * carrying the index.
 */
using UnityEngine;
using UnityEngine.UI;
using static C;
using E;
using Telranor;
using P;
using R;
using static Api.Id;
using T;
using static T.Lang.UI;



namespace LanveVio
{
    public class GuideMenuItem : MonoBehaviour
    {
        /// <summary>
        /// Each enable/disable pair is filled by SetStateButton in SetButtonImage, and a button
        /// shows the highlighted sprite of whichever state it is given.
        /// </summary>
        private SpriteState _enableState = new SpriteState();
        private SpriteState _disableState = new SpriteState();

        private SpriteState _rewardEnableState = new SpriteState();
        private SpriteState _rewardDisableState = new SpriteState();

        /// <summary>
        /// The complete state uses one sprite for both highlighted and pressed, so a claimed reward
        /// looks the same when pressed.
        /// </summary>
        private SpriteState _completeState = new SpriteState();

        public Image  _icon;

        public Image  _priceIcon;

        public Text   _title;

        public Text   _limit;

        public Text   _amount;

        public Image  _mask;

        public Button _button;

        public Button _rewardBtn;

        /// <summary>
        /// Update re-applies the title and explanation whenever this is false and then sets it back
        /// to true, so clearing it from outside requests one text refresh.
        /// </summary>
        public bool   _langSetting;

        T.GameObjectEvents
            _gameObjectEvents = default;

        /// <summary>
        /// This starts false in Awake, so ButtonClick sends nothing beyond the disabled click until
        /// SetButtonEnable has run.
        /// </summary>
        bool
            _interactable = default;

        bool
            _rewardInteractable = default;

        /// <summary>
        /// This caches the server's reward flag in SetRewardButtonState. RewardClick returns on it
        /// silently, without even a click event.
        /// </summary>
        bool
            _complete = default;

        int
            _index = default;

        protected bool
            _setting = default;

        void Awake()
        {
            _interactable = false;
            _langSetting = true;
        }

        void Start()
        {
            // Button states are re-read from server data each time this event arrives. EndRegiste
            // finishes the registration chain.
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.UpdateServerConnectUI>(e => { SetButtonEnable(); });
            _gameObjectEvents.EndRegiste();

            SetButtonImage();
            if (_setting)
                SetButtonEnable();
        }

        void Update()
        {
            if (false == _langSetting) 
            {
                SetTitle();
                SetLimit();
                _langSetting = true;
            }
        }

        public void EndSetting()
        {
            _setting = true;

            SetMenu();
        }

        public void SetMask(bool b)
        {
            _mask.enabled = b;
        }

        void SetButtonImage()
        {
            // Both buttons start on their disabled sprites until SetButtonEnable chooses a state.
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__BaseStory, ref _disableState, ref _enableState);

            _button.spriteState    = _disableState;
            _button.image.sprite   = _disableState.highlightedSprite;

            _completeState.highlightedSprite = R.UI.Sprite(ToId(SubId.GetSpriteAtLanveVio.UIPanel__IconComplete, 0));
            _completeState.pressedSprite = _completeState.highlightedSprite;

            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonReward, ref _rewardDisableState, ref _rewardEnableState);

            _rewardBtn.spriteState    = _rewardDisableState;
            _rewardBtn.image.sprite   = _rewardDisableState.highlightedSprite;
        }

        public void SetMenu()
        {
            SetTitle();
            SetLimit();
            SetButtonEnable();
        }

        public void SetIndex(int i)
        {
            _index = i;
            SetIcon();
        }

        void SetIcon()
        {
            var iconId = ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconStory, _index);
            _icon.sprite = R.UI.Sprite(iconId);
        }

        void SetTitle()
        {
            _title.text = R.Lang.Text(SubId.LangGuide.Title, _index);
        }

        void SetLimit()
        {
            _limit.text = R.Lang.Text(SubId.LangGuide.Explain, _index);
        }

        public void SetButtonEnable()
        {
            // isAble starts true, so the read button is always enabled. The reward button is on
            // only when the guide is read and its reward is not yet taken: read and not rewarded
            // gives on, while unread or already rewarded gives off.
            bool isAble = true;

            SetButtonState(isAble);

            var data = UserData.Instance.ServerValue;
            isAble = isAble && Melvania.Ask.User.GetGuideRead(data, _index);
            isAble = isAble && !Melvania.Ask.User.GetGuideReward(data, _index);

            SetRewardButtonState(isAble);
        }

        void SetButtonState(bool enable)
        {
            _interactable = enable;

            if (enable)
            {
                _button.spriteState = _enableState;
                _button.image.sprite = _enableState.highlightedSprite;
            }
            else
            {
                _button.spriteState = _disableState;
                _button.image.sprite = _disableState.highlightedSprite;
            }
        }

        void SetRewardButtonState(bool enable)
        {
            _rewardInteractable = enable;

            // Completion overrides the enable flag: a claimed reward always shows the complete
            // sprite and hides the price icon and amount.
            _complete = Melvania.Ask.User.GetGuideReward(UserData.Instance.ServerValue, _index);

            _priceIcon.enabled = !_complete;
            _amount.enabled = !_complete;

            if (_complete)
            {
                _rewardBtn.spriteState = _completeState;
                _rewardBtn.image.sprite = _completeState.highlightedSprite;
            }
            else if (enable)
            {
                _rewardBtn.spriteState    = _rewardEnableState;
                _rewardBtn.image.sprite   = _rewardEnableState.highlightedSprite;
            }
            else
            {
                _rewardBtn.spriteState    = _rewardDisableState;
                _rewardBtn.image.sprite   = _rewardDisableState.highlightedSprite;
            }
        }

        public void ButtonClick()
        {
            // The click event is posted before the check, tagged DisableButton when the button is
            // off.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (false == _interactable)
                return;

            Api.Events.AddEvent(E.GuideUpdate.GetFromPool(P.GuideUpdate.UpdateType.Read, _index));
        }

        public void RewardClick()
        {
            // A claimed reward ignores the press entirely. Otherwise the click is tagged by
            // _rewardInteractable, and only an enabled button requests the reward.
            if (_complete)
                return;

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_rewardInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (false == _rewardInteractable)
                return;

            Api.Events.AddEvent(E.GuideUpdate.GetFromPool(P.GuideUpdate.UpdateType.Reward, _index));
        }

    }
}
