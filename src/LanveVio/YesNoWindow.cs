/*
 * Builds and shows a yes/no popup. On opening it reads the requested popup kind from
 * PopupUIConfirmCancel.PopupType and fills one Text with a localized message for that kind. Later
 * it reports the player's answer as a pooled PopupConfirm event that carries the same kind.
 * Opening runs in a fixed order: base open, store the kind, build the text, adjust the social
 * button, re-arm the confirm guard, then show the label. Many messages pull live numbers from
 * UserData and from G fields, so callers must set those before the popup opens. The exit prompt
 * pauses the game through Time.timeScale, and closing the window restores it.
 */
using E;
using S;
using System;
using T;
using UI;
using UnityEngine;
using UnityEngine.UI;
using Guardian = T.Guardian;
using Option = T.Option;
using Ud = T.Ud;
using Lang = R.Lang;

namespace LanveVio
{
    using Storage = T.Storage;
    using Server = T.Server;
	/// <summary>
	/// One instance serves every popup kind. All per-kind state is rebuilt from _popupType each
	/// time the window opens, so nothing from an earlier kind is kept except text that a branch
	/// leaves untouched.
	/// </summary>
	public class YesNoWindow : PopupWindow
	{
		/// <summary>
		/// Label that receives the whole message. It is hidden while the window is closed and shown
		/// only after SetText has written to it.
		/// </summary>
		public Text _message;
		/// <summary>
		/// Optional button that SetFacebookBtn may turn on. A null reference is allowed and simply
		/// skips that step.
		/// </summary>
		public GameObject _faceBookBtn;

		/// <summary>
		/// The kind captured at open time. SetText switches on it, and both answer buttons echo it
		/// back, so listeners can tell which prompt was answered.
		/// </summary>
		private ConfirmPopupType _popupType;
		private const string StoreFormat = "\n<color=#FFB3BDFF>[ {0} / {1} ]</color>";
		private const string RebirthFormat = "<color=#FFB3BDFF>{0}</color> {1}";
		/// <summary>
		/// One-shot guard for OKBtn. It starts true, is cleared by the first confirm, and is set
		/// true again on every open, so each opening can produce at most one Confirm event.
		/// </summary>
		private bool _inited = true;

		/// <summary>
		/// Hides the label before the first open, so no text shows until SetText has filled it.
		/// </summary>
		private void Awake()
		{
			this._message.enabled = false;
		}

		/// <summary>
		/// Opens the window and prepares its contents. The steps must stay in this order, because
		/// SetText and SetFacebookBtn both read _popupType, which is copied here first.
		/// </summary>
		protected override void OpenWinodw()
		{
			base.OpenWinodw();
			// Copies the shared static request into this instance. A later change to
			// PopupUIConfirmCancel.PopupType then cannot alter which kind the buttons report.
			this._popupType = PopupUIConfirmCancel.PopupType;
			this.SetText();
			this.SetFacebookBtn();
			// Re-arms the confirm guard, so a window reopened after an earlier Confirm accepts one
			// more press.
			this._inited = true;
			
			// The label is revealed last, after its text is final for this kind.
			this._message.enabled = true;
		}

		/// <summary>
		/// Decides visibility from the stored kind. The inherited _setting flag is true for any
		/// kind except None: a real kind shows the window and None hides it.
		/// </summary>
		protected override void CheckInitPanels()
		{
			// Relies on OpenWinodw having stored _popupType. Before any open it still holds its
			// default value.
			this._setting = (this._popupType != ConfirmPopupType.None);
			if (this._setting)
			{
				this.ShowWindow();
			}
			else
			{
				this.HideWindow();
			}
		}

		/// <summary>
		/// Closes the window and undoes the pause that the ExitGame prompt applies.
		/// </summary>
		public override void CloseThisWindow()
		{
			// Resets timeScale only when it is exactly 0, which is the value the ExitGame branch
			// of SetText sets. Any other custom time scale is left alone.
			if (Time.timeScale == 0f)
			{
				Time.timeScale = 1f;
			}
			
			// Hides the label again, matching Awake, so the next open starts with it hidden until
			// new text is written.
			this._message.enabled = false;
			base.CloseThisWindow();
		}

