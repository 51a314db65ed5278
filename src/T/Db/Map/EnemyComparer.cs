/*
 * Sorts enemies in ascending order of their GetId value, for use wherever an IComparer of Enemy is
 * expected.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace T.Db.Map
{
    public class EnemyComparer : IComparer<Enemy>
    {
        public EnemyComparer(){
        }
        public int Compare(Enemy x, Enemy y){
            return x.GetId().CompareTo(y.GetId());
        }
    }
}
