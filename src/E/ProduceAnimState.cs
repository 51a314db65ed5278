/*
 * Carries one animation state for the door or the item box as ProduceAnimState.Type. GetFromPool
 * stores it on an instance from Inside.Events.Pool.
 */
using UnityEngine;
using System;
using S;
using Events = Inside.Events;

namespace E {
    public class ProduceAnimState : Event {
        public ProduceAnimState() : base(E.Header.ProduceAnimState) { }

        public Type State;

        public enum Type {
            DoorMove,
            DoorOpen,
            DoorClose,
            ItemBoxEffect,
            ItemBoxOpen,
        }

        public static ProduceAnimState GetFromPool(ProduceAnimState.Type animState){
            var res = Events.Pool.GetFromPool<ProduceAnimState>(E.Header.ProduceAnimState);
            res.State = animState;
            return res;
        }
    }
}
