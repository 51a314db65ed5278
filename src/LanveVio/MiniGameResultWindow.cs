/*
 * Shows the reward popup after a mini-game ends, choosing one result icon and building the reward
 * text from the reward values in UI.G. When UI.G.MiniGameType is Exploration, the icon comes from
 * a fixed priority order of rewards and the text joins one line for each non-zero reward, followed
 * by a completion message. Any other mini-game type gets the mini-game coin icon and a single line
 * built from UI.G.MiniGameScore. The work runs each time the window opens, so the UI.G reward
 * values must be set before opening it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TORTEVIO.App;
using Api;
using K = TORTEVIO.App.K;

namespace LanveVio
{
    public class MiniGameResultWindow : PopupWindow
    {
        public Image _icon;
        public Text _info;

        /// <summary>
        /// The base open runs first, and then the icon and text are filled from the current UI.G
        /// values.
        /// </summary>
        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            SetInfo();
        }

        void SetInfo()
        {
            // Both stay at their start values only if no branch assigns them, and every branch
            // below assigns the icon.
            int spriteIndex = 0;
            string infoText = string.Empty;
            
            // Exploration results can carry several rewards at once, but only the first match in
            // this chain picks the icon.
            if (UI.G.MiniGameType == T.Server.MiniGame.Exploration)
            {
                // Priority runs RewardSummonPotion, RewardRune, RewardRuby, RunningDay, then the
                // publisher fallback. For example, with rune 2 and ruby 50, the rune icon is shown
                // and both counts still appear in the text below.
                if (UI.G.RewardSummonPotion > 0)
                {
                    spriteIndex = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, (int)T.SubId.IconResult.소환의_물약);
                    // Only the summon potion line is followed by " + ", which separates it from
                    // the lines appended after it, when any follow.
                    infoText = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.탐험_보상_개수), R.Lang.Text(T.SubId.LangMessage.Name, (int)T.Server.Msg.소환의_물약), UI.G.RewardSummonPotion) + ((UI.G.RewardMPCristal > 0 || UI.G.RewardRareBox > 0 || UI.G.RewardRune > 0 || UI.G.RewardRuby > 0 || UI.G.RunningDay > 0) ? " + " : string.Empty);
                }
                else if (UI.G.RewardRune > 0)
                {
                    spriteIndex = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, (int)T.SubId.IconResult.룬);
                }
                else if (UI.G.RewardRuby > 0)
                {
                    spriteIndex = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, (int)T.SubId.IconResult.큰_루비팩);
                }
                else if (UI.G.RunningDay > 0)
                {
                    spriteIndex = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, (int)T.SubId.IconResult.달력);
                }
                else if (Act.Publisher == K.Publisher.Shark)
                {
                    if (UI.G.RewardRareBox > 0)
                    {
                        spriteIndex = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, (int)T.SubId.IconResult.희귀_뽑기권);
                    }
                    else
                    {
                        spriteIndex = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, (int)T.SubId.IconResult.용사_소환서);
                    }
                }
                else
                {
                    spriteIndex = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, (int)T.SubId.IconResult.용사_소환서);
                }

                // Each non-zero reward below is appended in this fixed order with the same count
                // format, and no separator is placed between them.
                if (UI.G.RewardMPCristal > 0)
                {
                    infoText += Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.탐험_보상_개수), R.Lang.Text(T.SubId.LangMessage.Name, (int)T.Server.Msg.마력_결정), UI.G.RewardMPCristal);
                }

                if (UI.G.RewardRareBox > 0)
                {
                    infoText += Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.탐험_보상_개수), R.Lang.Text(T.SubId.LangMessage.Name, (int)T.Server.Msg.희귀_영웅_소환_아이템), UI.G.RewardRareBox);
                }

                if (UI.G.RewardRune > 0)
                {
                    infoText += Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.탐험_보상_개수), R.Lang.Text(T.SubId.LangMessage.Name, (int)T.Server.Msg.룬), UI.G.RewardRune);
                }

                if (UI.G.RewardRuby > 0)
                {
                    infoText += Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.탐험_보상_개수), R.Lang.Text(T.SubId.LangMessage.Name, (int)T.Server.Msg.루비), UI.G.RewardRuby);
                }

                if (UI.G.RunningDay > 0)
                {
                    infoText += Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.탐험_보상_개수), R.Lang.Text(T.SubId.LangMessage.Name, (int)T.Server.Msg.출석), UI.G.RunningDay);
                }
                
                // The completion message is always added, on its own line, even when every reward
                // count is zero.
                infoText += "\n" + R.Lang.Text(T.Lang.UI.Common.탐험_완료_보상_획득);
            }
            else
            {
                // Non-exploration games show only the coins earned, which this code formats from
                // the score.
                int score = UI.G.MiniGameScore;
                spriteIndex = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, (int)T.SubId.IconResult.미니게임_코인);
                infoText = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.획득_게임_코인), score);
            }

            // The icon id built above by Api.Id.ToId is resolved into the sprite here.
            _icon.sprite = R.UI.Sprite(spriteIndex);
            _info.text = infoText;
        }
    }
}
