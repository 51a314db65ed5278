/*
 * One row of the story list: it shows a film's icon, title and unlock stage, and drives two
 * sprite-swapped buttons, one that opens the story and one that claims its reward. The owner calls
 * SetData, SetIndex and EndSetting in that order; Start then loads the button sprites and
 * reapplies the state. Whether each button works is kept in _interactable and _rewardInteractable.
 * SetButtonEnable derives both from the user's read, reward and stage-clear data, and runs again
 * on list refresh and on RewardStory events.
 */
using UnityEngine;
using UnityEngine.UI;
using TORTEVIO;

namespace LanveVio
{
    /// <summary>
    /// 스토리 메뉴 아이템.
    /// </summary>
    public class StoryMenuItem : MonoBehaviour
    {
        public Image _icon;
        public Image _priceIcon;
        public Text _title;
        public Text _limit;
        public Text _amount;
        public Image _mask;
        public Button _button;
        public Button _rewardBtn;
        /// <summary>
        /// False asks Update to reload the localized title and limit once; the list panel clears it
        /// on a language change.
        /// </summary>
        public bool _langSetting;

        /// <summary>
        /// Sprite sets filled by SetButtonImage; each button swaps between them instead of toggling
        /// Button.interactable.
        /// </summary>
        SpriteState _enableState = new SpriteState();
        SpriteState _disableState = new SpriteState();
        SpriteState _rewardEnableState = new SpriteState();
        SpriteState _rewardDisableState = new SpriteState();
        SpriteState _completeState = new SpriteState();

        /// <summary>
        /// Set together with the sprite state and checked by the click handlers, which filter
        /// clicks themselves.
        /// </summary>
        bool _interactable;
        bool _rewardInteractable;
        /// <summary>
        /// True once this film's reward is taken; RewardClick then ignores clicks without raising a
        /// sound event.
        /// </summary>
        bool _complete;
        /// <summary>
        /// The film's position in its part, used for icon, read and reward lookups; SetIcon may
        /// clamp it.
        /// </summary>
        int _index;
        protected bool _setting;
        T.Db.Story.Film _data;

        // 이벤트 핸들러
        T.GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// 시작 초기화
        /// </summary>
        void Awake()
        {
            _interactable = false;
            _langSetting = true;
        }

        void Start()
        {
            // Refreshes the row whenever a story reward event arrives, so a claimed reward
            // switches to the complete sprite.
            _gameObjectEvents =
                new T.GameObjectEvents(this)
                .Registe<E.RewardStory>((_) =>
                {
                    SetButtonEnable();
                });
            _gameObjectEvents.EndRegiste();

            SetButtonImage();
        }

        /// <summary>
        /// 시작 후 매프레임 실행
        /// </summary>
        void Update()
        {
            // Runs only after the flag was cleared, then sets it again so the reload happens a
            // single time.
            if (_langSetting == false)
            {
                SetTitle();
                SetLimit();

                _langSetting = true;
            }
        }

        /// <summary>
        /// 설정 완료.
        /// </summary>
        public void EndSetting()
        {
            // Needs SetData and SetIndex first, since title, limit and buttons all read _data and
            // _index.
            _setting = true;
            SetMenu();
        }

        /// <summary>
        /// 마스크 켜기
        /// </summary>
        /// <param name="b"></param>
        public void SetMask(bool b)
        {
            _mask.enabled = b;
        }

        /// <summary>
        /// 데이터 등록
        /// </summary>
        /// <param name="data"></param>
        public void SetData(T.Db.Story.Film data)
        {
            _data = data;
        }

        /// <summary>
        /// 버튼 이미지 초기 설정.
        /// </summary>
        void SetButtonImage()
        {
            // SetStateButton fills both SpriteStates through ref because SpriteState is a struct;
            // the button starts on the disabled set.
            Utl.Resource.SetStateButton(
                T.SubId.GetSpriteAtLanveVio.UIStateButton__BaseStory,
                    ref _disableState,
                    ref _enableState);
            _button.spriteState = _disableState;
            // A state's highlighted sprite doubles as the resting image shown on the button.
            _button.image.sprite = _disableState.highlightedSprite;

            // The complete state uses a single icon for both highlight and press.
            _completeState.highlightedSprite =
                R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanel__IconComplete, 0));
            _completeState.pressedSprite = _completeState.highlightedSprite;

            Utl.Resource.SetStateButton(
                T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonReward,
                    ref _rewardDisableState,
                    ref _rewardEnableState);
            _rewardBtn.spriteState = _rewardDisableState;
            _rewardBtn.image.sprite = _rewardDisableState.highlightedSprite;

