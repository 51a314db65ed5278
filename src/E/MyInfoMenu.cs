/*
 * Carries an Index. GetFromPool sets it on an instance that Inside.Events.Pool returns for the
 * MyInfoMenu header.
 */
using System;
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class MyInfoMenu : Event {
        public MyInfoMenu() : base(E.Header.MyInfoMenu){ }

        public int Index;

        public static MyInfoMenu GetFromPool(int index) {
            var res = Events.Pool.GetFromPool<MyInfoMenu>(E.Header.MyInfoMenu);
            res.Index = index;;
            return res;
        }
    }
}
