using System;
using UnityEngine;
using Inside;

namespace E {
    /// <summary>
    /// Result display; the round ended either as Clear or as TimeOut.
    /// </summary>
    public class PlayResult : Event {
        public PlayResult() : base(E.Header.PlayResult){ }

        public enum Type{
            Clear,
            TimeOut,
        }
        public Type PlayType;

        public static PlayResult GetFromPool(Type playType) {
            var res = Events.Pool.GetFromPool<PlayResult>(E.Header.PlayResult);
            res.PlayType = playType;
            return res;
        }
    }
}
