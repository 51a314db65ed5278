/*
 * Drives one story row: it holds a film, its list index and the sprite states for a main button
 * and a reward button, and it decides from user progress whether each button is usable. The owning
 * list calls SetData, SetIndex and then EndSetting, which fills the title and limit text and
 * evaluates the buttons. Start loads the sprites and evaluates again, and each RewardStory event
 * re-evaluates. Clicks open a scenario or story window, or grant a main-chapter reward.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace LanveVio
{
	public class StoryMenuItem : MonoBehaviour
	{
		public Image _icon;
		public Text _title;
		public Text _limit;
		public Text _amount;
		public Image _mask;
		public Button _button;
		public Button _rewardBtn;
		/// <summary>
		/// False is a request to redraw: Update refreshes title and limit once and sets the flag
		/// back to true.
		/// </summary>
		public bool _langSetting;

		SpriteState _enableState = new SpriteState();
		SpriteState _disableState = new SpriteState();

		SpriteState _rewardEnableState = new SpriteState();
		SpriteState _rewardDisableState = new SpriteState();
		SpriteState _completeState = new SpriteState();
		bool _interactable;
		bool _rewardInteractable;
		bool _complete;
		int _index;
		protected bool _setting;
		T.Db.Story.Film _data;
		T.GameObjectEvents _gameObjectEvents;

		void Awake()
		{
			_interactable = false;
			_langSetting = true;
		}

		void Start()
		{
			_gameObjectEvents = new T.GameObjectEvents(this);
			// Each started row listens for RewardStory, so a reward claimed on one row refreshes
			// the buttons of the others.
			_gameObjectEvents.Registe<E.RewardStory>((e) =>
			{
				SetButtonEnable();
			}).EndRegiste();
				
			SetButtonImage();			
		}

		void Update()
		{
			if(!_langSetting)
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

		public void SetData(T.Db.Story.Film data)
		{
			_data = data;
		}

		void SetButtonImage()
		{
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__BaseStory, ref _disableState, ref _enableState);
			_button.spriteState = _disableState;
			_button.image.sprite = _disableState.highlightedSprite;

			// The complete state uses one icon for both the highlighted and pressed sprites;
			// SetRewardButtonState applies it once a reward is claimed.
			_completeState.highlightedSprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanel__IconComplete));
			_completeState.pressedSprite = _completeState.highlightedSprite;

			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonReward, ref _rewardDisableState, ref _rewardEnableState);
			_rewardBtn.spriteState = _rewardDisableState;
			_rewardBtn.image.sprite = _rewardDisableState.highlightedSprite;

			// Reapplies the state now that the sprites exist, since EndSetting can run before Start.
			SetButtonEnable();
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
			var mainCount = DataBase.Story.GetMainPart().Films.Length;
			// Icons exist only for main chapter indices, so higher indices are clamped to the last
			// main icon; _index itself stays for the unlock and reward checks.
			int iconIndex = _index;
			// With 10 main films, index 12 gives icon index 9.
			if(iconIndex > mainCount - 1){iconIndex = mainCount - 1;}
			int pictureIndex = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconStory, iconIndex);
			_icon.sprite = R.UI.Sprite(pictureIndex);
		}

		void SetTitle()
		{
			_title.text = R.Lang.Text((_data.Type == T.Story.Type.Main ?  T.SubId.LangStory.Main : T.SubId.LangStory.Sub), _data.TitleId);
		}

		void SetLimit()
		{
			string limitText = string.Empty;
			if(_data.Type == T.Story.Type.Main)
			{
				// The first main film shows a dash instead of a stage condition.
				if(_index == 0)
				{
					limitText = "-";
				}
				else
				{
					var data = _data as T.Db.Story.MainFilm;
					limitText = string.Format(R.Lang.Text(T.Lang.UI.Common.스테이지_클리어_제한), data.LimitStage);
				}
			}
			else
			{
				var data = _data as T.Db.Story.SubFilm;
				// LimitRank 1 prints only the kill condition. Higher ranks are shown one lower, so
				// LimitRank 3 prints 2.
				if(data.LimitRank == 1)
				{
					limitText = string.Format(R.Lang.Text(T.Lang.UI.Common.격파_제한), data.LimitKillCount);
				}
				else
				{
					limitText = string.Format(R.Lang.Text(T.Lang.UI.Common.격파_및_각성_제한), data.LimitKillCount, data.LimitRank - 1);
				}
			}

			_limit.text = limitText;
		}

		public void SetButtonEnable()
		{
			bool enable = false;
			// Rows that were never given a film return here before any state changes.
			if(null == _data){return;}
			if(_data.Type == T.Story.Type.Main)
			{
				var data = _data as T.Db.Story.MainFilm;				
				// Main films are usable when the read counter is past this index, or when the
				// highest cleared stage has reached LimitStage.
				bool temp = (UserData.Instance.MasterValue.MainStoryRead > _index);
				enable |= temp;
				enable |= !(UserData.Instance.ServerValue.HighestClearStage<data.LimitStage);
			}
			else
			{
				var data = _data as T.Db.Story.SubFilm;
				var gData = Api.Unit.GetById(UI.G.FocusUnitId);
				Telranor.Guardian.Guardian guardian = gData as Telranor.Guardian.Guardian;
				// For sub films, the three steps give (kills reached AND rank reached) OR read
				// counter past this index.
				enable |= 	!(guardian.BossKillCount < data.LimitKillCount);
				enable &= !((int)guardian.Rank < data.LimitRank);
				enable |= (guardian.SubStoryRead > _index);
			}

			SetButtonState(enable);

			// Reward availability starts true and is narrowed only for main films: the film must
			// be read past this index and not yet rewarded.
			enable = true;

			if (_data.Type == T.Story.Type.Main)
			{
				var current = UserData.Instance.MasterValue;
				enable &= (current.MainStoryRead > _index);
				enable &= !Melvania.Ask.Master.IsRewardStory(current, _index);
			}

			SetRewardButtonState(enable);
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
			// A claimed reward overrides the enable flag: the complete icon replaces the button
			// and the amount text is hidden.
			_complete = Melvania.Ask.Master.IsRewardStory(UserData.Instance.MasterValue, _index);
			if (_complete)
			{
				_amount.enabled = false;
				_rewardBtn.spriteState = _completeState;
				_rewardBtn.image.sprite = _completeState.highlightedSprite;
			}
			else
			{
				_amount.enabled = true;
				if(enable)
				{
					_rewardBtn.spriteState = _rewardEnableState;
					_rewardBtn.image.sprite = _rewardEnableState.highlightedSprite;
				}
				else
				{
					_rewardBtn.spriteState = _rewardDisableState;
					_rewardBtn.image.sprite = _rewardDisableState.highlightedSprite;
				}
			}
		}

		public void ButtonClick()
		{
			// The click event is posted in both states, with the kind matching _interactable; only
			// an enabled row continues.
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? LanveVio.ButtonClickType.EnableButton : LanveVio.ButtonClickType.DisableButton));
			if(!_interactable){return;}
			// The index is stored globally before the window request so the opened window can look
			// up this film.
			UI.G.FocusStoryIndex = _index;

			if(_data.Type == T.Story.Type.Main)
			{
				Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ScenarioWindow, E.PopupUIRequest.OpenType.StandAlone));
				
			}
			else
			{
				Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.StoryWindow, E.PopupUIRequest.OpenType.StandAlone));
			}
		}

		public void RewardClick()
		{
			// Once claimed, clicks are ignored without posting any click event.
			if (_complete) { return; }

			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_rewardInteractable ? ButtonClickType.PlusButton : ButtonClickType.DisableButton));
			if (!_rewardInteractable) { return; }

			if (_data.Type == T.Story.Type.Main)
			{
				// Grants 50 ruby, marks the reward claimed, updates the Master_StoryRead cash
				// entry and posts RewardStory so rows refresh their buttons.
				S.Storage.Instance.GameData.ChangeRuby(50, T.Storage.ChangeRubyKind.RewardStory);
				Melvania.Ask.Master.SetRewardStory(UserData.Instance.MasterValue, _index, true);

				Api.Cash.Update(T.Cash.Type.Master_StoryRead);
				Api.Events.AddEvent(E.RewardStory.GetFromPool(_data.Type, _index));

				// Claiming index 2, 4, 6 or 8 also sets the new icon on the AlbumStory target.
				if(_index == 2 || _index == 4 || _index == 6 || _index == 8)
				{
					Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumStory, true, E.SetNewIcon.SetType.Set));
				}
			}
		}
	}
}
