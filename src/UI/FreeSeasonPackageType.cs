/*
 * Package kinds for this UI: None is -1, Pakage11000 0, ResalePackage 1.
 */
using UnityEngine;

namespace UI
{
    public enum FreeSeasonPackageType
    {
        None = -1,
        Pakage11000,
        ResalePackage
    }
}