		/// <summary>
		/// Writes the message for _popupType. Most kinds map one-to-one to a localized key. Some
		/// add formatted numbers, purchase counters, grade or time suffixes, or choose text by
		/// publisher or language. A few also change global state: ExitGame pauses time, and the
		/// accept prompts set G.DoingOtherContents.
		/// </summary>
		private void SetText()
		{
			// Each branch assigns _message.text, or appends to it after assigning it. The default
			// branch asks for the popup to close instead.
			switch (this._popupType)
			{
			case ConfirmPopupType.UnknownErr:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.알_수_없는_오류가_발생했습니다);
				break;
			case ConfirmPopupType.InValidUserIdOrToken:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.접속정보가_조작되었습니다);
				break;
			case ConfirmPopupType.InvalidRaidKey:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.레이드_접속_정보가_조작되었습니다);
				break;
			case ConfirmPopupType.NotRaidSeasonPeriod:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.정규시즌_기간이_아닙니다);
				break;
			case ConfirmPopupType.BuyBuffComplete:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.버프_구매_완료);
				break;
			case ConfirmPopupType.PurchaseComplete:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.구입이_완료되었습니다);
				break;
			case ConfirmPopupType.AlreadyPurchase:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.이미_구매한_상품입니다);
				break;
			case ConfirmPopupType.PurchaseFailed:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.구입에_실패했습니다);
				break;
			case ConfirmPopupType.FailedBossChallenge:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.보스_라운드_도전에_실패했습니다);
				break;
			case ConfirmPopupType.NotEnoughMagicStoneInventory:
			case ConfirmPopupType.NotEnoughSealedStoneInventory:
			case ConfirmPopupType.NotEnoughSkillStoneInventory:
			{
				// The three inventory-full kinds share one key. Only the current language setting
				// decides whether it gets an item name filled in.
				Option.SupportLanguge supportLanguge = LocalDisk.Instance.OptionValue.SupportLanguge;
				// For any language other than JP and KR, the key text is used as it is, with no
				// item name.
				if (supportLanguge != Option.SupportLanguge.JP && supportLanguge != Option.SupportLanguge.KR)
				{
					this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.인벤토리가_부족합니다);
					break;
				}
				// For JP and KR, the matching stone name is chosen here and passed into the key's
				// template as argument {0}.
				string message = string.Empty;
				switch (this._popupType)
				{
				case ConfirmPopupType.NotEnoughMagicStoneInventory:
					message = Lang.Text(global::T.Lang.UI.Common.마석);
					break;
				case ConfirmPopupType.NotEnoughSealedStoneInventory:
					message = Lang.Text(global::T.Lang.UI.Common.봉인석);
					break;
				case ConfirmPopupType.NotEnoughSkillStoneInventory:
					message = Lang.Text(global::T.Lang.UI.Common.스킬석);
					break;
				}
				// Uses string.Format directly rather than Utl.Common.StringFormat, with the stone
				// name picked above as the only argument.
				this._message.text = string.Format(Lang.Text(global::T.Lang.UI.AlertMessage.인벤토리가_부족합니다), message);
				break;
			}
			case ConfirmPopupType.NotEnoughGoldStorage:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.골드_보관함_공간이_부족합니다);
				break;
			case ConfirmPopupType.NotHireGuardian:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.고용한_가디언이_아닙니다);
				break;
			case ConfirmPopupType.CantChooseGuardian:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.지정할_가디언이_없습니다);
				break;
			case ConfirmPopupType.AcceptOver:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.일일_참여_횟수를_초과했습니다);
				break;
			case ConfirmPopupType.NeedReward:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.보상을_받아주세요);
				break;
			case ConfirmPopupType.AlreadyReward:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.이미_보상을_획득했습니다);
				break;
			case ConfirmPopupType.AlreadyDailyReward:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.오늘_보상은_이미_수령했습니다);
				break;
			case ConfirmPopupType.DailyRewardOver:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.일일_보상_횟수를_초과했습니다);
				break;
			case ConfirmPopupType.InValidMsgId:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.유효하지_않은_메시지입니다);
				break;
			case ConfirmPopupType.NotPurchageMonthly:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.월정액을_구입하지_않았습니다);
				break;
			case ConfirmPopupType.InvalidReq:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.요청_데이터가_유효하지_않습니다);
				break;
			case ConfirmPopupType.CouponReward:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.쿠폰_보상이_지급되었습니다);
				break;
			case ConfirmPopupType.UnknownUser:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.알_수_없는_유저정보입니다);
				break;
			case ConfirmPopupType.AlreadyMaximum:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.이미_최대_크기입니다);
				break;
			case ConfirmPopupType.NotEnoughVenus:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.샛별이_부족합니다);
				break;
			case ConfirmPopupType.MaximumRelics:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.모든_성물을_보유중입니다);
				break;
			case ConfirmPopupType.RewardAppraial:
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.루비와_각성게이지를_획득했습니다), new object[]
				{
					10
				});
				break;
			case ConfirmPopupType.UnityAdsErr:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.광고가_충전되지_않았습니다);
				break;
			case ConfirmPopupType.GuestLogin:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.게스트_로그인_시_랭킹에_등록_되지_않습니다);
				break;
			case ConfirmPopupType.CantRebirthInRaid:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.레이드_중에는_환생할_수_없습니다);
				break;
			case ConfirmPopupType.OverStoreItem:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.아이템을_사용하고_수령해주세요);
				break;
			case ConfirmPopupType.NotEnoughMsgBox:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.우편함_슬롯이_부족합니다);
				break;
			case ConfirmPopupType.NotEnoughSpaceAwakenGage:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.각성_게이지를_사용해주세요);
				break;
			case ConfirmPopupType.NotEnoughSpaceSummonGage:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.소환_게이지를_사용해주세요);
				break;
			case ConfirmPopupType.AlreadyMaxLevel:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.최고_레벨입니다);
				break;
			case ConfirmPopupType.ConversionCountOver:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.변환_횟수를_초과했습니다);
				break;
			case ConfirmPopupType.ExtractionCountOver:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.추출_횟수를_초과했습니다);
				break;
			case ConfirmPopupType.CantUseAwakenGage:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.각성게이지가_부족하거나_각성_단계가_최대치입니다);
				break;
			case ConfirmPopupType.NotEnoughAwakenGage:
			{
				// Turns the stored gauge value into a one-decimal reading using integer math only.
				// For example, 12345 * 2000 / 100000 truncates to 246, which is passed as 24 and 6
				// so the template can show 24.6.
				long awakenGage = UserData.Instance.ServerValue.AwakenGage;
				long gageScale = 100000L;
				// Integer division truncates toward zero, so any remainder below one tenth is
				// dropped rather than rounded.
				long percentTenths = awakenGage * 2000L / gageScale;
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.각성_게이지가_작거나_각성_활성화_중_입니다), new object[]
				{
					percentTenths / 10L,
					percentTenths % 10L,
					50
				});
				break;
			}
			case ConfirmPopupType.SuccessFulConversion:
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.이그드라실_열매_변환에_성공했습니다), new object[]
				{
					100
				});
				break;
			case ConfirmPopupType.SuccessFulExtraction:
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.마력_결정_추출에_성공했습니다), new object[]
				{
					G.ConvertAmount
				});
				break;
			case ConfirmPopupType.SuccessFulConvertStarPiece:
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.별의_조각_변환에_성공했습니다), new object[]
				{
					200
				});
				break;
			case ConfirmPopupType.SuccessfulExchangeCostumePiece:
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.코스튬_쿠폰_교환에_성공했습니다), new object[]
				{
					1
				});
				break;
			case ConfirmPopupType.SuccessfulExchangeSummonPotion:
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.고급_소환_포션_교환에_성공했습니다), new object[]
				{
					G.ConvertAmount
				});
				break;
			case ConfirmPopupType.RetryConnecting:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.서버와_연결을_재시도합니다);
				break;
			case ConfirmPopupType.SavedSuccessFully:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.저장_완료했습니다);
				break;
			case ConfirmPopupType.CanBuyFreeSeason:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.프리시즌에_구입할_수_있습니다);
				break;
			case ConfirmPopupType.CantBossRound:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.보스라운드에서는_할_수_없습니다);
				break;
			case ConfirmPopupType.UploadComplete:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.페이스북_업로드를_완료했습니다);
				break;
			case ConfirmPopupType.NoEquipMagicStone:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.장착된_마석이_없습니다);
				break;
			case ConfirmPopupType.NoEquipSealedStone:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.장착된_봉인석이_없습니다);
				break;
			case ConfirmPopupType.NoEquipSkillStone:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.장착된_스킬석이_없습니다);
				break;
			case ConfirmPopupType.MagicStoneLock:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.마석이_잠겨있습니다);
				break;
			case ConfirmPopupType.SealedStoneLock:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.봉인석이_잠겨있습니다);
				break;
			case ConfirmPopupType.SkillStoneLock:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.스킬석이_잠겨있습니다);
				break;
			case ConfirmPopupType.CantEquipSealedStone:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.가디언이_보유한_스킬은_착용할_수_없습니다);
				break;
			case ConfirmPopupType.MustCloseGame:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.게임을_종료해주세요);
				break;
			case ConfirmPopupType.CantTranscendence:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.각성등급_골드_및_환생레벨_1000이상부터_초월이_가능합니다);
				break;
			case ConfirmPopupType.NotEnoughTranscendenceStone:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.이미르포션이_부족합니다);
				break;
			case ConfirmPopupType.SetCommentSuccessFully:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.코멘트가_저장되었습니다);
				break;
			case ConfirmPopupType.NotEnoughCollectingServant:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.모든_서번트를_수집해야_가능합니다);
				break;
			case ConfirmPopupType.AllServantAwaken:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.모든_서번트가_각성되었습니다);
				break;
			case ConfirmPopupType.CantChooseServant:
			{
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.지정할_서번트가_없습니다);
				// Adds a grade line only for some adventure kinds. Grade stays None for every kind
				// other than Level7 and Level8, and then only the base message shows.
				Guardian.Grade grade = Guardian.Grade.None;
				switch (G.FocusAdventureKind)
				{
				// Level7 and Level8 both map to Platinum. Any new kind that needs a grade line
				// must be added to this switch.
				case Server.AdventureKind.Level7:
				case Server.AdventureKind.Level8:
					grade = Guardian.Grade.Platinum;
					break;
				}
				// The appended line shows the localized grade name in a colored rich-text tag,
				// followed by the localized word taken from Common.등급.
				if (grade != Guardian.Grade.None)
				{
					this._message.text += Utl.Common.StringFormat("\n\n[ <color=#FFB3BDFF>{0}</color> {1} ]", new object[]
					{
						Lang.Text(global::T.SubId.LangGuardian.Grade, (int)grade),
						Lang.Text(global::T.Lang.UI.Common.등급)
					});
				}
				break;
			}
			case ConfirmPopupType.ExplorationNotComplete:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.탐험이_완료되지_않았습니다);
				break;
			case ConfirmPopupType.CantExplorationStart:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.탐험을_출발할_수_없습니다);
				break;
			case ConfirmPopupType.CantCancelExploration:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.완료된_탐험은_취소할_수_없습니다);
				break;
			case ConfirmPopupType.FailedExploration:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.탐험에_실패했습니다);
				break;
			case ConfirmPopupType.CantSummonGuardian:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.소환_할_수_없습니다);
				break;
			case ConfirmPopupType.CantAwakenGuardian:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.각성_할_수_없습니다);
				break;
			case ConfirmPopupType.NotEnoughSummonGage:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.소환게이지가_부족합니다);
				break;
			case ConfirmPopupType.AlreadySummonGuardian:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.이미_소환한_가디언_입니다);
				break;
			case ConfirmPopupType.AwakenLevelMax:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.가디언의_각성_단계가_최대치_입니다);
				break;
			case ConfirmPopupType.NotSummonGuardian:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.아직_소환한_가디언이_아닙니다);
				break;
			case ConfirmPopupType.RelicIsLock:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.성물이_잠겨있습니다);
				break;
			case ConfirmPopupType.AlreadyProcess:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.이미_처리된_상품입니다);
				break;
			case ConfirmPopupType.NickNameChangeComplete:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.닉네임_변경이_완료되었습니다);
				break;
			case ConfirmPopupType.CanAcceptFreeSeason:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.프리시즌에만_참여할_수_있습니다);
				break;
			case ConfirmPopupType.ReceiveSpecialReward:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.이벤트_보상을_수령했습니다);
				break;
			case ConfirmPopupType.CantChangeMagicStick:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.마법봉을_교체할_수_없습니다);
				break;
			case ConfirmPopupType.AlreadyLinkAccount:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.이미_연동된_계정입니다);
				break;
			case ConfirmPopupType.LinkComplete:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.연동이_완료되었습니다);
				break;
			case ConfirmPopupType.LinkedAccount:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.연동이_완료된_계정입니다);
				break;
			case ConfirmPopupType.NotSeasonMiniGame:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.이번_시즌에는_제공되지_않는_미니게임입니다);
				break;
			case ConfirmPopupType.CantEngraveNormalStone:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.일반_마석은_각인할_수_없습니다);
				break;
			case ConfirmPopupType.UntreatedStoreItem:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.처리되지_않은_상품이_있습니다);
				break;
			case ConfirmPopupType.ServerInspect:
			{
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.현재_서버_점검_중_입니다);
				// Adds the time window only when neither bound equals C.Time.BeginTime. If either
				// bound still holds that value, only the plain maintenance text is shown.
				if (G.BeginServerInspect != C.Time.BeginTime && G.EndServerInspect != C.Time.BeginTime)
				{
					DateTime now = DateTime.Now;
					DateTime utcNow = DateTime.UtcNow;
					// The local offset is measured as the difference between the device's local
					// clock and UTC clock. It is added to both bounds, so a stored 01:30 shows as
					// 10:30 on a device nine hours ahead.
					TimeSpan utcOffset = now - utcNow;
					DateTime beginLocal = G.BeginServerInspect + utcOffset;
					DateTime endLocal = G.EndServerInspect + utcOffset;
					// Only hour and minute are shown, each zero-padded to two digits, for example
					// 10:30 ~ 12:05. The date part is dropped.
					this._message.text += Utl.Common.StringFormat("\n\n{0:D2}:{1:D2} ~ {2:D2}:{3:D2}", new object[]
					{
						beginLocal.Hour,
						beginLocal.Minute,
						endLocal.Hour,
						endLocal.Minute
					});
				}
				break;
			}
			case ConfirmPopupType.GuessMacro:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.매크로_사용_의심_유저입니다);
				break;
			case ConfirmPopupType.SuspectMacro:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.매크로사용으로_인한_1차제제대상입니다);
				break;
			case ConfirmPopupType.FailedGoogleLogin:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.구글_플레이_로그인에_실패했습니다);
				break;
			case ConfirmPopupType.GoogleLoginInit:
				// The same login-related kind shows one of two texts. Before the start sequence
				// reaches StartStep.End it shows one text; at or after End it shows the
				// account-linking text.
				if (Melvania.Starter.GetStartStep() < Melvania.StartStep.End)
				{
					this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.로그인을_다시_시도하십시오);
				}
				else
				{
					this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.계정_연동에_실패했습니다);
				}
				break;
			case ConfirmPopupType.AddtionalDataDownload:
				// G.DownloadSize is inserted as argument {0} using the standard string.Format.
				this._message.text = string.Format(Lang.Text(global::T.Lang.UI.AlertMessage.추가_데이터를_다운로드합니다), G.DownloadSize);
				break;
			case ConfirmPopupType.FailedDataDownload:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.데이터_다운로드에_실패했습니다);
				break;
			case ConfirmPopupType.PleaseInstallTwitter:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.트위터를_설치해주세요);
				break;
			case ConfirmPopupType.PleaseSelectSameAccount:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.같은_계정을_선택해주세요);
				break;
			case ConfirmPopupType.UpdateAPK:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.어플리케이션을_업데이트_해주세요);
				break;
			case ConfirmPopupType.DisconnectServer:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.서버와_연결이_끊어졌습니다);
				break;
			case ConfirmPopupType.TimeSetErr:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.시스템_시간이_조작되었습니다);
				break;
			case ConfirmPopupType.UserBlockState:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.게임을_이용할_수_없는_계정입니다);
				break;
			case ConfirmPopupType.InvalidGoogleToken:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.게임_접속_환경이_변경되었습니다);
				break;
			case ConfirmPopupType.GetUnityAdsReward:
			{
				// The ruby count comes from G.RewardRuby. The publisher check below only decides
				// whether the second, rate value is shown.
				int rewardRuby = G.RewardRuby;
				// Under this one publisher value, the message carries the ruby count alone. Every
				// other publisher gets the ruby-plus-rate template.
				if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
				{
					this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.루비를_획득했습니다), new object[]
					{
						rewardRuby
					});
				}
				else
				{
					float runningDay = G.RunningDay;
					// The rate is G.RunningDay divided by 500. For example, 75 days gives 0.15 and
					// 50 days gives 0.1.
					float awakenRate = runningDay / 500f;
					// Hundredths are truncated to an int only to pick the number of decimals. For
					// 0.15 this gives 15, and for 0.1 it gives 10.
					int rateHundredths = (int)(awakenRate * 100f);
					string rateText = string.Empty;
					// A nonzero last digit keeps two decimals ("0.15"). Otherwise one decimal is
					// enough ("0.1"), which avoids a trailing zero.
					if (rateHundredths % 10 > 0)
					{
						rateText = awakenRate.ToString("F2");
					}
					else
					{
						rateText = awakenRate.ToString("F1");
					}
					this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.루비와_각성게이지를_획득했습니다), new object[]
					{
						rewardRuby,
						rateText
					});
				}
				break;
			}
			case ConfirmPopupType.CantGetRankingInfo:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.랭킹_정보를_가져올_수_없습니다);
				break;
			case ConfirmPopupType.MagicStickLevelUp:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.마법봉을_레벨업_하시겠습니까);
				break;
			case ConfirmPopupType.MagicStickStepUp:
				// Formats in two stages. The localized stick-name template is first filled with
				// G.RewardRune, and the result is then inserted into the confirmation text.
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.마법봉을_업그레이드_하시겠습니까), new object[]
				{
					string.Format(Lang.Text(global::T.SubId.LangMaster.MagicStickName, 1), G.RewardRune)
				});
				break;
			case ConfirmPopupType.ServantAwake:
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.서번트를_각성하시겠습니까), new object[]
				{
					Lang.Text(global::T.SubId.LangMBoss.Name, G.FocusUnitId)
				});
				break;
			case ConfirmPopupType.UseSummonGageToAwaken:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.소환게이지를_사용해_가디언을_각성하시겠습니까);
				break;
			case ConfirmPopupType.UseSummonGageToSummon:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.소환게이지를_사용해_가디언을_소환하시겠습니까);
				break;
			case ConfirmPopupType.RandomAwakenServant:
			{
				long awakenGage = UserData.Instance.ServerValue.AwakenGage;
				long gageScale = 100000L;
				long percentTenths = awakenGage * 2000L / gageScale;
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.각성_게이지를_사용하여_서번트를_랜덤_각성하시겠습니까), new object[]
				{
					percentTenths / 10L,
					percentTenths % 10L,
					50
				});
				break;
			}
			case ConfirmPopupType.ExplorationComplete:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.탐험을_완료하시겠습니까);
				break;
			case ConfirmPopupType.ExplorationStart:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.탐험을_출발하시겠습니까);
				break;
			case ConfirmPopupType.ExplorationNotEnoughStart:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.모든_서번트가_지정되지_않았습니다);
				break;
			case ConfirmPopupType.CancelExploration:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.탐험을_취소하시겠습니까);
				break;
			case ConfirmPopupType.RestartExploration:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.현재_설정으로_재탐험하시겠습니까);
				break;
			case ConfirmPopupType.ResetEventCount:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.모든_상품_구매_내역을_초기화합니다);
				break;
			case ConfirmPopupType.ResetBingoBoard:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.빙고판을_초기화하시겠습니까);
				break;
			case ConfirmPopupType.BuySpCostume:
			case ConfirmPopupType.BuyStoreItem:
			case ConfirmPopupType.BuyMiniGameStoreItem:
			case ConfirmPopupType.UpgradeSecretGoldBox:
			case ConfirmPopupType.AskSpecialReward:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.해당_상품을_구매하시겠습니까);
				break;
			case ConfirmPopupType.BuyRaidStoreItem:
			{
				// Holds an optional counter line, "[ bought / cap ]", appended under the purchase
				// question. It stays empty for items that have no cap here, and then only the
				// question shows.
				string buyCountText = string.Empty;
				// Season raids read counts through GetRaidStoreBuyCount. Every other raid type
				// reads them through GetServantRaidStoreBuyCount, and each type has its own item
				// set and caps.
				if (G.FocusRaidType == Server.RaidType.SeasonRaid)
				{
					Server.Msg msgType = G.FocusSubStoreItemInfo.MsgType;
					// In season raids, the three listed item kinds get caps of 5, 2 and 5 in order
					// of the checks. For example, three purchases of a cap-5 item show "[ 3 / 5
					// ]".
					if (msgType != Server.Msg.고급_장비_상자)
					{
						if (msgType != Server.Msg.전설_장비_상자)
						{
							if (msgType == Server.Msg.소환_물약_10_퍼센트)
							{
								buyCountText = Utl.Common.StringFormat("\n<color=#FFB3BDFF>[ {0} / {1} ]</color>", new object[]
								{
									Melvania.Ask.User.GetRaidStoreBuyCount(UserData.Instance.ServerValue, G.FocusSubStoreItemInfo.MsgType),
									5
								});
							}
						}
						else
						{
							buyCountText = Utl.Common.StringFormat("\n<color=#FFB3BDFF>[ {0} / {1} ]</color>", new object[]
							{
								Melvania.Ask.User.GetRaidStoreBuyCount(UserData.Instance.ServerValue, G.FocusSubStoreItemInfo.MsgType),
								2
							});
						}
					}
					else
					{
						buyCountText = Utl.Common.StringFormat("\n<color=#FFB3BDFF>[ {0} / {1} ]</color>", new object[]
						{
							Melvania.Ask.User.GetRaidStoreBuyCount(UserData.Instance.ServerValue, G.FocusSubStoreItemInfo.MsgType),
							5
						});
					}
				}
				else
				{
					// Outside season raids, the caps are 1 for the first two listed kinds, 5 for
					// the next, and 2 for the last two. Unlisted kinds leave the counter empty.
					switch (G.FocusSubStoreItemInfo.MsgType)
					{
					case Server.Msg.고대_룬:
					case Server.Msg.발드르_포션:
						buyCountText = Utl.Common.StringFormat("\n<color=#FFB3BDFF>[ {0} / {1} ]</color>", new object[]
						{
							Melvania.Ask.User.GetServantRaidStoreBuyCount(UserData.Instance.ServerValue, G.FocusSubStoreItemInfo.MsgType),
							1
						});
						break;
					case Server.Msg.고급_장비_상자:
						buyCountText = Utl.Common.StringFormat("\n<color=#FFB3BDFF>[ {0} / {1} ]</color>", new object[]
						{
							Melvania.Ask.User.GetServantRaidStoreBuyCount(UserData.Instance.ServerValue, G.FocusSubStoreItemInfo.MsgType),
							5
						});
						break;
					case Server.Msg.전설_장비_상자:
					case Server.Msg.이그드라실_씨앗:
						buyCountText = Utl.Common.StringFormat("\n<color=#FFB3BDFF>[ {0} / {1} ]</color>", new object[]
						{
							Melvania.Ask.User.GetServantRaidStoreBuyCount(UserData.Instance.ServerValue, G.FocusSubStoreItemInfo.MsgType),
							2
						});
						break;
					}
				}
				// Joins the question and the counter line without a separator, because the counter
				// already begins with its own newline.
				this._message.text = Utl.Common.StringFormat("{0}{1}", new object[]
				{
					Lang.Text(global::T.Lang.UI.AlertMessage.해당_상품을_구매하시겠습니까),
					buyCountText
				});
				break;
			}
			case ConfirmPopupType.BuyReprintStoreItem:
			{
				string reprintBuyCountText = string.Empty;
				Server.Msg reprintMsgType = G.FocusSubStoreItemInfo.MsgType;
				// In the reprint store, only this one item kind shows a counter, with a cap of 1.
				// Its count is read from ReprintValue, not ServerValue.
				if (reprintMsgType == Server.Msg.전설_장비_상자)
				{
					reprintBuyCountText = Utl.Common.StringFormat("\n<color=#FFB3BDFF>[ {0} / {1} ]</color>", new object[]
					{
						Melvania.Ask.ReprintDungeon.GetReprintStoreBuyCount(UserData.Instance.ReprintValue, G.FocusSubStoreItemInfo.MsgType),
						1
					});
				}
				this._message.text = Utl.Common.StringFormat("{0}{1}", new object[]
				{
					Lang.Text(global::T.Lang.UI.AlertMessage.해당_상품을_구매하시겠습니까),
					reprintBuyCountText
				});
				break;
			}
			case ConfirmPopupType.SellAllMagicStone:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.인벤토리의_마석을_모두_판매하시겠습니까);
				break;
			case ConfirmPopupType.Logout:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.로그아웃_하시겠습니까);
				break;
			case ConfirmPopupType.DeleteAccount:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.계정을_삭제하시겠습니까);
				break;
			case ConfirmPopupType.SelectedRebirth:
			{
				string rebirthText = string.Empty;
				// Only the Normal rebirth type gets the first label. Any other type, current or
				// added later, gets the second one.
				if (G.FocusRebirthType == T.Bs.RebirthType.Normal)
				{
					rebirthText = Utl.Common.StringFormat("<color=#FFB3BDFF>{0}</color> {1}", new object[]
					{
						Lang.Text(global::T.Lang.UI.Common.일반),
						Lang.Text(global::T.Lang.UI.Common.환생)
					});
				}
				else
				{
					rebirthText = Utl.Common.StringFormat("<color=#FFB3BDFF>{0}</color> {1}", new object[]
					{
						Lang.Text(global::T.Lang.UI.Common.초월),
						Lang.Text(global::T.Lang.UI.Common.환생)
					});
				}
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.환생하시겠습니까), new object[]
				{
					rebirthText
				});
				break;
			}
			case ConfirmPopupType.SummonRelic:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.성물을_소환하시겠습니까);
				break;
			case ConfirmPopupType.RetireRelic:
			{
				// The returned amount is the current summon price, based on the number of relics
				// owned, plus the retire reward for the focused relic's type and level. Both parts
				// are summed into one number for the message.
				Telranor.Relic.Relic relic = Api.Query.Relic.GetRelic(G.FocusRelicType);
				int relicCount = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue, false);
				// If the price for the owned count is 300 and the relic's retire reward is 50, the
				// message shows 350.
				int returnAmount = DataBase.Relic.SummonPrice(relicCount) + DataBase.Relic.GetRetireReward(relic.Type, relic.Level);
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.정말로_반환하시겠습니까), new object[]
				{
					returnAmount
				});
				break;
			}
			case ConfirmPopupType.UseAwakenGage:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.각성게이지를_사용하시겠습니까);
				break;
			case ConfirmPopupType.MiniGameAccept:
			{
				// The flag is set while the prompt text is built, not when the player confirms. A
				// cancelled prompt therefore still leaves it true unless a listener clears it.
				G.DoingOtherContents = true;
				Ud.Server serverValue = UserData.Instance.ServerValue;
				// The current play count for G.MiniGameType is shown against the fixed 5 passed as
				// the second argument.
				int miniGameCount = Melvania.Ask.User.GetMiniGameCount(serverValue, G.MiniGameType);
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.미니게임에_참여하시겠습니까), new object[]
				{
					miniGameCount,
					5
				});
				break;
			}
			case ConfirmPopupType.MiniGameQuit:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.미니게임을_종료하시겠습니까);
				break;
			case ConfirmPopupType.RaidAccept:
			{
				// Like the mini-game prompt, this sets the flag at display time. The shown count
				// is GetRaidAccept for G.FocusRaidType, next to the fixed 10.
				G.DoingOtherContents = true;
				Ud.Server serverValue = UserData.Instance.ServerValue;
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.Raid.레이드에_참여하시겠습니까), new object[]
				{
					Melvania.Ask.User.GetRaidAccept(serverValue, G.FocusRaidType),
					10
				});
				break;
			}
			case ConfirmPopupType.RaidQuit:
				this._message.text = Lang.Text(global::T.Lang.UI.Raid.레이드를_종료하시겠습니까);
				break;
			case ConfirmPopupType.WarpQuit:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.워프스테이지를_포기하시겠습니까);
				break;
			case ConfirmPopupType.ReprintAccept:
			{
				// Uses GetRaidAccept with the fixed ReprintDungeon raid type rather than
				// G.FocusRaidType, next to the fixed 5.
				G.DoingOtherContents = true;
				Ud.Server serverValue = UserData.Instance.ServerValue;
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.Reprint.리턴시즌에_참여하시겠습니까), new object[]
				{
					Melvania.Ask.User.GetRaidAccept(serverValue, Server.RaidType.ReprintDungeon),
					5
				});
				break;
			}
			case ConfirmPopupType.ReprintQuit:
				this._message.text = Lang.Text(global::T.Lang.UI.Reprint.리턴시즌을_종료하시겠습니까);
				break;
			case ConfirmPopupType.SealedEquipChange:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.착용된_봉인석이_사라집니다);
				break;
			case ConfirmPopupType.SkillEquipChange:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.착용된_스킬석이_사라집니다);
				break;
			case ConfirmPopupType.EquipSell:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.마석을_판매하시겠습니까);
				break;
			case ConfirmPopupType.SealedEquipSell:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.봉인석을_판매하시겠습니까);
				break;
			case ConfirmPopupType.SkillEquipSell:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.스킬석을_판매하시겠습니까);
				break;
			case ConfirmPopupType.UnEquipSkillStone:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.장착된_스킬석을_해제하시겠습니까);
				break;
			case ConfirmPopupType.SelectEventItem:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.정말로_보상을_받으시겠습니까);
				break;
			case ConfirmPopupType.ResetCoolTimeMasterSkill:
				this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.스킬_쿨타임을_초기화하시겠습니까), new object[]
				{
					20,
					Lang.Text(global::T.SubId.LangMaster.SkillName, (int)G.FocusSkillKind)
				});
				break;
			case ConfirmPopupType.ViewUnityAds:
			{
				int rubyAmount = 0;
				Ud.Server serverValue = UserData.Instance.ServerValue;
				// The two publisher branches have the same structure and differ only in which
				// templates they use. This branch uses ruby-only text, and the other uses
				// ruby-plus-gauge text.
				if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
				{
					global::T.Bs.AdsType focusAdsType = G.FocusAdsType;
					switch (focusAdsType)
					{
					// If week goods Goods2 has been bought, the text has no ruby count. Otherwise
					// the ad offer shows 5 rubies.
					case global::T.Bs.AdsType.FreeAds:
						if (Melvania.Ask.User.IsBuyWeekGoods(serverValue, Storage.WeekGoods.Goods2))
						{
							this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.모든_보상을_받으시겠습니까);
						}
						else
						{
							rubyAmount = 5;
							this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.광고를_보고_루비를_받으시겠습니까), new object[]
							{
								rubyAmount
							});
						}
						break;
					// Goods3 decides only which of two texts is used, and both show 5 rubies. A
					// line with the TinkerBell ad count is then always appended after a newline.
					case global::T.Bs.AdsType.TinkerBell:
					{
						rubyAmount = 5;
						if (Melvania.Ask.User.IsBuyWeekGoods(serverValue, Storage.WeekGoods.Goods3))
						{
							this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.루비를_받으시겠습니까), new object[]
							{
								rubyAmount
							});
						}
						else
						{
							this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.광고를_보고_루비를_받으시겠습니까), new object[]
							{
								rubyAmount
							});
						}
						// Copies the reference to the label and appends to its current text, so
						// the count line follows the ruby text chosen just above.
						Text message = this._message;
						message.text = string.Concat(new string[]
						{
							message.text,
							"\n",
							Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.Common.금빛_슈팅스타_획득), new object[]
							{
								Melvania.Ask.User.GetTinkerBellAdsCount(serverValue)
							})
						});
						break;
					}
					}
				}
				else
				{
					// Same structure as the branch above, but using the gauge-inclusive templates.
					// Any ad type other than FreeAds and TinkerBell matches no case here and
					// writes no text.
					switch (G.FocusAdsType)
					{
					case global::T.Bs.AdsType.FreeAds:
						if (Melvania.Ask.User.IsBuyWeekGoods(serverValue, Storage.WeekGoods.Goods2))
						{
							this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.모든_보상을_받으시겠습니까);
						}
						else
						{
							rubyAmount = 5;
							this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.광고를_보고_루비와_각성게이지를_받으시겠습니까), new object[]
							{
								rubyAmount
							});
						}
						break;
					case global::T.Bs.AdsType.TinkerBell:
					{
						rubyAmount = 5;
						if (Melvania.Ask.User.IsBuyWeekGoods(serverValue, Storage.WeekGoods.Goods3))
						{
							this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.루비와_각성게이지를_받으시겠습니까), new object[]
							{
								rubyAmount
							});
						}
						else
						{
							this._message.text = Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.AlertMessage.광고를_보고_루비와_각성게이지를_받으시겠습니까), new object[]
							{
								rubyAmount
							});
						}
						Text message = this._message;
						message.text = string.Concat(new string[]
						{
							message.text,
							"\n",
							Utl.Common.StringFormat(Lang.Text(global::T.Lang.UI.Common.금빛_슈팅스타_획득), new object[]
							{
								Melvania.Ask.User.GetTinkerBellAdsCount(serverValue)
							})
						});
						break;
					}
					}
				}
				break;
			}
			case ConfirmPopupType.InternetState:
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.데이터_또는_와이파이_연결을_확인해주세요);
				break;
			case ConfirmPopupType.ExitGame:
				// Pauses the game while the exit question is open. CloseThisWindow puts timeScale
				// back to 1 when the window closes.
				Time.timeScale = 0f;
				this._message.text = Lang.Text(global::T.Lang.UI.AlertMessage.게임을_종료하시겠습니까);
				break;
			default:
				// For a kind with no branch, no message is written. Instead a pooled close request
				// with CloseType.PressUI is posted, so the window is dismissed rather than left
				// open.
				Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
				break;
			}
		}

		/// <summary>
		/// Turns the social button on only for the server-inspection popup under one publisher
		/// value. For every other kind it hides the button.
		/// </summary>
		private void SetFacebookBtn()
		{
			if (this._faceBookBtn == null)
			{
				return;
			}
			// Both conditions must hold. _popupType is already set, because OpenWinodw calls this
			// after storing it.
			this._faceBookBtn.SetActive(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic && this._popupType == ConfirmPopupType.ServerInspect);
		}

		/// <summary>
		/// Posts a pooled Cancel event tagged with the stored kind. Unlike OKBtn it has no guard,
		/// so each press posts another event.
		/// </summary>
		public override void CloseBtn()
		{
			Api.Events.AddEvent(PopupConfirm.GetFromPool(PopupConfirmState.Cancel, this._popupType));
		}

		/// <summary>
		/// Posts at most one Confirm per opening. Fast repeated taps after the first are ignored
		/// until OpenWinodw re-arms the guard.
		/// </summary>
		public override void OKBtn()
		{
			if (!this._inited)
			{
				return;
			}
			// The guard is cleared before the event is posted, so only the first tap gets past the
			// check above.
			this._inited = false;
			// The event carries _popupType, so a listener can act on the kind this prompt was
			// opened for, not on whatever PopupUIConfirmCancel.PopupType holds now.
			Api.Events.AddEvent(PopupConfirm.GetFromPool(PopupConfirmState.Confirm, this._popupType));
		}
	}
}