            // Reapplies the state now that the sprites exist, since EndSetting can run before
            // Start while the sprite states are still empty.
            SetButtonEnable();
        }

        /// <summary>
        /// 아이템 설정.
        /// </summary>
        public void SetMenu()
        {
            SetTitle();
            SetLimit();
            SetButtonEnable();
        }

        /// <summary>
        /// 인덱스 설정 및 각종 데이터 설정.
        /// </summary>
        /// <param name="i"></param>
        public void SetIndex(int i)
        {
            _index = i;
            SetIcon();
        }

        /// <summary>
        /// 아이콘 설정.
        /// </summary>
        void SetIcon()
        {
            // Clamps _index to the last film of its part, and the clamped value is kept for all
            // later lookups. Main films use the index as the icon number and sub films use index +
            // 1, so sub film 0 shows icon 1.
            int resId;
            int maxLength = DataBase.Story.GetMainPart().Films.Length;
            int subFilmIndex = 0;

            if (_data.Type == T.Story.Type.Main)
            {
                maxLength = DataBase.Story.GetMainPart().Films.Length;

                if (_index > maxLength - 1)
                {
                    _index = maxLength - 1;
                }

                subFilmIndex = _index;
            }
            else
            {
                maxLength = DataBase.Story.GetSubPart().Films.Length;

                if (_index > maxLength - 1)
                {
                    _index = maxLength - 1;
                }

                subFilmIndex = _index + 1;
            }

            resId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconStory, subFilmIndex);
            _icon.sprite = R.UI.Sprite(resId);
        }

        /// <summary>
        /// 타이틀 설정.
        /// </summary>
        void SetTitle()
        {
            // Main and sub titles come from different place tables, keyed by the film's TitleId.
            _title.text =
                R.Lang.Text(_data.Type == T.Story.Type.Main ?
                    T.SubId.LangStory.MainPlace : T.SubId.LangStory.SubPlace,
                    _data.TitleId);
        }

        /// <summary>
        /// 열리는 스테이지 정보 설정.
        /// </summary>
        void SetLimit()
        {
            // 문자열 포맷 초기화 
            string limitFormat = string.Empty;

            // index 0 번은 제한 정보가 없는 첫번째 장이니 설정 안해도 됨.
            if (_data.Type == T.Story.Type.Main)
            {
                // 가장 첫 장일 경우
                if (_index == 0)
                {
                    limitFormat = "-";
                }
                else
                {
                    // 가장 첫 장이 아닐 경우
                    T.Db.Story.MainFilm mf = _data as T.Db.Story.MainFilm;

                    // 스테이지 포맷
                    /// [문법]
                    /// 스테이지 {0} 클리어시 열림
                    limitFormat =
                        Utl.Common.StringFormat(
                            R.Lang.Text(T.Lang.UI.Common.스테이지_클리어_제한),
                            mf.LimitStage);
                }
            }
            else
            {
                // Only main films get the dash; every sub film, the first included, shows its
                // LimitStage.
                T.Db.Story.SubFilm df = _data as T.Db.Story.SubFilm;

                // 스테이지 포맷
                /// [문법]
                /// 스테이지 {0} 클리어시 열림
                limitFormat =
                    Utl.Common.StringFormat(
                        R.Lang.Text(T.Lang.UI.Common.스테이지_클리어_제한),
                        df.LimitStage);
            }

            // 설정
            _limit.text = limitFormat;
        }

        /// <summary>
        /// 버튼 활성화 설정.
        /// </summary>
        public void SetButtonEnable()
        {
            bool enable = false;

            // 데이터가 없으면
            if (_data == null)
            {
                return;
            }

            T.Ud.Master md = UserData.Instance.MasterValue;
            T.Ud.Server sd = UserData.Instance.ServerValue;
            T.Ud.Map ud = UserData.Instance.MapValue;

            // nb is whether the previous film of the same part was read, and nc whether this one
            // was; for index 0 the previous lookup uses -1, and its result is overridden below.
            bool nb = Melvania.Ask.Master.GetIsReadStory(md, _data.Type, _index - 1);
            bool nc = Melvania.Ask.Master.GetIsReadStory(md, _data.Type, _index);

            // 보상을 받았는지
            bool rw = false;

            // Main rewards are looked up in master data and sub rewards in server comic data.
            if (_data.Type == T.Story.Type.Main)
            {
                rw = Melvania.Ask.Master.IsRewardStory(md, _index);
            }
            else
            {
                rw = Melvania.Ask.Server.IsRewardComicStory(sd, _index);
            }

            // 보상을 받았으면
            if (rw)
            {
                // A claimed reward or a read story keeps the open button enabled regardless of
                // stage progress.
                enable = true;
            }
            // 이미 스토리를 본 상태이면
            else if (nc)
            {
                enable = nc;
            }
            else
            {
                // An unread film needs the previous film read, or to be first, and either the
                // highest cleared stage or the current stage to reach LimitStage. Example:
                // previous read, LimitStage 25, HighestClearStage 20, CurrentStage 18 gives
                // disabled; CurrentStage 25 gives enabled.
                enable = nb;
                if (_index == 0)
                {
                    enable = true;
                }

                // 조건이 만족하면
                if (_data.Type == T.Story.Type.Main)
                {
                    // 현재 플레이어의 하이스코어가 오픈 스테이지 보다 크거나 같고
                    // 플레이어가 현재 스테이지 스코어가 오픈 스테이지 보다 크거나 같으면
                    T.Db.Story.MainFilm mf = _data as T.Db.Story.MainFilm;
                    enable = enable && ((sd.HighestClearStage >= mf.LimitStage) ||
                                           ud.CurrentStage >= mf.LimitStage);
                }
                else
                {
                    T.Db.Story.SubFilm sf = _data as T.Db.Story.SubFilm;
                    enable = enable && ((sd.HighestClearStage >= sf.LimitStage) ||
                                           ud.CurrentStage >= sf.LimitStage);
                }
            }

            // 버튼 설정
            SetButtonState(enable);

            // 보상버튼에 대한 설정
            enable = enable == false ? false : nc;
            // With the line above, the reward button is claimable only when the open button is
            // enabled, this film is read and its reward is not yet taken.
            enable = enable && (rw == false);
            SetRewardButtonState(enable);
        }

        /// <summary>
        /// 버튼 활성화 여부에 따른 이미지 설정.
        /// </summary>
        /// <param name="enable"></param>
        void SetButtonState(bool enable)
        {
            // Only sprites change; Button.interactable is left as is, so clicks still arrive and
            // ButtonClick filters them with _interactable.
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

        /// <summary>
        /// 버튼 활성화 여부에 따른 이미지 설정.
        /// </summary>
        /// <param name="enable"></param>
        void SetRewardButtonState(bool enable)
        {
            _rewardInteractable = enable;
            if (_data.Type == T.Story.Type.Main)
            {
                // _complete is read again from user data rather than taken from the caller, so it
                // follows the latest reward state.
                _complete = Melvania.Ask.Master.IsRewardStory(UserData.Instance.MasterValue, _index);
            }
            else
            {
                _complete = Melvania.Ask.Server.IsRewardComicStory(UserData.Instance.ServerValue, _index);
            }

            // 보상을 획득한 상태이면
            if (_complete)
            {
                // Once claimed, price and amount are hidden, and the complete sprite replaces both
                // reward states.
                _priceIcon.enabled = false;
                _amount.enabled = false;
                _rewardBtn.spriteState = _completeState;
                _rewardBtn.image.sprite = _completeState.highlightedSprite;
            }
            // 보상을 획득하지 않은 상태
            else
            {
                _priceIcon.enabled = true;
                _amount.enabled = true;

                // 보상이 가능한 상태이면
                if (enable)
                {
                    _rewardBtn.spriteState = _rewardEnableState;
                    _rewardBtn.image.sprite = _rewardEnableState.highlightedSprite;
                }
                // 보상이 불가능한 상태이면
                else
                {
                    _rewardBtn.spriteState = _rewardDisableState;
                    _rewardBtn.image.sprite = _rewardDisableState.highlightedSprite;
                }
            }
        }

        /// <summary>
        /// 버튼 클릭.
        /// </summary>
        public void ButtonClick()
        {
            // A click sound event is raised even for a disabled button, with a type that marks it
            // as disabled.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool((_interactable) ?
                ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_interactable)
            {
                return;
            }

            // The opened window reads FocusStoryIndex to pick the film; StoryWindow uses it to
            // index the sub part.
            UI.G.FocusStoryIndex = _index;

            // Main films open ScenarioWindow and sub films open StoryWindow, both added as a
            // popup.
            if (_data.Type == T.Story.Type.Main)
            {
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(
                    E.WindowType.ScenarioWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
            else
            {
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(
                    E.WindowType.StoryWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
        }

        /// <summary>
        /// 보상버튼 클릭.
        /// </summary>
        public void RewardClick()
        {
            // A claimed reward swallows the click without any sound event.
            if (_complete)
            {
                return;
            }

            // A claimable reward plays the heavy click sound; otherwise the disabled sound plays
            // and nothing is requested.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool((_rewardInteractable) ?
                ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_rewardInteractable)
            {
                return;
            }

            // 보상
            Api.Events.AddEvent(
                E.RewardStoryRequest.GetFromPool(_data.Type, _index));
        }
    }
}
