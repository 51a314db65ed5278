/*
 * Drives the rebirth popup. It shows how many venus points a normal rebirth and a multiple rebirth
 * would give. It paints the two menu buttons from Api.Query.Master.CanRebirth and from whether the
 * player can pay RewardRuby. It turns a click into a request for RebirthAskWindow. Each click
 * handler stores the chosen RebirthType in UI.G.FocusRebirthType before queuing that request. Both
 * handlers share _isClicked, which is cleared when the window opens or when a SelectedRebirth
 * confirm popup reports Cancel. A finished Clear stage update recomputes the point amounts.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using T;
using R = Resource;
using E = Event;
using Utl = Utility;
using System.Text.RegularExpressions;

namespace LanveVio
{
    public class RebirthWindow : PopupWindow
    {
        public Text _venusAmount;
        public Text _venusMulAmount;
        public Text _normalText;
        public Text _transcendence;

        //1 Butoon 초기화,2 Button 활성화,3 Click시 Ask창 팝업
        public Text _priceText;
        public Button[] _menuBtns;
        public Text[] _texts;
        GameObjectEvents _events;
        bool _isClicked;

        SpriteState[] _enableStates;
        SpriteState[] _disableStates;
        /// <summary>
        /// Starts false, so RebirthMultiple ignores clicks until the first OpenWinodw has run
        /// SetButton. SetButton sets it true only when canReward holds and CanChangeRuby accepts
        /// the negative price.
        /// </summary>
        bool _interactable;

        protected override void Start()
        {
            base.Start();
            _events = new GameObjectEvents( this)
                .Registe<E.UpdateStageStatus>( e => {
                    // Only a finished Clear refreshes the amounts, since the current stage is one
                    // of VenusPoint's inputs. Other stage kinds and unfinished updates are
                    // ignored.
                    if( e.RemakeStageKind == Map.Stage.RemakeStageKind.Clear && e.IsFinish )
                    {
                        this.ViewBeforePage();
                    }
                })
                .Registe<E.PopupConfirm>( e => {
                    if( e.ConfirmPopupType == E.ConfirmPopupType.SelectedRebirth 
                        && e.State == E.ConfirmPopupState.Cancel )
                    {
                        _isClicked = false;
                    }
                });
            _events.EndRegiste();
        }
        //환생 클릭으로 이 창 넘어오기 전에 실행되는 창
        void ViewBeforePage()
        {
            // 일반 환생
            int totalLv = Melvania.Ask.Guardian.TotalLevel( UserData.Instance.GuardiansValue );
            // Both amounts use the same stage, master level, total guardian level and relics. Only
            // the RebirthType argument differs between the normal figure and the multiple figure.
            int venusMine = Melvania.Ask.Relic.VenusPoint( UserData.Instance.MapValue.CurrentStage, 
                UserData.Instance.MasterValue.Level, totalLv, UserData.Instance.RelicsValue, T.Bs.RebirthType.Normal );
            
            //다중 환생
            int venusMine2 = Melvania.Ask.Relic.VenusPoint( UserData.Instance.MapValue.CurrentStage, 
                UserData.Instance.MasterValue.Level, totalLv, UserData.Instance.RelicsValue, T.Bs.RebirthType.Multiple );

            _normalText.text = string.Format("{0} {1}",R.Lang.Text(Lang.UI.Common.일반),R.Lang.Text(Lang.UI.Common.환생));
            _transcendence.text = string.Format("{0} {1}",R.Lang.Text(Lang.UI.Common.초월),R.Lang.Text(Lang.UI.Common.환생));

            // The language text is used as the format string, so any {0} placeholder in it
            // receives the computed amount.
            _venusAmount.text =  string.Format( R.Lang.Text( Lang.UI.Common.획득_샛별_조각 ) 
                , venusMine );
            _venusMulAmount.text = string.Format( R.Lang.Text( Lang.UI.Common.획득_샛별_조각 ) 
                , venusMine2 );
        }
        protected override void SetButtonImage()
        {
            _enableStates = new SpriteState[2];
            _disableStates = new SpriteState[2];
            // SetStateButton fills slot 0 of both arrays. The two SetButton calls below fill slot
            // 1, so each menu button gets both an enabled look and a disabled look.
            Utl.Resource.SetStateButton( SubId.GetSpriteAtLanveVio.UIStateButton__ButtonUse, 0, _disableStates, _enableStates );
            Utl.Resource.SetButton( SubId.GetSpriteAtMainUI.UIButton__ButtonUse, ref _enableStates[ 1 ] );
            Utl.Resource.SetButton( SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock200, ref _disableStates[ 1 ] );
        }
        void SetButton( bool canReward )
        {
            // RewardRuby is 500, so "n0" shows 500. A value of 1500 would get a group separator,
            // shown as 1,500 in an English culture.
            _priceText.text = RewardRuby.ToString("n0");

            if( canReward )
            {
                Telranor.Storage.Storage storages = S.Storage.Instance.GameData;
                // The cost is passed as a negative change, -500, asking whether the balance can
                // drop by that much.
                _interactable = storages.CanChangeRuby(-RewardRuby);
                
                if( _interactable )
                {
                    _menuBtns[0].spriteState = _enableStates[0];
                    _menuBtns[0].image.sprite = _enableStates[0].highlightedSprite;
                }
                else
                {
                    _menuBtns[0].spriteState = _disableStates[0];
                    _menuBtns[0].image.sprite = _disableStates[0].highlightedSprite;
                }

                // The second button looks enabled whenever rebirth is allowed, whatever the ruby
                // balance. Only the first button follows affordability.
                _menuBtns[1].spriteState = _enableStates[1];
                _menuBtns[1].image.sprite = _enableStates[1].highlightedSprite;
            }
            else
            {
                _interactable = false;
                _menuBtns[0].spriteState = _disableStates[0];
                _menuBtns[0].image.sprite = _disableStates[0].highlightedSprite;

                _menuBtns[1].spriteState = _disableStates[1];
                _menuBtns[1].image.sprite = _disableStates[1].highlightedSprite;
            }
        }
        protected override void OpenWinodw()
        {
            this.ViewBeforePage();
            SetButton(Api.Query.Master.CanRebirth());
            // Each guide text is split on "</color> " and element 1 is kept: the piece between the
            // first separator and the next one or the end. The text must contain the separator, or
            // index 1 is out of range.
            _texts[0].text = Regex.Split(R.Lang.Text(Lang.UI.GuideExplain.환생_2),"</color> ")[1];
            _texts[1].text = Regex.Split(R.Lang.Text(Lang.UI.GuideExplain.환생_3),"</color> ")[1];
            _texts[2].text = Regex.Split(R.Lang.Text(Lang.UI.GuideExplain.환생_4),"</color> ")[1];
            // The texts and button states are prepared before base.OpenWinodw runs. _isClicked is
            // cleared last, so a click left pending from an earlier opening does not block this
            // one.
            base.OpenWinodw();
            _isClicked = false; 

        }
        public void Rebirth()
        {
            if( _isClicked )
                return;

            //AskWindow에 넘겨줄 타입
            UI.G.FocusRebirthType = T.Bs.RebirthType.Normal;
            
            // When Msg.CanAdd refuses the ServerValue, a NotEnoughMsgBox confirm is requested
            // instead. Returning here leaves _isClicked false, so the player can tap again at
            // once.
            if(!Melvania.Ask.Msg.CanAdd( UserData.Instance.ServerValue ))
            {
                Api.Events.AddEvent( E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox ));
                return;
            }
         
            Api.Events.AddEvent( E.PopupUIRequest.GetFromPool( E.WindowType.RebirthAskWindow, 
                E.PopupUIRequest.OpenType.AddPopup ));
            _isClicked = true;
        }

        /// <summary>
        /// A click that fails the _interactable test does nothing at all, not even a click event,
        /// and leaves _isClicked unchanged.
        /// </summary>
        public void RebirthMultiple()
        {
            if( _isClicked )
                return;

            // This follows the affordability result from the last SetButton call. With canReward
            // false, SetButton sets it to false.
            if( _interactable)
            {
                //AskWindow에 넘겨줄 타입
                UI.G.FocusRebirthType = T.Bs.RebirthType.Multiple;
                
                if(!Melvania.Ask.Msg.CanAdd( UserData.Instance.ServerValue ))
                {
                    Api.Events.AddEvent( E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox ));
                    return;
                }
            
                Api.Events.AddEvent( E.PopupUIRequest.GetFromPool( E.WindowType.RebirthAskWindow, 
                    E.PopupUIRequest.OpenType.AddPopup ));
                _isClicked = true;
            }
        }
		
        /// <summary>
        /// Fixed ruby cost of 500, shown in _priceText and checked in SetButton. Of the two
        /// handlers, only RebirthMultiple is gated by it.
        /// </summary>
        int RewardRuby => 500;
    }
}
