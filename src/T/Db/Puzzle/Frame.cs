/*
 * Unity-serializable frame record pairing a frame type and index with a price.
 */
using System;
using T.Puzzle;
using UnityEngine;

namespace T.Db.Puzzle
{
    [Serializable]
    public class Frame
    {
        public FrameType Type;
        public int FrameIndex;
        public int Price;
    }
}
