/*
 * Public entry points for changing game-wide frame data. On first use, reflection binds the
 * private static methods of GameVVMgr that carry StaticMethodAutoGenerateAttribute into cached
 * delegates. Later calls go straight through those delegates.
 */
using System;
using TORTEVIO.Game.K;
using TORTEVIO.Reflection;

namespace TORTEVIO.Game
{
    public static class F
    {
        /// <summary>
        /// Binds both delegates on first use, then forwards to GameVVMgr.ChangeFrameState.
        /// </summary>
        public static void ChangeFrameState(FrameState newFrameState)
        {
            if (s_ChangeFrameState == null)
            {
                VVMgrMethodsInit();
            }

            s_ChangeFrameState.Invoke(newFrameState);
        }

        public static void IncreareCurrentFrame()
        {
            if (s_IncreareCurrentFrame == null)
            {
                VVMgrMethodsInit();
            }

            s_IncreareCurrentFrame.Invoke();
        }

        #region private
        /// <summary>
        /// Both fields are null until VVMgrMethodsInit fills them together, so checking either one
        /// is enough to decide whether binding is needed.
        /// </summary>
        private static Action<FrameState> s_ChangeFrameState;
        private static Action s_IncreareCurrentFrame;

        public static class Request
        {
            public static void StorageExchange(Storage fromKind, int fromAmount, Storage toKind, int toAcount)
            {

            }
        }

        /// <summary>
        /// Type.GetType with a name that has no assembly qualifier only searches the calling
        /// assembly and mscorlib, so GameVVMgr must live in the same assembly as this class.
        /// </summary>
        static void VVMgrMethodsInit()
        {
            var type = Type.GetType("TORTEVIO.Game.GameVVMgr");

            var result = TORTEVIO.Reflection.F
                .GetMethodAttrebute
                <VVAttribute.T.StaticMethodAutoGenerateAttribute>(type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.FlattenHierarchy);

            // Each name must match a marked method. CreateDelegate also requires a static method
            // whose signature matches the delegate type, and otherwise throws.
            s_ChangeFrameState = (Action<FrameState>)Delegate.CreateDelegate(typeof(Action<FrameState>), result.Find(v => v.MethodInfo.Name == "ChangeFrameState").MethodInfo);
            s_IncreareCurrentFrame = (Action)Delegate.CreateDelegate(typeof(Action), result.Find(v => v.MethodInfo.Name == "IncreareCurrentFrame").MethodInfo);
        }
        #endregion
    }
}
