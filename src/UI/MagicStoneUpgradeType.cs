/*
 * Magic-stone upgrade kinds: None is -1, then Reinforce 0 through SkillUpgrade 3.
 */
using UnityEngine;

namespace UI
{
    public enum MagicStoneUpgradeType
    {
        None = -1,
        Reinforce,
        Engrave,
        SealedUpgrade,
        SkillUpgrade
    }
}
