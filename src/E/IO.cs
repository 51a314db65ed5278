/*
 * Event that takes its header from the caller, and also defines the Mode enum.
 */
using UnityEngine;

namespace E {
    public class IO : Event {
        public IO(Header header) : base(header) { }
        public enum Mode {
            None,
            Encrypted,
            NoEncrypted,
        }
    }
}
