/*
 * Pooled events for raids: a tap-damage signal, a raid request whose kind comes from a nested
 * enum, a remaining-time update and an info request. Each class follows the same pattern of a
 * header-keyed constructor and a static GetFromPool that fills fields on the instance Pool
 * returns.
 */
using Inside.Events;
using T.Guardian;
using UnityEngine;

namespace E {
    public class TapDamageCount : Event {
        public TapDamageCount() : base( Header.TapDamageCount ) {
        }
        public static TapDamageCount GetFromPool() {
            var e = Pool.GetFromPool<TapDamageCount>( Header.TapDamageCount );
            return e;
        }
    }

    public class RaidAcceptRequest : Event {
        public enum RequestKind {
            AcceptRaid,
            GiveUpRaid,
            EndRaid,
            ClearRaid
        }
        public RequestKind Kind;
        public RaidAcceptRequest() : base( Header.RaidAcceptRequest ) {
        }

        /// <summary>
        /// Kind defaults to AcceptRaid, so a call with no argument sends an accept request;
        /// GiveUpRaid, EndRaid and ClearRaid must be passed explicitly.
        /// </summary>
        public static RaidAcceptRequest GetFromPool( RequestKind kind = RequestKind.AcceptRaid ) {
            var e = Pool.GetFromPool<RaidAcceptRequest>( Header.RaidAcceptRequest );
            e.Kind = kind;
            return e;
        }
    }

    public class RaidRemainTime : Event {
        public float RemainTime;
        public RaidRemainTime() : base( Header.RaidRemainTime ) {
        }

        /// <summary>
        /// RemainTime is stored as given with no range check, so a negative value passes through
        /// unchanged.
        /// </summary>
        public static RaidRemainTime GetFromPool( float remainTime ) {
            var e = Pool.GetFromPool<RaidRemainTime>( Header.RaidRemainTime );
            e.RemainTime = remainTime;
            return e;
        }
    }

    public class RaidInfoRequest : Event {
        public RaidInfoRequest() : base( Header.RaidInfoRequest ) {
        }

        public static RaidInfoRequest GetFromPool() {
            var e = Pool.GetFromPool<RaidInfoRequest>( Header.RaidInfoRequest );
            return e;
        }
    }
}
