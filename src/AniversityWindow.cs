/*
 * Shows the event shop item: its price, or SOLD OUT once the limit is reached, the current count
 * against that limit, and a reset button. The button gets the enabled look only when the player
 * can pay the price in rubies and the server allows a reset. SetButtonState recomputes all of this
 * on open, after a stage clear or warp, and when a special-event packet arrives. ResetEventCount
 * relies on the _interactable flag that SetButtonState leaves behind.
 */
using UnityEngine;
using UnityEngine.UI;
using static T.SubId;

public class AniversityWindow : LanveVio.PopupWindow
{
	public Image _icon;
	public Text _priceText;
	public Text _title;
	public Text _info;
	public Text _countText;
	public Text _resetText;
	public Button _resetBtn;

	/// <summary>
	/// Written only by SetButtonState; ResetEventCount uses it to choose the click sound and to
	/// decide whether the confirm popup is requested.
	/// </summary>
	bool _interactable;

	SpriteState _enableState;
	SpriteState _disableState;

	protected override void SetEventRegiste()
	{
		_gameObjectEvents
			.Registe<E.UpdateStageStatus>((E.UpdateStageStatus e) => 
			{
				if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear
					|| e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Warp) 
				{
					SetButtonState();
				}
			})
			.Registe<E.UpdateServerConnectUI>((E.UpdateServerConnectUI e) => 
			{
				if (e.PacketType == P.Packet.SpecialEvent) SetButtonState();
			})
		;

		base.SetEventRegiste();
	}

	public void OpenEventPage()
	{
		if (Application.isEditor) {
			Application.OpenURL("http://cafe.example/board/" + UI.G.EventPage);
		}
		else {
			TORTEVIO.ThirdPary.NaverCafe.Act.ExecuteArticle(UI.G.EventPage);	
		}
	}
	public void ResetEventCount()
	{
		// The click sound is posted even when the button is disabled, so a tap on a greyed button
		// still gets feedback.
		Api.Events.AddEvent(E.ButtonClick.GetFromPool(!_interactable ? ButtonClickType.EnableButton : ButtonClickType.SellButton));
		if (!_interactable) return;
		// The reset of the rewards, as GameEventWindow's.
		UI.G.FocusEventType = Melvania.Ask.Server.EventType.구매_초기화;
		Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ResetEventCount));
	}

	protected override void OpenWinodw()
	{
		base.OpenWinodw();
		_title.text = R.Lang.Text(LangMessage.Purpose, 3);
		_info.text = R.Lang.Text(T.Lang.UI.Common.보상_초기화);
		_panels[0].SetDefaultPos();
		StartCoroutine(_panels[0].Init());
		SetButtonState();
	}

	protected override void SetButtonImage()
	{
		Utl.Resource.SetStateButton(GetSpriteAtLanveVio.UIStateButton__ButtonInfo, ref _disableState, ref _enableState);
		_resetBtn.spriteState = _disableState;
		_resetBtn.image.sprite = _disableState.highlightedSprite;
	}

	void SetButtonState()
	{
		var server = UserData.Instance.ServerValue;
		var gameData = S.Storage.Instance.GameData;
		var type = Melvania.Ask.Server.EventType.None;

		// At or past the limit the price reads SOLD OUT; otherwise it is shown with group
		// separators, e.g. 1500 as 1,500.
		var bLimit = (Melvania.Ask.Server.GetEventCount(server, type) >= Melvania.Ask.Server.EventItemLimit(type));
		if (bLimit) _priceText.text = "SOLD OUT";
		else _priceText.text = Melvania.Ask.Server.EventItemPrice(type).ToString("n0");
		_countText.text = server.ForTempEvent2.ToString("n0");
		_resetText.text = string.Format("{0} / {1}", Melvania.Ask.Server.GetEventCount(server, type), Melvania.Ask.Server.EventItemLimit(type));

		// Passing the negated price asks whether the ruby balance can fall by that amount.
		_interactable = gameData.CanChangeRuby(-Melvania.Ask.Server.EventItemPrice(type))
		&& Melvania.Ask.Server.CanInitEventCount(server);

		if (_interactable) { 
			_resetBtn.spriteState = _enableState;
			_resetBtn.image.sprite = _enableState.highlightedSprite;
		} else {
			_resetBtn.spriteState = _disableState;
			_resetBtn.image.sprite = _disableState.highlightedSprite;
		}
	}
}
