/*
 * Shows a confirm/cancel popup whose message depends on the popup type read when the window opens,
 * and reports the player's choice as an event. OpenWinodw captures PopupUIConfirmCancel.PopupType
 * and builds the localized text in SetText. Some types append counts, times or computed rewards,
 * and two of them set UI.G.DoingOtherContents. It then re-arms the buttons and shows the text.
 * After each opening, OKBtn and CloseBtn send one E.PopupConfirm carrying the captured type
 * between them, and later clicks are ignored until the window opens again.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class YesNoWindow : PopupWindow
    {
        public Text _message;

        /// <summary>
        /// Captured at open, so the answer event refers to the type this window displayed, even if
        /// PopupUIConfirmCancel.PopupType changes afterwards.
        /// </summary>
        private E.ConfirmPopupType _popupType;

        /// <summary>
        /// One-shot guard shared by OKBtn and CloseBtn: the first click after an opening clears it,
        /// and OpenWinodw sets it back to true.
        /// </summary>
        private bool _inited = true;

        private void Awake()
        {
            // The text stays invisible until OpenWinodw has filled it for the current type.
            _message.enabled = false;
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            // The type must be read before SetText, because SetText switches on this field.
            _popupType = PopupUIConfirmCancel.PopupType;

            SetText();

            // Re-arms the buttons for this opening only after the message is ready.
            _inited = true;
            _message.enabled = true;
        }

        public override void CloseThisWindow()
        {
            // Hiding the text first means the next opening shows nothing until SetText has run
            // again.
            _message.enabled = false;

            base.CloseThisWindow();
        }

        private void SetText()
        {
            // Most cases assign one localized string with no arguments; the cases that format
            // values or read shared state are noted where they occur. A type with no matching case
            // leaves _message.text as it was from the previous opening.
            switch (_popupType)
            {
                case E.ConfirmPopupType.UnknownErr:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.알_수_없는_오류가_발생했습니다);
                    break;

                case E.ConfirmPopupType.InValidUserIdOrToken:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.접속정보가_조작되었습니다);
                    break;

                case E.ConfirmPopupType.InvalidRaidKey:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.레이드_접속_정보가_조작되었습니다);
                    break;

                case E.ConfirmPopupType.PurchaseComplete:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.구입이_완료되었습니다);
                    break;
                                        
                case E.ConfirmPopupType.AlreadyPurchase:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.이미_구매한_상품입니다);
                    break;

                case E.ConfirmPopupType.PurchaseFailed:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.구입에_실패했습니다);
                    break;

                case E.ConfirmPopupType.NotEnoughInventory:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.인벤토리가_부족합니다);
                    break;

                case E.ConfirmPopupType.NotEnoughGoldStorage:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.골드_보관함_공간이_부족합니다);
                    break;

                case E.ConfirmPopupType.NotHireGuardian:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.고용한_가디언이_아닙니다);
                    break;

                case E.ConfirmPopupType.CantChooseGuardian:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.지정할_가디언이_없습니다);
                    break;

                case E.ConfirmPopupType.AcceptOver:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.일일_참여_횟수를_초과했습니다);
                    break;

                case E.ConfirmPopupType.AlreadyReward:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.이미_보상을_획득했습니다);
                    break;

                case E.ConfirmPopupType.AlreadyDailyReward:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.오늘_보상은_이미_수령했습니다);
                    break;

                case E.ConfirmPopupType.DailyRewardOver:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.일일_보상_횟수를_초과했습니다);
                    break;

                case E.ConfirmPopupType.InValidMsgId:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.유효하지_않은_메시지입니다);
                    break;

                case E.ConfirmPopupType.NotPurchageMonthly:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.월정액을_구입하지_않았습니다);
                    break;

                case E.ConfirmPopupType.InvalidReq:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.요청_데이터가_유효하지_않습니다);
                    break;

                case E.ConfirmPopupType.CouponReward:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.쿠폰_보상이_지급되었습니다);
                    break;

                case E.ConfirmPopupType.UnknownUser:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.알_수_없는_유저정보입니다);
                    break;

                case E.ConfirmPopupType.AlreadyMaximum:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.이미_최대_크기입니다);
                    break;

                case E.ConfirmPopupType.NotEnoughVenus:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.샛별이_부족합니다);
                    break;

                case E.ConfirmPopupType.MaximumRelics:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.모든_성물을_보유중입니다);
                    break;

                // Fills the placeholder with the constant 10. GetUnityAdsReward uses the same text
                // but takes the amount from UI.G.RewardRuby.
                case E.ConfirmPopupType.RewardAppraial:
                    _message.text = string.Format(R.Lang.Text(T.Lang.UI.AlertMessage.루비보상을_획득했습니다), 10);
                    break;

                case E.ConfirmPopupType.UnityAdsErr:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.광고가_충전되지_않았습니다);
                    break;

                case E.ConfirmPopupType.GuestLogin:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.게스트_로그인_시_랭킹에_등록_되지_않습니다);
                    break;

                case E.ConfirmPopupType.CantRebirthInRaid:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.레이드_중에는_환생할_수_없습니다);
                    break;

                case E.ConfirmPopupType.OverStoreItem:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.아이템을_사용하고_수령해주세요);
                    break;

                case E.ConfirmPopupType.NotEnoughMsgBox:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.우편함_슬롯이_부족합니다);
                    break;

                case E.ConfirmPopupType.CantUseAwakenPotion:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.각성_활성화_중에는_각성포션을_사용할_수_없습니다);
                    break;

                case E.ConfirmPopupType.NotEnoughSpaceAwakenGage:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.각성_게이지를_사용해주세요);
                    break;

                case E.ConfirmPopupType.AlreadyMaxLevel:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.최고_레벨입니다);
                    break;

                case E.ConfirmPopupType.ConversionCountOver:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.변환_횟수를_초과했습니다);
                    break;

                case E.ConfirmPopupType.ExtractionCountOver:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.추출_횟수를_초과했습니다);
                    break;

                case E.ConfirmPopupType.NotEnoughAwakenGage:
                    // This and the next two formatted texts take the fixed values 50, 50 and 100
                    // as their argument.
                    _message.text = string.Format(R.Lang.Text(T.Lang.UI.AlertMessage.각성_게이지가_작거나_각성_활성화_중_입니다), 50);
                    break;

                case E.ConfirmPopupType.SuccessFulConversion:
                    _message.text = string.Format(R.Lang.Text(T.Lang.UI.AlertMessage.이그드라실_열매_변환에_성공했습니다), 50);
                    break;

                case E.ConfirmPopupType.SuccessFulExtraction:
                    _message.text = string.Format(R.Lang.Text(T.Lang.UI.AlertMessage.마력_결정_추출에_성공했습니다), 100);
                    break;

                case E.ConfirmPopupType.RetryConnecting:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.서버와_연결을_재시도합니다);
                    break;

                case E.ConfirmPopupType.SavedSuccessFully:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.저장_완료했습니다);
                    break;

                case E.ConfirmPopupType.CanBuyFreeSeason:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.프리시즌에_구입할_수_있습니다);
                    break;

                case E.ConfirmPopupType.CantBossRound:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.보스라운드에서는_할_수_없습니다);
                    break;

                case E.ConfirmPopupType.UploadComplete:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.페이스북_업로드를_완료했습니다);
                    break;

                case E.ConfirmPopupType.NoEquipMagicStone:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.장착된_마석이_없습니다);
                    break;

                case E.ConfirmPopupType.MagicStoneLock:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.마석이_잠겨있습니다);
                    break;

                case E.ConfirmPopupType.AccountLinkSuccess:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.계정_연동에_성공했습니다);
                    break;

                case E.ConfirmPopupType.AccountLinkFailed:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.계정_연동에_실패했습니다);
                    break;

                case E.ConfirmPopupType.CantTranscendence:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.각성등급_골드_및_환생레벨_1000이상부터_초월이_가능합니다);
                    break;

                case E.ConfirmPopupType.NotEnoughTranscendenceStone:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.이미르포션이_부족합니다);
                    break;

                case E.ConfirmPopupType.SetCommentSuccessFully:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.코멘트가_저장되었습니다);
                    break;

                case E.ConfirmPopupType.ServerInspect:
                    {
                        _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.현재_서버_점검_중_입니다);
                        // The time range is appended only when both begin and end differ from
                        // C.Time.BeginTime; otherwise only the base message is shown.
                        if (UI.G.BeginServerInspect != C.Time.BeginTime && UI.G.EndServerInspect != C.Time.BeginTime)
                        {
                            System.DateTime changeBegin = UI.G.BeginServerInspect;
                            System.DateTime changeEnd = UI.G.EndServerInspect;
                            System.DateTime myLocalTime = System.DateTime.Now;
                            System.DateTime utcTime = System.DateTime.UtcNow;
                            // The local offset from UTC is computed as Now minus UtcNow, and
                            // adding it treats the stored times as UTC. For example, with an
                            // offset of +9 hours, a begin of 01:30 becomes 10:30.
                            System.TimeSpan localTimeGap = myLocalTime - utcTime;

                            changeBegin += localTimeGap;
                            changeEnd += localTimeGap;

                            // After a blank line, only zero-padded hours and minutes are shown,
                            // for example "10:30 ~ 12:00". The day is not shown, so a 23:00 to
                            // 01:00 window reads "23:00 ~ 01:00".
                            _message.text += string.Format("\n\n{0:D2}:{1:D2} ~ {2:D2}:{3:D2}", changeBegin.Hour, changeBegin.Minute, changeEnd.Hour, changeEnd.Minute);
                        }
                    }
                    break;

                case E.ConfirmPopupType.GuessMacro:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.매크로_사용_의심_유저입니다);
                    break;

                case E.ConfirmPopupType.SuspectMacro:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.매크로사용으로_인한_1차제제대상입니다);
                    break;

                case E.ConfirmPopupType.FailedGoogleLogin:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.구글_플레이_로그인에_실패했습니다);
                    break;

                case E.ConfirmPopupType.GoogleLoginInit:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.구글_계정_로그인을_초기화_합니다);
                    break;

                case E.ConfirmPopupType.UpdateAPK:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.어플리케이션을_업데이트_해주세요);
                    break;

                case E.ConfirmPopupType.DisconnectServer:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.서버와_연결이_끊어졌습니다);
                    break;

                case E.ConfirmPopupType.TimeSetErr:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.시스템_시간이_조작되었습니다);
                    break;

                case E.ConfirmPopupType.UserBlockState:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.게임을_이용할_수_없는_계정입니다);
                    break;

                case E.ConfirmPopupType.InvalidGoogleToken:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.게임_접속_환경이_변경되었습니다);
                    break;

                case E.ConfirmPopupType.CantUseAwakenGage:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.각성게이지가_부족하거나_각성_단계가_최대치입니다);
                    break;

                case E.ConfirmPopupType.GetUnityAdsReward:
                    // The amount is read from UI.G.RewardRuby each time the window opens with this
                    // type.
                    int ruby = UI.G.RewardRuby;
                    _message.text = string.Format(R.Lang.Text(T.Lang.UI.AlertMessage.루비보상을_획득했습니다), ruby);
                    break;

                case E.ConfirmPopupType.CantGetRankingInfo:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.랭킹_정보를_가져올_수_없습니다);
                    break;

                // These three purchase types share one question text with no counts.
                case E.ConfirmPopupType.BuyStoreItem:
                case E.ConfirmPopupType.BuyMiniGameStoreItem:
                case E.ConfirmPopupType.UpgradeSecretGoldBox:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.해당_상품을_구매하시겠습니까);
                    break;

                case E.ConfirmPopupType.BuyRaidStoreItem:
                    {
                        // Stays empty for item types other than the two below, so the message is
                        // then just the question.
                        string buyCount = string.Empty;

                        switch (UI.G.FocusSubStoreItemType)
                        {
                            case T.Server.Msg.고급_장비_상자:
                                {
                                    // Appends a tinted line such as "[ 3 / 5 ]": the bought count
                                    // from GetRaidStoreBuyCount against the constant 5. The next
                                    // case uses 2 instead.
                                    buyCount = string.Format("\n<color=#FFB3BDFF>[ {0} / {1} ]</color>", Melvania.Ask.User.GetRaidStoreBuyCount(UserData.Instance.ServerValue, UI.G.FocusSubStoreItemType), 5);
                                }
                                break;

                            case T.Server.Msg.전설_장비_상자:
                                {
                                    buyCount = string.Format("\n<color=#FFB3BDFF>[ {0} / {1} ]</color>", Melvania.Ask.User.GetRaidStoreBuyCount(UserData.Instance.ServerValue, UI.G.FocusSubStoreItemType), 2);
                                }
                                break;
                        }

                        // The two parts are joined with no separator; the count text carries its
                        // own leading newline.
                        _message.text = string.Format("{0}{1}", R.Lang.Text(T.Lang.UI.AlertMessage.해당_상품을_구매하시겠습니까), buyCount);
                    }
                    break;

                case E.ConfirmPopupType.SellAllMagicStone:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.인벤토리의_마석을_모두_판매하시겠습니까);
                    break;

                case E.ConfirmPopupType.Logout:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.로그아웃_하시겠습니까);
                    break;

                case E.ConfirmPopupType.DeleteAccount:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.계정을_삭제하시겠습니까);
                    break;

                case E.ConfirmPopupType.SelectedRebirth:
                    {
                        string rebirthKind = string.Empty;

                        // The Normal type gets one Common word pair, and every other rebirth type
                        // gets the other. In both, the first word is tinted and the pair fills the
                        // question's placeholder.
                        if (UI.G.FocusRebirthType == T.UI.RebirthButtonType.Normal)
                        {
                            rebirthKind = string.Format("<color=#FFB3BDFF>{0}</color> {1}", R.Lang.Text(T.Lang.UI.Common.일반), R.Lang.Text(T.Lang.UI.Common.환생));
                        }
                        else
                        {
                            rebirthKind = string.Format("<color=#FFB3BDFF>{0}</color> {1}", R.Lang.Text(T.Lang.UI.Common.초월), R.Lang.Text(T.Lang.UI.Common.환생));
                        }

                        _message.text = string.Format(R.Lang.Text(T.Lang.UI.AlertMessage.환생하시겠습니까), rebirthKind);
                    }
                    break;

                case E.ConfirmPopupType.SummonRelic:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.성물을_소환하시겠습니까);
                    break;

                case E.ConfirmPopupType.RetireRelic:
                    {
                        Telranor.Relic.Relic relic = Api.Query.Relic.GetRelic(UI.G.FocusRelicType);
                        T.Ud.Relics relics = UserData.Instance.RelicsValue;
                        int relicCnt = Melvania.Ask.Relic.HasCount(relics);

                        // The value shown is the summon price for the current owned-relic count
                        // plus the retire reward for the focused relic's type and level. For
                        // example, a price of 300 and a retire reward of 120 show 420.
                        int retireReward = DataBase.Relic.SummonPrice(relicCnt) + DataBase.Relic.GetRetireReward(relic.Type, relic.Level);
                        _message.text = string.Format(R.Lang.Text(T.Lang.UI.AlertMessage.정말로_반환하시겠습니까), retireReward);
                    }
                    break;

                case E.ConfirmPopupType.UseAwakenGage:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.각성게이지를_사용하시겠습니까);
                    break;

                case E.ConfirmPopupType.MiniGameAccept:
                    // UI.G.DoingOtherContents is set as soon as this prompt is built, not when the
                    // player confirms.
                    UI.G.DoingOtherContents = true;
                    T.Ud.Server serverValueTemp1 = UserData.Instance.ServerValue;
                    int miniGameCnt = Melvania.Ask.User.GetMiniGameCount(serverValueTemp1, UI.G.MiniGameType);
                    // Shows the count for UI.G.MiniGameType against the constant 5.
                    _message.text = string.Format(R.Lang.Text(T.Lang.UI.AlertMessage.미니게임에_참여하시겠습니까), miniGameCnt, 5);
                    break;

                case E.ConfirmPopupType.RaidAccept:
                    // Like MiniGameAccept, this sets UI.G.DoingOtherContents when the prompt is
                    // built.
                    UI.G.DoingOtherContents = true;

                    T.Ud.Server authUserTemp = UserData.Instance.ServerValue;
                    // Uses the server value's RaidAccept count against the constant 10.
                    _message.text = string.Format(R.Lang.Text(T.Lang.UI.Raid.레이드에_참여하시겠습니까), authUserTemp.RaidAccept, 10);
                    break;

                case E.ConfirmPopupType.RaidQuit:
                    _message.text = R.Lang.Text(T.Lang.UI.Raid.레이드를_종료하시겠습니까);
                    break;

                case E.ConfirmPopupType.EquipChange:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.착용된_마석이_사라집니다);
                    break;

                case E.ConfirmPopupType.EquipSell:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.마석을_판매하시겠습니까);
                    break;

                case E.ConfirmPopupType.ViewUnityAds:
                    int adsCnt = 0;

                    // Only FreeAds and TinkerBell write text here; any other focused ads type
                    // keeps the previous message.
                    switch (UI.G.FocusAdsType)
                    {
                        case T.Bs.AdsType.FreeAds:
                            {
                                T.Ud.Server tempUserInfo = UserData.Instance.ServerValue;

                                // Owning either week-goods item switches FreeAds to a different
                                // question with no count. Otherwise FreeAds shows the same ad
                                // question as TinkerBell, with 5.
                                if (Melvania.Ask.User.IsBuyWeekGoods(tempUserInfo, T.Storage.WeekGoods.Goods1) || Melvania.Ask.User.IsBuyWeekGoods(tempUserInfo, T.Storage.WeekGoods.Goods2))
                                {
                                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.모든_보상을_받으시겠습니까);
                                }
                                else
                                {
                                    adsCnt = 5;
                                    _message.text = string.Format(R.Lang.Text(T.Lang.UI.AlertMessage.광고를_보고_수정을_받으시겠습니까), adsCnt);
                                }
                            }
                            break;

                        case T.Bs.AdsType.TinkerBell:
                            adsCnt = 5;
                            _message.text = string.Format(R.Lang.Text(T.Lang.UI.AlertMessage.광고를_보고_수정을_받으시겠습니까), adsCnt);
                            break;
                    }
                    break;

                case E.ConfirmPopupType.InternetState:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.데이터_또는_와이파이_연결을_확인해주세요);
                    break;

                case E.ConfirmPopupType.ExitGame:
                    _message.text = R.Lang.Text(T.Lang.UI.AlertMessage.게임을_종료하시겠습니까);
                    break;
            }
        }

        public override void CloseBtn()
        {
            // A second click after the first, or before the next opening, returns here without
            // sending anything.
            if (!_inited)
                return;
            _inited = false;

            // Sends Cancel with the type captured at open.
            Api.Events.AddEvent(E.PopupConfirm.GetFromPool(E.PopupConfirmState.Cancel, _popupType));
        }

        public override void OKBtn()
        {
            if (!_inited)
                return;
            _inited = false;

            // Sends Confirm. Because the guard is shared, once either button has fired, the other
            // does nothing until the window is reopened.
            Api.Events.AddEvent(E.PopupConfirm.GetFromPool(E.PopupConfirmState.Confirm, _popupType));
        }
    }
}
