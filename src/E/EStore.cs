/*
 * Pooled events for gold shown on the HUD, gold spawned in the world and gold that was touched.
 * Each is filled by its static GetFromPool from the instance Pool returns.
 */
using T.Storage;
using T.Server;
using Inside.Events;
using UnityEngine;

namespace E {
    public class GoldHUD : Event {
        public Vector2 WcPosition;
        /// <summary>
        /// goldAmount is a long, so amounts beyond the int limit of 2,147,483,647 still fit.
        /// </summary>
        public long goldAmount;

        public GoldHUD() : base( Header.GoldHUD ) {
        }

        public static GoldHUD GetFromPool( Vector2 wcPosition, long goldAmount ) {
            var e = Pool.GetFromPool<GoldHUD>( Header.GoldHUD );
            e.WcPosition = wcPosition;
            e.goldAmount = goldAmount;
            return e;
        }
    }

    public class SpawnGold : Event {
        public Vector3 SpawnPosition;
        public long Amount;
        public Vector2 Speed;

        public SpawnGold() : base( Header.SpawnGold ) {
        }

        /// <summary>
        /// spawnPosition arrives as a Vector2 and is widened to Vector3 by Unity's implicit
        /// conversion, so SpawnPosition.z is always 0; for example, (3, 4) becomes (3, 4, 0).
        /// </summary>
        public static SpawnGold GetFromPool( Vector2 spawnPosition, long amount, Vector2 speed) {
            var e = Pool.GetFromPool<SpawnGold>( Header.SpawnGold );
            e.SpawnPosition = spawnPosition;
            e.Amount = amount;
            e.Speed = speed;
            return e;
        }
    }

    public class TouchGold : Event {
        public int InstanceID;

        public TouchGold() : base( Header.TouchGold ) {
        }

        /// <summary>
        /// The id is stored as given; nothing here checks that it refers to an existing object.
        /// </summary>
        public static TouchGold GetFromPool( int instanceID ) {
            var e = Pool.GetFromPool<TouchGold>( Header.TouchGold );
            e.InstanceID = instanceID;
            return e;
        }
    }
}
