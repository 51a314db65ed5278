/*
 * Holds the game's current frame state and frame counter. The setters are private, so values
 * change only through SetFrameState and SetCurrentFrame, which GameVVMgr's static methods call.
 */
using UnityEngine;
using TORTEVIO.Game.K;

namespace TORTEVIO.Game.T
{
    public class GlobalData
    {
        public FrameState FrameState { get; private set; }

        public int CurrentFrame { get; private set; }

        public void SetFrameState(FrameState rhs)
        {
            FrameState = rhs;
        }
        public void SetCurrentFrame(int rhs)
        {
            CurrentFrame = rhs;
        }
    }
}
