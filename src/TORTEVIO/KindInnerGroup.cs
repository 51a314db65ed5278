/*
 * Enumerates CenterRanking inner kinds and the life states of a UI group.
 */
namespace TORTEVIO
{
    namespace UI
    {
        namespace Group
        {
            namespace CenterRanking
            {
                namespace FromGroupInner
                {
                    public enum Kind
                    {
                        MgrCalTest1,
                        MgrCallTest2,
                    }
                }
            }

            namespace K
            {
                /// <summary>
                /// Values rise in declaration order, from NotInit 1 to Destory 8; UI.K.GroupLife
                /// numbers its states differently, so cast between the two by name.
                /// </summary>
                public enum State
                {
                    None,

                    NotInit,

                    Init,

                    PreShow,

                    Show,

                    ReadyToUnshow,

                    Unshowing,

                    Unshow,

                    Destory,

                    End
                }
            }
        }
    }
}
