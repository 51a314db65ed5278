/*
 * Has no payload and signals a language change. GetFromPool hands back an instance from
 * Inside.Events.Pool.
 */
using UnityEngine;

namespace E {
    public class ChangeLanguage : Event {
        public ChangeLanguage() : base(E.Header.ChangeLanguage){ }

        public static ChangeLanguage GetFromPool() {
            var eve = Inside.Events.Pool.GetFromPool<ChangeLanguage>(E.Header.ChangeLanguage);
            return eve;;
        }
    }
}
