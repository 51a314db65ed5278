/*
 * Enums for the story type, the story unit and left or right alignment, each starting at 0.
 */
using System;

namespace T.Story
{
    public enum Type
    {
        Main = 0,
        Sub,
    }

    public enum UnitType
    {
        None = 0,
        세나그엘,
        나자르,
        티지,
        리하르트,
    }

    public enum AlignType
    {
        Left = 0,
        Right,
    }
}
