/*
 * Shows the free-ads reward button with a label of ads used out of five, and hides it by moving it
 * far off-screen once five free ads are used. The first refresh runs at the startup step that
 * waits for the in-game loading panel and sets _isInit. Later refreshes on reward-ad responses,
 * certain ruby changes and ad-count changes are ignored until then. A click leads to the ad
 * confirmation, an ad error or a daily-limit popup.
 */
using T;
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class AdsRewardBtn : MonoBehaviour
    {

        #region Variables
        // #0. For. Inspector
        public Text _text;

        // #1. Of. Instances

        // #2. Of. Values +> vars, enum, lists.
        private Vector2 _default;
        private T.GameObjectEvents _gameObjectEvents;
        /// <summary>
        /// Stays false until the first step-10 refresh, which keeps the other handlers from
        /// repositioning the button earlier.
        /// </summary>
        private bool _isInit;
        #endregion Variables End

        #region Unity Functions in order of execution
        private void Start()
        {
            _default = this.GetComponent<RectTransform>().anchoredPosition;

            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.UpdateSceneStart>(e =>
                {
                    if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                    {
                        // Each refresh recomputes the Y slot from MainUiRightBtnYPos and rewrites
                        // the label as used / 5; with 3 ads used the label reads 3 / 5 and the
                        // button stays visible.
                        float yPos = Melvania.Game.F.MainUiRightBtnYPos(Melvania.Game.F.RightBtnKind.FreeAdsBtn);
                        SetButtonView(UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds) < 5, yPos);
                        _text.text = Utl.Common.StringFormat("{0} / {1}", UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds), 5);
                        _isInit = true;
                    }

                })
                .Registe<E.UpdateServerConnectUI>(e =>
                {
                    // Refreshes after a RewardAds_v2 packet updates the server-connect UI.
                    if (_isInit && e.PacketType == P.Packet.RewardAds_v2)
                    {
                        float yPos = Melvania.Game.F.MainUiRightBtnYPos(Melvania.Game.F.RightBtnKind.FreeAdsBtn);
                        SetButtonView(UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds) < 5, yPos);
                        _text.text = Utl.Common.StringFormat("{0} / {1}", UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds), 5);
                    }

                })
                .Registe<E.UpdateStorageStatus>(e =>
                {
                    // Only ruby changes whose ChangeKind is 15 trigger a refresh.
                    if (_isInit && e.Kind == T.Storage.UpdateStorageKind.ChangeRuby && e.ChangeKind == 15)
                    {
                        float yPos = Melvania.Game.F.MainUiRightBtnYPos(Melvania.Game.F.RightBtnKind.FreeAdsBtn);
                        SetButtonView(UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds) < 5, yPos);
                        _text.text = Utl.Common.StringFormat("{0} / {1}", UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds), 5);
                    }

                })
                .Registe<E.ChangeAdsCount>(e =>
                {
                    if (_isInit)
                    {
                        float yPos = Melvania.Game.F.MainUiRightBtnYPos(Melvania.Game.F.RightBtnKind.FreeAdsBtn);
                        SetButtonView(UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds) < 5, yPos);
                        _text.text = Utl.Common.StringFormat("{0} / {1}", UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds), 5);
                    }

                });
            _gameObjectEvents.EndRegiste();
        }



        #endregion Unity Functions End

        #region Internal

        // 광고 버튼 클릭.
        public void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            T.Ud.Server server = UserData.Instance.ServerValue;

            // Buying either weekly goods skips both the five-ad limit and the ad-availability
            // check.
            if (Melvania.Ask.User.IsBuyWeekGoods(server, T.Storage.WeekGoods.Goods1) || Melvania.Ask.User.IsBuyWeekGoods(server, T.Storage.WeekGoods.Goods2))
            {
                // FocusAdsType is set before the confirmation request in both paths that open it.
                UI.G.FocusAdsType = T.Bs.AdsType.FreeAds;
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ViewUnityAds));
            }
            else if (UserData.Server.GetAdsCount(T.Bs.AdsType.FreeAds) < 5)
            {
                // Below the limit the confirmation opens only when the checked ad kind reports a
                // valid ad; otherwise an ad error popup is shown.
                if (S.UnityAdsManager.GetAdsKindShowAds(S.UnityAdsManager.AdsKind.AdColony).IsValid)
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
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.DailyRewardOver));
        }

        /// <summary>
        /// A visible button moves to localPosY, while a disabled one is parked at y = 1000000
        /// instead of being deactivated; x and z are kept in both cases.
        /// </summary>
        private void SetButtonView(bool enable, float localPosY)
        {
            if (enable)
                this.transform.localPosition = new Vector3(this.transform.localPosition.x, localPosY, this.transform.localPosition.z);
            else
                this.transform.localPosition = new Vector3(this.transform.localPosition.x, 1000000, this.transform.localPosition.z);

        }


        #endregion Internal End
    }
}
