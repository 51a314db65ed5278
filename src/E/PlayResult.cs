/*
 * Reports how a play ended, as Clear, TimeOut or GiveUp, together with a Minigame flag and a
 * VoiceIndex.
 */
using System;
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class PlayResult : Event {
        public PlayResult() : base(E.Header.PlayResult){ }

        public enum Type{
            Clear,
            TimeOut,
            GiveUp,
        }
        public Type PlayType;
        public bool Minigame;
        public int VoiceIndex;

        /// <summary>
        /// Both overloads set all three fields: this one forces VoiceIndex to 0, and the other
        /// forces Minigame to false.
        /// </summary>
        public static PlayResult GetFromPool(Type playType, bool minigame = false) {
            var res = Events.Pool.GetFromPool<PlayResult>(E.Header.PlayResult);
            res.PlayType = playType;
            res.Minigame = minigame;
            res.VoiceIndex = 0;
            return res;
        }

        /// <summary>
        /// A call such as GetFromPool(Type.Clear, 2) binds here, because 2 is an int and not a
        /// bool.
        /// </summary>
        public static PlayResult GetFromPool(Type playType, int index) {
            var res = Events.Pool.GetFromPool<PlayResult>(E.Header.PlayResult);
            res.PlayType = playType;
            res.Minigame = false;
            res.VoiceIndex = index;
            return res;
        }
    }
}
