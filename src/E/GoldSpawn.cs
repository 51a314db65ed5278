/*
 * Two pooled events for gold in the field. SpawnGold asks for gold to be created at a position
 * with a total amount and a speed. TouchGold reports that the gold object with a given instance id
 * was touched.
 */
namespace E
{
    public class SpawnGold : Event
    {
        public UnityEngine.Vector3 SpawnPosition;    // 재화 생성 위치
        public long Amount;                          // 재화 생성되는 총량
        public UnityEngine.Vector2 Speed;            // 재화 생성되는 속도

        public SpawnGold() : base(Header.SpawnGold)
        {
        }

        public static SpawnGold GetFromPool(UnityEngine.Vector2 spawnPosition, long amount, UnityEngine.Vector2 speed)
        {
            var ev = Inside.Events.Pool.GetFromPool<SpawnGold>(Header.SpawnGold);
            // spawnPosition arrives as a Vector2 and is widened into the Vector3 field, with z set
            // to 0 by Unity's implicit conversion.
            ev.SpawnPosition = spawnPosition;
            ev.Amount = amount;
            ev.Speed = speed;
            return ev;
        }
    }


    public class TouchGold : Event
    {
        public int InstanceID;

        public TouchGold() : base(Header.TouchGold)
        {
        }

        public static TouchGold GetFromPool(int instanceID)
        {
            var ev = Inside.Events.Pool.GetFromPool<TouchGold>(Header.TouchGold);
            ev.InstanceID = instanceID;
            return ev;
        }
    }
}
