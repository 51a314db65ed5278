/*
 * Another player's details, opened from a ranking row that leaves the player's UserId and ranking type in
 * G.UserDetail. Opening asks the server for them (RankingDetail), keeps the answer in G.UserDetail and
 * G.Comment, hands it to the UserDetail panels and sends the "LoadUserDetailFromServer" signal they wait for.
 */
using UnityEngine.UI;
using T;

namespace LanveVio
{
    public class UserDetailWindow : PopupWindow
    {
        public Text _nameText;
        public Text _commentText;

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            var asked = UI.G.UserDetail;
            Server.Instance.AddPacket(P.RankingDetail.Req.GetFromPool(asked.UserId, asked.RankingType), resRaw =>
            {
                var res = resRaw as P.RankingDetail.Res;
                // Without the details the panels would wait for ever: the window closes again.
                if (res == null || res.Result != T.Server.Err.Success || res.RankingUserDetail == null)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantGetRankingInfo));
                    CloseBtn();
                    return;
                }
                UI.G.UserDetail = res.RankingUserDetail;
                UI.G.Comment = res.Comment ?? string.Empty;
                _nameText.text = UI.G.UserDetail.Nickname;
                _commentText.text = UI.G.Comment;
                foreach (var panel in _panels)
                {
                    if (panel is UserDetailCrewPanel crew) crew.SetData(UI.G.UserDetail);
                    else if (panel is UserDetailRelicPanel relic) relic.SetData(UI.G.UserDetail);
                    else if (panel is UserDetailBlessingPanel blessing) blessing.SetData(UI.G.UserDetail);
                    else if (panel is UserDetailMagicStickPanel magicStick) magicStick.SetData(UI.G.UserDetail);
                }
                Api.Process.SendSignal("LoadUserDetailFromServer");
            }, 1, 6000);
        }
    }
}
