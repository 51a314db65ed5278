/*
 * Pairs sprite runtime info with a FindResult; a default instance reports
 * Fail_NotExistSpriteGroup.
 */
using UnityEngine;

namespace TORTEVIO
{
    namespace R
    {
        namespace T
        {
            public struct FindResult
            {
                public TSample.SpriteRuntimeInfo Data;
                public K.FindResult Result;
            }
        }
    }
}
