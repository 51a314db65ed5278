/*
 * Unity serializes the public fields of this thumbnail record, so renaming one drops values
 * already saved.
 */
using System;
using T.Puzzle;
using UnityEngine;

namespace T.Db.Puzzle
{
    [Serializable]
    public class Thumbnail
    {
        public ThumbnailType Type;
        public int ThumbNailIndex;
        public Unit.Type UnitType;
        public int UnitIndex;
        public Unit.Race Race;
        public int Price;
    }
}
