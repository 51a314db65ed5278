/*
 * Pooled events for loading user data and for an UpdateRepresentation carrying a guardian type.
 * Each factory returns an in-use instance from Pool.
 */
using Inside.Events;

namespace E {
    public class LoadUserData : Event {
        public LoadUserData() : base( Header.LoadUserData ) {
        }

        public static LoadUserData GetFromPool() {
            var e = Pool.GetFromPool<LoadUserData>( Header.LoadUserData );
            return e;
        }
    }

    public class UpdateRepresentation : Event {
        public T.Guardian.GuardianType Type;

        public UpdateRepresentation() : base( Header.UpdateRepresentation ) {
        }

        /// <summary>
        /// Type is overwritten on every call, so a reused instance never keeps a previous guardian.
        /// </summary>
        public static UpdateRepresentation GetFromPool( T.Guardian.GuardianType type ) {
            var e = Pool.GetFromPool<UpdateRepresentation>( Header.UpdateRepresentation );
            e.Type = type;
            return e;
        }
    }
}
