/*
 * Event bound to Header.None, with no payload and no pool factory.
 */
namespace E {
    public class None : Event {
        public None() : base(E.Header.None) { }
    }
}
