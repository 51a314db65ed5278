/*
 * Orders Enemy records in ascending order of their GetId values.
 */
namespace T.Db.Map
{
    public class EnemyComparer : System.Collections.Generic.IComparer<Enemy>
    {
        public int Compare(Enemy x, Enemy y)
        {
            return x.GetId().CompareTo(y.GetId());
        }
    }
}
