/*
 * Unit upgrade kinds: None is -1, then GuardianTrans 0 through GuardianPromo 2.
 */
using UnityEngine;

namespace UI
{
    public enum UnitUpgradeType
    {
        None = -1,
        GuardianTrans,
        ServantTrans,
        GuardianPromo
    }
}
