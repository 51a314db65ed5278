/*
 * Decides which server-reported user states count as a caution state.
 */

namespace Melvania
{
    public sealed partial class Ask
    {
        public sealed partial class User
        {
            public User()
            {

            }

            /// <summary>
            /// True only for Normal and NotRegisteRanking; every other state returns false.
            /// </summary>
            public static bool IsChangeToCautionStateUser(T.Server.UserState state)
            {
                if(state == T.Server.UserState.Normal ||
                    state == T.Server.UserState.NotRegisteRanking)
                {
                    return true;
                }

                return false;
            }
        }
    }
}
