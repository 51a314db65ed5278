/*
 * Entry popup for the two mini games, where button index 0 is Mine and 1 is Catch. A button is
 * active only outside raid mode and boss regions and when CanAcceptMiniGame passes. That check
 * also writes each button's ruby cost or its no-entry text. Events refresh the coin text and
 * button states, and MineGameBtn picks a confirm or warning popup from the active state and the
 * play count.
 */
namespace LanveVio
{
	using C;
	using L;
	using T;
	using UI;
	using UnityEngine;
	using UnityEngine.UI;

	public class MiniGameWindow : PopupWindow
	{
		public Button[] _btns;
		public Text[] _btnTexts;
		public Text _coinText;
		private GameObjectEvents _events;
		private SpriteState _enableState;
		private SpriteState _disableState;
		/// <summary>
		/// One flag per button index, so only indices 0 and 1 exist.
		/// </summary>
		private bool[] _interactables = new bool[2] { false, false };

		protected override void Start()
		{
			base.Start();
			_events = new GameObjectEvents(this).
			Registe((E.PlayWarning e) =>
			{
				SetButtonState(false);
			}).
			Registe((E.UpdateAreaStatus e) =>
			{
				SetButtonState(!(Api.Query.Raid.IsRaidMode || Api.Query.Stage.IsBossRegion()));
			}).
			Registe((E.UpdateServerConnectUI e) =>
			{
				_coinText.text = UserData.Instance.ServerValue.MiniGameMoney.ToString("n0");
				SetButtonState(!(Api.Query.Raid.IsRaidMode || Api.Query.Stage.IsBossRegion()));
			});
			_events.EndRegiste();
		}

		protected override void OpenWinodw()
		{
			base.OpenWinodw();
			_coinText.text = UserData.Instance.ServerValue.MiniGameMoney.ToString("n0");
			SetButtonState(!(Api.Query.Raid.IsRaidMode || Api.Query.Stage.IsBossRegion()));
		}

		public void MineGameBtn(int index)
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactables[index] ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
			G.MiniGameType = 0 == index ? Server.MiniGame.Mine : Server.MiniGame.Catch;
			Ud.Server s = UserData.Instance.ServerValue;
			int count = Melvania.Ask.User.GetMiniGameCount(s, G.MiniGameType);
			// For an inactive button, a passing CanAcceptMiniGame means the area is what blocks
			// play. Otherwise the count decides between the not-enough-ruby window and AcceptOver.
			if (false == _interactables[index])
			{
				if (CanAcceptMiniGame(index))
				{
					Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantBossRound));
				}
				else if (count < 5)
				{
					Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
				}
				else
				{
					Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AcceptOver));
				}
			}
			else if (count < 5)
			{
				Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MiniGameAccept));
			}
			else
			{
				Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AcceptOver));
			}
		}
		
		protected override void SetButtonImage()
		{
			Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonRaidAccept, ref _disableState, ref _enableState);
		}

		private bool CanAcceptMiniGame(int index)
		{
			Server.MiniGame t = Server.MiniGame.None;
			switch (index)
			{
				case 0:
					t = Server.MiniGame.Mine;
					break;
				case 1:
					t = Server.MiniGame.Catch;
					break;
				default:
					return false;
			}
			var s = UserData.Instance.ServerValue;
			int count = Melvania.Ask.User.GetMiniGameCount(s, t);
			// Once today's count reaches the table length the button shows the no-entry text.
			// Otherwise the price is the entry at the count, so a count of 2 uses the third price,
			// and the ruby check uses the negated price.
			if (count >= MiniGame.MiniGameAccept.Length)
			{
				_btnTexts[index].text = R.Lang.Text(Lang.UI.Common.입장불가);
				return false;
			}
			_btnTexts[index].text = MiniGame.MiniGameAccept[count].ToString("n0");
			return S.Storage.Instance.GameData.CanChangeRuby(-MiniGame.MiniGameAccept[count]);
		}

		private void SetButtonState(bool enable)
		{
			for (int i = 0; i < _btns.Length; ++i)
			{
				// This call also rewrites the button's label as a side effect.
				_interactables[i] = CanAcceptMiniGame(i) && enable;
				if (_interactables[i])
				{
					_btns[i].spriteState = _enableState;
					_btns[i].image.sprite = _enableState.highlightedSprite;
				}
				else
				{
					_btns[i].spriteState = _disableState;
					_btns[i].image.sprite = _disableState.highlightedSprite;
				}
			}
		}
	}
}
