/*
 * Album kinds: None is -1, Guardian is 0 and therefore the default, Servant is 1.
 */
using UnityEngine;

namespace UI
{
    public enum AlbumType
    {
        None = -1,
        Guardian,
        Servant,
    }
}
