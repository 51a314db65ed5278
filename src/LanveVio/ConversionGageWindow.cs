/*
 * Builds a confirmation for converting a gauge into items, driven by the convert type in
 * UI.G.FocusConvertType. It picks the gauge, formats its percentage, fills the message, count and
 * before/after labels, and swaps icons only when their ids change. OKBtn then sends at most one
 * convert request per opening and closes the window.
 */
using static Melvania.Ask;


namespace LanveVio
{
	using UnityEngine;
	using UnityEngine.UI;

	public class ConversionGageWindow : PopupWindow
	{
		public Text _message;
		public Text _beforeLevel;
		public Text _afterLevel;
		public Text _count;
		public Image _potion;
		public Image _icon;

		/// <summary>
		/// Set by OKBtn and cleared on each opening, so each opening sends at most one request.
		/// </summary>
		private bool _isConnecting;
		/// <summary>
		/// Ids of the last loaded sprites, so OpenWinodw reloads a sprite only when its id changes;
		/// -1 means nothing has been loaded yet.
		/// </summary>
		private int _potionId = -1;
		private int _spriteId = -1;

		private void Awake()
		{
			_isConnecting = false;
		}

		protected override void OpenWinodw()
		{
			base.OpenWinodw();
			var serverValue = UserData.Instance.ServerValue;
			long gage = 0;
			// Star pieces and costume pieces read the summon gauge; every other type, SummonPotion
			// included, reads the awaken gauge.
			switch (UI.G.FocusConvertType)
			{
			case E.ConvertType.StarPiece:
				gage = UserData.Instance.ServerValue.SummonGage;
				break;
			case E.ConvertType.CostumePiece:
				gage = UserData.Instance.ServerValue.SummonGage;
				break;
			default:
				gage = UserData.Instance.ServerValue.AwakenGage;
				break;
			}
			long maxGage = 100000L;

			// Integer tenths of a percent: gage × 2000 / 100000 equals gage / 50, and the messages
			// receive the whole part and the tenth digit. For example, gage 12,345 gives 246,
			// shown as 24 and 6.
			var percent = gage * 2000L / maxGage;

			// Both stay -1 for a type not listed below; in that case the texts keep whatever the
			// previous opening set.
			var potionId = -1;
			var iconId = -1;

			switch(UI.G.FocusConvertType)
			{
			case E.ConvertType.Yggdrasil:
				potionId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 0);
				iconId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 4);
				_message.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.각성_게이지를_이그드라실_열매로_변환하시겠습니까), percent / 10, percent % 10);
				// Limit shown beside the available count: three times G.MultipleConvertCount,
				// truncated, so a multiplier of 1.5 gives 4.
				var value = (int)(3f * G.MultipleConvertCount);
				_count.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.변환_가능_횟수), Melvania.Ask.User.GetConvertFruitCount(serverValue), value);

				// Rich-text label: the number, then a small-size space, then the unit at a larger
				// size, all inside the color tag.
				_beforeLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"7\"> </size><size=\"20\">{1}</size></color>"
				, 50, "%" );
				_afterLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"7\"> </size><size=\"20\">{1}</size></color>"
				, 100, "PCS" );
				break;
			case E.ConvertType.Cristal:
				potionId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 0);
				iconId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 5);
				_message.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.각성_게이지에서_마력_결정을_추출하시겠습니까), percent / 10, percent % 10);
				var extractionValue = (int)(3f * G.MultipleConvertCount);
				_count.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.추출_가능_횟수), Melvania.Ask.User.GetExtractionCount(serverValue), extractionValue);

				_beforeLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"7\"> </size><size=\"20\">{1}</size></color>"
				, 50, "%" );
				_afterLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"7\"> </size><size=\"20\">{1}</size></color>"
				, 100, "PCS" );
				break;
			case E.ConvertType.StarPiece:
				potionId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 13);
				iconId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 10);
				_message.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.소환_게이지를_별의_조각으로_변환하시겠습니까), percent / 10, percent % 10);
				var value2 = (int)(3f * G.MultipleConvertCount);
				_count.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.변환_가능_횟수), Melvania.Ask.User.GetConvertStarPieceCount(serverValue), value2);
				
				_beforeLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"7\"> </size><size=\"20\">{1}</size></color>"
				, 10, "%" );
				_afterLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"7\"> </size><size=\"20\">{1}</size></color>"
				, 200, "PCS" );
				break;
			case E.ConvertType.CostumePiece:
				potionId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 13);
				iconId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 17);
				_message.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.소환_게이지를_코스튬_쿠폰으로_교환하시겠습니까), percent / 10, percent % 10);
				// Costume pieces and summon potions show no count line.
				_count.text = string.Empty;

				_beforeLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"7\"> </size><size=\"20\">{1}</size></color>"
				, 15, "%" );
				_afterLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"7\"> </size><size=\"20\">{1}</size></color>"
				, 1, "PCS" );
				break;
			case E.ConvertType.SummonPotion:
				potionId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 59);
				iconId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 13);
				_message.text = R.Lang.Text(T.Lang.UI.Common.소환_포션을_고급_소환_포션으로_교환하시겠습니까);
				_count.text = string.Empty;

				_beforeLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"7\"> </size><size=\"20\">{1}</size></color>"
				, 10, "PCS" );
				_afterLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"7\"> </size><size=\"20\">{1}</size></color>"
				, 1, "PCS" );
				break;
			}

			bool diff = false;
			// IsDifference reports through diff whether the cached id and the new id differ, and
			// the sprite is fetched only then.
			Utl.Common.IsDifference(_spriteId, iconId, ref diff);
			if (diff)
			{
				_spriteId = iconId;
				_icon.sprite = R.UI.Sprite(_spriteId);
			}

			diff = false;
			Utl.Common.IsDifference(_potionId, potionId, ref diff);
			if(diff)
			{
				_potionId = potionId;
				_potion.sprite = R.UI.Sprite(_potionId);
			}

			_isConnecting = false;
		}

		/// <summary>
		/// The four gauge types post the convert request with 0 as the second argument, and the
		/// summon potion one exchange, as the window shows; any other type just closes the window.
		/// </summary>
		public override void OKBtn()
		{
			if (_isConnecting) { return; }

			_isConnecting = true;
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

			switch(UI.G.FocusConvertType)
			{
			case E.ConvertType.Yggdrasil:
			case E.ConvertType.Cristal:
			case E.ConvertType.StarPiece:
			case E.ConvertType.CostumePiece:
				Api.Events.AddEvent(E.ConvertAwakeGage.GetFromPool(UI.G.FocusConvertType, 0));
				break;
			case E.ConvertType.SummonPotion:
				Api.Events.AddEvent(E.ConvertAwakeGage.GetFromPool(UI.G.FocusConvertType, 1));
				break;
			}
			CloseBtn();
		}
	}
}
