/*
 * Resolves sprite ids to UI Sprites. Sprite first reads a main type from the sprite id and
 * converts that id to a UI id. SpriteFromUiId then dispatches on the UI id's own main type to one
 * private decoder per UI kind. Each decoder unpacks the id into a sub type plus an option, country
 * or index, then asks Inner.SpriteInGameObject for the sprite, passing on the main type taken from
 * the sprite id. UI main types without a case log an error and return null.
 */
using UnityEngine;

// 네이밍은 Resources을 줄인것
namespace R
{
    // Utility 함수, 자주 사용하는 함수들 모음
    public sealed class UI
    {
        /// <summary>
        /// A button id carries a ButtonOption alongside its sub type.
        /// </summary>
        static Sprite UIButton(int buttonId, T.Id.MainType getSpriteMainType)
        {
            T.SubId.UIButton subType;
            T.UI.ButtonOption option;
            Api.Id.FromId(buttonId, out subType, out option);
            Sprite sprite = Inner.SpriteInGameObject.GetSprite(subType, option, getSpriteMainType);
            return sprite;
        }

        /// <summary>
        /// Panel ids decode to a sub type only and use GetPanelSprite rather than GetSprite.
        /// </summary>
        static Sprite UIPanel(int panelId, T.Id.MainType getSpriteMainType)
        {
            T.SubId.UIPanel subType;
            Api.Id.FromId(panelId, out subType);
            Sprite sprite = Inner.SpriteInGameObject.GetPanelSprite(subType, getSpriteMainType);
            return sprite;
        }

        static Sprite UICountry(int panelId, T.Id.MainType getSpriteMainType)
        {
            T.SubId.UICountry subType;
            T.Option.Country country;
            Api.Id.FromId(panelId, out subType, out country);
            Sprite sprite = Inner.SpriteInGameObject.GetSprite(subType, country, getSpriteMainType);
            return sprite;
        }

        static Sprite UIPanelList(int panelId, T.Id.MainType getSpriteMainType)
        {
            T.SubId.UIPanelList subType;
            int index;
            Api.Id.FromId(panelId, out subType, out index);
            Sprite sprite = Inner.SpriteInGameObject.GetSprite(subType, index, getSpriteMainType);
            return sprite;
        }

        static Sprite UIState(int stateId, T.Id.MainType getSpriteMainType)
        {
            T.SubId.UIState subType;
            T.UI.StateOption stateOption;
            Api.Id.FromId(stateId, out subType, out stateOption);
            Sprite sprite = Inner.SpriteInGameObject.GetSprite(subType, stateOption, getSpriteMainType);
            return sprite;
        }

        static Sprite UIStateButton(int stateId, T.Id.MainType getSpriteMainType)
        {
            T.SubId.UIStateButton subType;
            T.UI.StateButtonOption stateOption;
            Api.Id.FromId(stateId, out subType, out stateOption);
            Sprite sprite = Inner.SpriteInGameObject.GetSprite(subType, stateOption, getSpriteMainType);
            return sprite;
        }


        /// <summary>
        /// Dispatch uses the main type encoded in uiId. The getSpriteMainType argument is only
        /// forwarded to the decoder.
        /// </summary>
        public static Sprite SpriteFromUiId(int uiId, T.Id.MainType getSpriteMainType)
        {
            switch (Api.Id.IdToMainType(uiId))
            {
                case T.Id.MainType.UIButton:
                    return UIButton(uiId, getSpriteMainType);
                case T.Id.MainType.UICountry:
                    return UICountry(uiId, getSpriteMainType);
                case T.Id.MainType.UIPanel:
                    return UIPanel(uiId, getSpriteMainType);
                case T.Id.MainType.UIPanelList:
                    return UIPanelList(uiId, getSpriteMainType);
                case T.Id.MainType.UIState:
                    return UIState(uiId, getSpriteMainType);
                case T.Id.MainType.UIStateButton:
                    return UIStateButton(uiId, getSpriteMainType);
            }

            Debug.LogError("정의 되지 않은 타입(로그 보충 예정)");
            return null;
        }

        /// <summary>
        /// Two different ids are involved. mainType comes from getSpriteId, while the dispatch
        /// inside SpriteFromUiId uses the main type of the converted uiId.
        /// </summary>
        public static Sprite Sprite(int getSpriteId)
        {
            var mainType = Api.Id.IdToMainType(getSpriteId);
            int uiId = Api.Id.GetSpriteIdToUIId(getSpriteId);
            return SpriteFromUiId(uiId, mainType);
        }
    }
}
