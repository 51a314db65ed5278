/*
 * Lists the publishers the game can be released under; None comes first, so it is the enum's
 * default value.
 */
namespace TORTEVIO.K {

    using Object = UnityEngine.Object;

    public class Publisher {
        public enum E {
            None,
            NorroNo,
            Ludic,
            Shark
        }
    }
}
