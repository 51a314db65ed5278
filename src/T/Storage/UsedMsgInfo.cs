/*
 * Records one item change caused by a server message: what changed and where, which message and
 * purpose, and the held count with its change.
 */
using P;

namespace T.Storage
{
    public class UsedMsgInfo
    {
        public UseMsg_v2.ChangeItemKind ChangeItemKind;     // 변화된 정보 종류
        public Server.Msg               MsgType;            // 사용된 메시지 종류
        public Server.MsgPurpose        MsgPurpose;         // 사용 목적
        public int                      ChangeItemIndex;    // 변화된 정보의 인덱스
        public int                      CurrentItem;        // 인벤에서 가진 아이템 갯수
        public int                      AddItem;            // 인벤에서 추가 or 감소한 아이템의 갯수
    }
}
