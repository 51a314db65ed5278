/*
 * Asks for a cut-in for the given master SkillKind. GetFromPool stores the kind on an instance
 * from Inside.Events.Pool.
 */
using System;
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class PlayCutIn : Event {
        public PlayCutIn() : base(E.Header.PlayCutIn){ }

        public T.Master.SkillKind Type;

        public static PlayCutIn GetFromPool(T.Master.SkillKind type) {
            var res = Events.Pool.GetFromPool<PlayCutIn>(E.Header.PlayCutIn);
            res.Type = type;
            return res;
        }
    }
}
