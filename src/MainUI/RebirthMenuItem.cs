/*
 * A menu row for rebirth: its button follows whether the master level is at least 200, its level
 * field shows the rebirth count, and a click opens the rebirth window unless the current stage
 * forbids it.
 */
using UnityEngine;

namespace MainUI
{
    public class RebirthMenuItem : MenuWindowItem
    {
        protected override void Start () 
		{
			base.Start ();
			EndSetting ();
		}

        protected override void SetEventRegiste()
		{
			// After a rebirth response, re-check the level threshold and refresh the count.
			_gameObjectEvents.Registe<E.Rebirth>(e =>
			{
				if(e.EventType == E.Rebirth.Type.Response)
				{
					SetButtonState (Api.Query.Master.MasterLevel >= 200);
					SetText ();
				}
			})
			.Registe<E.UpdateCash> (e => {
				// Cash updates are ignored until _setting is set; a level-up only re-checks the
				// button, while Init and map rebirth also refresh the count.
				if(_setting)
				{
					if(e.Category == T.Cash.Category.Master)
					{
						if(e.Type == T.Cash.Type.Master_LevelUp || e.Type == T.Cash.Type.Master_Init)
						{
							SetButtonState (Api.Query.Master.MasterLevel >= 200);
							if(e.Type != T.Cash.Type.Master_LevelUp)
								SetText ();
						}
					}
					else if(e.Category == T.Cash.Category.Map)
					{
						if(e.Type == T.Cash.Type.Map_Rebirth)
						{
							SetButtonState (Api.Query.Master.MasterLevel >= 200);
							SetText ();
						}
					}
				}
			});

			_gameObjectEvents.EndRegiste ();
        }

		public override void SetNameText()
		{
			SetNameStr (R.Lang.Text (T.Lang.UI.Common.발할라_포션));
		}
		/// <summary>
		/// Left empty: the level field holds the rebirth count written by SetText instead.
		/// </summary>
		protected override void SetLevelText ()
		{
		}
		protected override void SetInfoText()
		{
			SetInfoStr (Utl.Common.StringFormat(R.Lang.Text (T.Lang.UI.Common.샛별_조각을_받고_새롭게_시작), 200));
			SetPriceStr ("0");
		}

        protected override void SetButtonEnable()
        {
			SetButtonState (Api.Query.Master.MasterLevel >= C.Master.RebirthLevel);
        }

		void SetText()
		{
			var serverValue = UserData.Instance.ServerValue;
			SetLevelStr (serverValue.RebirthCount.ToString ());
		}
		protected override void SetButtonImage()
		{
			Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock200, ref _disableState);
			Utl.Resource.SetButton(T.SubId.GetSpriteAtMainUI.UIButton__ButtonUse, ref _enableState);

			// The row starts showing the disabled sprites; _enableState is loaded alongside them.
			_button.spriteState = _disableState;
			_button.image.sprite = _disableState.highlightedSprite;
		}

		public override void ButtonClick()
		{
			// Eligibility is read again at click time, not taken from the button state.
			_interactable = Api.Query.Master.CanRebirth ();
			
			Api.Events.AddEvent (E.ButtonClick.GetFromPool (_interactable ? ButtonClickType.EnableButton : ButtonClickType.None));
			
			if(!_interactable)
				return;
			
			// Raid checks come first, so a raid stage shows the raid popup even if it is also a
			// boss region.
			if(Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsServantRaidStage)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantRebirthInRaid));
                return;
            }
			else if(Api.Query.Stage.IsBossRegion() || Api.Query.Stage.IsWarpStage)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantBossRound));
                return;
            }
			
			Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RebirthWindow, E.PopupUIRequest.OpenType.AddPopup));
		}
    }
}
