/*
 * Places the free-ads button on the main UI, hides it once the FreeAds count reaches 5, and shows
 * the count as "n / 5". On the scene-start update at Step10_WaitLoadingPanelToInGame, it picks its
 * slot from _defaultPos and marks itself initialized. Later E.ChangeAdsCount events refresh the
 * position and text only after that has happened. ButtonClick sends one of three confirm popups
 * depending on week-goods ownership, the ad count and ad availability.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class AdsRewardBtn : MonoBehaviour
    {
        public Transform[] _defaultPos;
        public Transform _hidePos;
        public Text _text;

        /// <summary>
        /// The slot chosen at scene start. SetButtonView reads it, which is why count changes are
        /// ignored until _isInit is true.
        /// </summary>
        private Transform _default;

        private T.GameObjectEvents _gameObjectEvents;

        private bool _isInit = false;

        private void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.UpdateSceneStart>((e) =>
                {
                    if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                    {
                        bool tempView = true;

                        int getPlace = Melvania.Game.F.MainUIRightBtnViewAndPosition(Melvania.Game.F.RightBtnKind.FreeAdsBtn, ref tempView);
                        // The returned index picks the slot and must fall within _defaultPos; for
                        // example, 2 selects the third entry.
                        _default = _defaultPos[getPlace];
                        // The button stays visible while fewer than 5 FreeAds views are counted.
                        // At 4 it stays in its slot; at 5 it moves to _hidePos.
                        SetButtonView(UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds) < 5);

                        _text.text = string.Format("{0} / {1}", UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds), 5);

                        _isInit = true;
                    }
                })
                .Registe<E.ChangeAdsCount>((e) =>
                {
                    if (_isInit)
                    {
                        SetButtonView(UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds) < 5);
                        _text.text = string.Format("{0} / {1}", UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds), 5);
                    }
                });
            _gameObjectEvents.EndRegiste();
        }

        public void ButtonClick()
        {
            // Raised before any branch, so it is sent on every tap.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            T.Ud.Server serverValue = UserData.Instance.ServerValue;

            // Owners of either week-goods item skip the count and the ad-availability check and go
            // straight to the ViewUnityAds prompt. UI.G.FocusAdsType is set first because that
            // popup switches on it.
            if (Melvania.Ask.User.IsBuyWeekGoods(serverValue, T.Storage.WeekGoods.Goods1) ||
                Melvania.Ask.User.IsBuyWeekGoods(serverValue, T.Storage.WeekGoods.Goods2))
            {
                UI.G.FocusAdsType = T.Bs.AdsType.FreeAds;
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ViewUnityAds));
            }
            else if (UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds) < 5)
            {
                // With no ad available the player gets UnityAdsErr; with 5 or more views counted,
                // the last branch sends DailyRewardOver instead.
                if (S.UnityAdsManager.CheckAds())
                {
                    UI.G.FocusAdsType = T.Bs.AdsType.FreeAds;
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ViewUnityAds));
                }
                else
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnityAdsErr));
                }
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.DailyRewardOver));
            }
        }

        private void SetButtonView(bool enable)
        {
            if (enable)
            {
                transform.localPosition = _default.localPosition;
            }
            else
            {
                transform.localPosition = _hidePos.localPosition;
            }
        }
    }
}
