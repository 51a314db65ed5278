/*
 * Sealed, empty subclass exposing Act_AutoGen's members under the name Act.
 */
using UnityEngine;

namespace TORTEVIO.RData
{
    public sealed class Act : Act_AutoGen
    {
    }
}
