/*
 * Shows one mailbox message as a menu row: a name built from the message kind and count, a purpose
 * line, a countdown to expiry and a claim button. _data keys every lookup into UserData's
 * PostValue and stays -1 until SetData is called. UpdateMenu rewrites the countdown only when its
 * shown unit changes and hides the row once the message has expired; ButtonClick checks inventory
 * room for stone rewards before asking to use the message.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class PostMenuItem : MenuWindowItem
    {
		//Element
		public Image _frame;

		//Data
		int _data = -1;

		//View
		int _day = -1;
		/// <summary>
		/// These cached parts, like _day, start at -1, and SetData sets them back to -1, so the first
		/// pass for each message always writes the label.
		/// </summary>
		int _hours = -1;
		int _minute = -1;

        public void SetData(int data)
        {
			_data = data;
			_day = _hours = _minute = -1;
            // Any row given data becomes claimable; ButtonClick still checks inventory room first.
            _interactable = true;
		}

        protected override void SetEventRegiste()
        {
            // No handlers are registered for this row, so registration is closed straight away.
            _gameObjectEvents.EndRegiste();
        }

        public override void SetLangaugeText()
        {
			SetNameText ();
            SetInfoText();
			_maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
			_langSetting = true;
        }

        public override void SetNameText()
        {
            var postValue = UserData.Instance.PostValue;
			var msg = postValue.GetMsg(_data);
			int msgCount = postValue.GetMsgCount (_data);
			string msgStr = string.Empty;
			switch(msg)
			{
				case T.Server.Msg.마석_일반:
				case T.Server.Msg.마석_고급:
				case T.Server.Msg.마석_전설:
					// The count is shown as the level, followed by the grade text picked from the
					// message kind; e.g. 마석_고급 with count 3 gives "3 LV", the 고급마석 grade text and
					// the 마석 text.
					var type = T.Storage.Equip.일반마석;
					if (msg == T.Server.Msg.마석_고급) {
						type = T.Storage.Equip.고급마석;
					} else if (msg == T.Server.Msg.마석_전설) {
						type = T.Storage.Equip.전설마석;
					}
					msgStr = Utl.Common.StringFormat ("{0} LV {1} {2}"
						, msgCount, R.Lang.Text (T.SubId.LangEquip.Grade, (int)type), R.Lang.Text (T.Lang.UI.Common.마석));
					break;
				case T.Server.Msg.봉인석:
					// The skill type and level come from the message kind and count via
					// Bs.Ask.Msg, giving "name : skill" plus " n LV".
					var sSR = Melvania.Ask.Msg.MsgTypeAndMsgCountToSealedStoneResult (msg, msgCount);
					msgStr = string.Format ("{0} : {1}"
						, R.Lang.Text (T.Lang.UI.Common.봉인석), R.Lang.Text (T.SubId.LangGuardian.SkillName, (int)sSR.SkillType));
					msgStr += Utl.Common.StringFormat (" {0} LV", sSR.Level);
					break;
				case T.Server.Msg.스킬석:
					var stSR = Melvania.Ask.Msg.MsgTypeAndMsgCountToSkillStoneResult (msg, msgCount);
					msgStr = string.Format ("{0} : {1}"
						, R.Lang.Text (T.Lang.UI.Common.스킬석), R.Lang.Text (T.SubId.LangSkillStone.Title, (int)stSR.SkillType));
					msgStr += Utl.Common.StringFormat (" {0} LV", stSR.Level);
					break;
				case T.Server.Msg.성물_레벨:
					var rLR = Melvania.Ask.Msg.MsgTypeAndMsgCountToRelicLevelResult (msg, msgCount);
					msgStr = Melvania.Game.F.GetRelicText (T.SubId.LangRelic.Name, rLR.RelicType);
					msgStr += Utl.Common.StringFormat (" {0} LV", rLR.Level);
					break;
				case T.Server.Msg.가디언_레벨:
					var gLR = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianLevelResult (msg, msgCount);
					msgStr = R.Lang.Text (T.SubId.LangGuardian.Name, (int)gLR.GuardianType);
					// Level 1 is left off, so only higher levels are shown.
					if (gLR.Level > 1) {
						msgStr += Utl.Common.StringFormat (" {0} LV", gLR.Level);
					}
					break;
				case T.Server.Msg.가디언_환생_레벨:
					var gRLR = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianRebirthLevelResult (msg, msgCount);
					msgStr = R.Lang.Text (T.SubId.LangGuardian.Name, (int)gRLR.GuardianType);
					msgStr += Utl.Common.StringFormat (" {0} RLV", gRLR.RebirthLevel);
					break;
				case T.Server.Msg.가디언_등급:
					var gGR = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianGradeResult (msg, msgCount);
					msgStr = R.Lang.Text (T.SubId.LangGuardian.Name, (int)gGR.GuardianType);
					msgStr += Utl.Common.StringFormat (" {0}", R.Lang.Text (T.SubId.LangGuardian.Grade, (int)gGR.Grade));
					break;
				case T.Server.Msg.가디언_코스튬:
					var gCR = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianCostumeResult (msg, msgCount);
					string uName, costumeName, des, itemDes;
					uName = costumeName = des = itemDes = string.Empty;
					// Only the costume name is used; the other out strings are discarded.
					Melvania.Game.F.SetAlbumDetail (gCR.UnitType, gCR.UnitIndex, gCR.CostumeIndex, ref uName, ref costumeName, ref des, ref itemDes);
					msgStr = costumeName;
					break;
				default:
					// Any other kind fills the localized count template with the message name and
					// the count.
					msgStr = Utl.Common.StringFormat (R.Lang.Text (T.Lang.UI.Common.우편물_갯수)
						, R.Lang.Text (T.SubId.LangMessage.Name, (int)msg), msgCount);
					break;
			}

			SetNameStr (msgStr);
        }

        protected override void SetInfoText()
        {
			var postValue = UserData.Instance.PostValue;
			var purpose = postValue.GetMsgPurpose(_data);
			SetInfoStr (R.Lang.Text (T.SubId.LangMessage.Purpose, (int)purpose));
        }

        protected override void UpdateMenu()
        {
			var postValue = UserData.Instance.PostValue;
			
			// Skip rows with no data or whose message no longer exists.
			if(_data == -1 || postValue.GetMsgId(_data) == C.Storage.NotExistMsgId)
				return;
			
			var time = postValue.LeftMsgExpireTime(_data);

			// With a day or more left only whole days show, e.g. 1 day 3 hours gives "1 Day"; it
			// is redrawn only when that count changes.
			if (time.TotalDays >= 1)
			{
				if (time.Days != _day)
				{
					_day = time.Days;
					SetLevelStr(_day.ToString() + " Day");
				}
			}
			else if (time.TotalMinutes <= 0d)
			{
				//우편만료
				Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(
					T.Storage.UpdateStorageKind.ChangeMsg, 0, 0, T.Storage.StoreItemType.None));
				
				// The storage-change event is posted before the row hides itself.
				gameObject.SetActive(false);
			}
			else if (time.Hours != _hours || time.Minutes != _minute)
			{
				// Under a day the label is hours and minutes with a coloured colon, each looked up
				// in Utl.Number.TimeInts; 30 seconds left still has TotalMinutes 0.5, so it shows
				// 0 hours and 0 minutes until expiry.
				_hours = time.Hours;
				_minute = time.Minutes;
				SetLevelStr(Utl.Common.StringFormat("{0}<color=#E0DD00FF>:</color>{1}", Utl.Number.TimeInts[_hours], Utl.Number.TimeInts[_minute])) ;
			}
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetButton(T.SubId.GetSpriteAtMainUI.UIButton__ButtonPost, ref _enableState);

			_button.spriteState = _enableState;
			// The highlighted sprite is used as the resting image.
			_button.image.sprite = _enableState.highlightedSprite;
        }

		public override void SetImage()
		{
			var postValue = UserData.Instance.PostValue;
			var msg = postValue.GetMsg(_data);
			int msgCount = postValue.GetMsgCount (_data);

			Utl.Resource.Icon.Storage.SetMessageIcon (msg, msgCount, _image, _frame);

			var purpose = postValue.GetMsgPurpose(_data);
			// Season gacha rewards get the gacha result frame over the standard message icon.
			if(purpose == T.Server.MsgPurpose.시즌_가챠_보상)
			{
				Melvania.Game.F.SetGachaResultFrame(msg, msgCount, _image, _frame);
			}
			
			// Resizes the image to the new sprite's pixel size.
			_image.SetNativeSize ();
		}

		public override void ButtonClick()
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.None));

			var postValue = UserData.Instance.PostValue;
			var msg = postValue.GetMsg (_data);
			// Stone rewards need free room in their own inventory; when it is full a popup names
			// which one and the claim stops. Other kinds skip this check.
			switch(msg)
			{
				case T.Server.Msg.마석_일반:
				case T.Server.Msg.마석_고급:
				case T.Server.Msg.마석_전설:
					if(!S.Storage.Instance.GameData.CanChangeInventory(T.Storage.ChangeInventoryKind.AddItem))
					{
						Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMagicStoneInventory));
						return;
					}
					break;
				case T.Server.Msg.봉인석:
					if(!S.Storage.Instance.GameData.CanChangeSealedInventory(T.Storage.ChangeSealedInventoryKind.AddItem))
					{
						Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSealedStoneInventory));
						return;
					}
					break;
				case T.Server.Msg.스킬석:
					if(!S.SkillStorage.Instance.GameData.CanChangeInventory(T.SkillStorage.ChangeInventoryKind.AddItem))
					{
						Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSkillStoneInventory));
						return;
					}
					break;
			}

            if(!_interactable)
                return;

            // Asks to claim the message by its PostValue key.
            Api.Events.AddEvent(E.RequestUseMsg.GetFromPool(_data));
		}
    }
}
