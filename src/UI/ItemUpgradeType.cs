/*
 * Item upgrade kinds: None is -1, then MagicStone 0 through SpecialAwaken 3.
 */
using UnityEngine;

namespace UI
{
    public enum ItemUpgradeType
    {
        None = -1,
        MagicStone,
        Costume,
        NormalAwaken,
        SpecialAwaken
    }
}
