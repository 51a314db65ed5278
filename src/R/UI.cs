/*
 * Maps packed sprite IDs to UI sprites. Sprite splits an ID into a main type and a UI ID, and
 * SpriteFromUiId dispatches on the UI ID's own main type to a decoder for each kind. Each decoder
 * hands its decoded sub-type and option to Inner.SpriteInGameObject, along with the sprite's main
 * type. CashedSprite sits in front of Sprite as a bounded cache that evicts the oldest inserted
 * entry.
 */
using System.Collections.Generic;
using UnityEngine;
namespace R
{
	public sealed class UI
	{
		private static Sprite UIButton(int buttonId, T.Id.MainType getSpriteMainType)
		{
			Api.Id.FromId(buttonId, out T.SubId.UIButton UiButtonType, out T.UI.ButtonOption buttonOption);
			Sprite sprite = Inner.SpriteInGameObject.GetSprite(UiButtonType, buttonOption, getSpriteMainType);
			return sprite;
		}

		private static Sprite UIPanel(int panelId, T.Id.MainType getSpriteMainType)
		{
			Api.Id.FromId(panelId, out T.SubId.UIPanel uiPanelType);
			Sprite sprite = Inner.SpriteInGameObject.GetPanelSprite(uiPanelType, getSpriteMainType);
			return sprite;
		}

		/// <summary>
		/// When the sub-type is Language, the ID is decoded a second time so that the same payload
		/// is read as a language instead of a country.
		/// </summary>
		private static Sprite UICountry(int panelId, T.Id.MainType getSpriteMainType)
		{
			Api.Id.FromId(panelId, out T.SubId.UICountry UICounrty, out T.Option.Country country);
			T.Option.SupportLanguge languge = T.Option.SupportLanguge.KR;
			Sprite sprite = null;
			if (UICounrty == T.SubId.UICountry.Language)
			{
				Api.Id.FromId(panelId, out UICounrty, out languge);
				sprite = Inner.SpriteInGameObject.GetSprite(UICounrty, languge, getSpriteMainType);
			}
			else
				sprite = Inner.SpriteInGameObject.GetSprite(UICounrty, country, getSpriteMainType);
			return sprite;
		}

		private static Sprite UIPanelList(int panelId, T.Id.MainType getSpriteMainType)
		{
			Api.Id.FromId(panelId, out T.SubId.UIPanelList uiPanelType, out int index);
			Sprite sprite = Inner.SpriteInGameObject.GetSprite(uiPanelType, index, getSpriteMainType);
			return sprite;
		}

		private static Sprite UIState(int stateId, T.Id.MainType getSpriteMainType)
		{
			Api.Id.FromId(stateId, out T.SubId.UIState UIStateType, out T.UI.StateOption state);
			Sprite sprite = Inner.SpriteInGameObject.GetSprite(UIStateType, state, getSpriteMainType);
			return sprite;
		}

		private static Sprite UIStateButton(int stateId, T.Id.MainType getSpriteMainType)
		{
			Api.Id.FromId(stateId, out T.SubId.UIStateButton buttonType, out T.UI.StateButtonOption stateButton);
			Sprite sprite = Inner.SpriteInGameObject.GetSprite(buttonType, stateButton, getSpriteMainType);
			return sprite;
		}		

		/// <summary>
		/// Two main types are in play: the switch uses the UI ID's type to pick a decoder, while
		/// getSpriteMainType is passed through unchanged. Unknown types log an error and return
		/// null.
		/// </summary>
		public static Sprite SpriteFromUiId(int uiId, T.Id.MainType getSpriteMainType)
		{
			switch (Api.Id.IdToMainType(uiId))
			{
				case T.Id.MainType.UIButton: return UIButton(uiId, getSpriteMainType);
				case T.Id.MainType.UICountry: return UICountry(uiId, getSpriteMainType);
				case T.Id.MainType.UIPanel: return UIPanel(uiId, getSpriteMainType);
				case T.Id.MainType.UIPanelList: return UIPanelList(uiId, getSpriteMainType);
				case T.Id.MainType.UIState: return UIState(uiId, getSpriteMainType);
				case T.Id.MainType.UIStateButton: return UIStateButton(uiId, getSpriteMainType);
				default: Debug.LogError("정의 되지 않은 타입(로그 보충 예정)"); return null;
			}
		}

		/// <summary>
		/// _spriteKeys keeps insertion order for eviction and _cashedSprites holds the sprites;
		/// both must always contain the same keys.
		/// </summary>
		private const int Maxkeys = 200;
		private static List<int> _spriteKeys = new List<int>(Maxkeys);
		private static Dictionary<int, Sprite> _cashedSprites = new Dictionary<int, Sprite>(Maxkeys);

		/// <summary>
		/// First-in-first-out cache: a hit does not move its key, so once 200 IDs are stored, the
		/// 201st new ID evicts the first one inserted. Null results are cached as well. Contains on
		/// the list is a linear scan.
		/// </summary>
		public static Sprite CashedSprite(int getSpriteId)
		{
			if (_spriteKeys.Contains(getSpriteId))
				return _cashedSprites[getSpriteId];

			if (_spriteKeys.Count >= Maxkeys)
			{
				int key = _spriteKeys[0];
				_cashedSprites.Remove(key);
				_spriteKeys.Remove(key);
			}

			Sprite sprite = Sprite(getSpriteId);
			_spriteKeys.Add(getSpriteId);
			_cashedSprites.Add(getSpriteId, sprite);
			return sprite;
		}

		/// <summary>
		/// Uncached; every call decodes the ID again and rebuilds the sprite lookup.
		/// </summary>
		public static Sprite Sprite(int getSpriteId)
		{
			T.Id.MainType type = Api.Id.IdToMainType(getSpriteId);
			int uiId = Api.Id.GetSpriteIdToUIId(getSpriteId);
			return SpriteFromUiId(uiId, type);
		}
	}
}
