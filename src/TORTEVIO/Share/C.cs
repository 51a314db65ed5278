/*
 * Keeps developer option bits in one unsigned integer next to a display string built from them.
 * Every add or remove goes through SetDevOptions, which stores the new bits and then rebuilds the
 * display text, so the two are updated together. G holds one shared instance that other code
 * queries through HasDevOptions.
 */
using System;
using TORTEVIO.Text;
using TORTEVIO.Share.K;

namespace TORTEVIO.Share
{
    public sealed class C
    {
        uint       DevOptions { get; set; }
        public string DevOptionsDiplay { get; private set; }
        void SetDevOptions(uint rhs)
        {
            DevOptions = rhs;
            SetDevOptionsDiplay(TORTEVIO.Text.Act.MakeFlagDisplay(DevOptions, typeof(DevOptions)));
        }
        void SetDevOptionsDiplay(string rhs)
        {
            DevOptionsDiplay = rhs;
        }
        public bool HasDevOptions(DevOptions flag)
        {
            // The enum value is cast to int and tested against the stored bits by the math helper.
            var val = TORTEVIO.Math.F.IsFlagTrue(DevOptions, (int)flag);
            return val;
        }
        public void AddDevOptionsFlag(DevOptions flag)
        {
            SetDevOptions(TORTEVIO.Math.F.AddFlag (DevOptions, (int)flag));
        }
        public void RemoveDevOptionsFlag(DevOptions flag)
        {
            SetDevOptions(TORTEVIO.Math.F.RemoveFlag(DevOptions, (int)flag));
        }
    }
}

namespace TORTEVIO.Share
{
    public static class G
    {
        public static C Configures = new C();
    }
}
