/*
 * Numbers event headers in blocks of 10000, one block per Sort category, each opened by an
 * explicit _Begin member and closed by an implicit _End member.
 */
namespace TORTEVIO
{
    namespace Event
    {
        namespace K
        {
            public enum Header
            {
                None,
                Act_Begin = 10000,
                Act_End,
                Game_Begin = 20000,
                Game_End,
                ResourceData_Begin = 30000,
                ResourceData_End,
                Scene_Begin = 40000,
                Scene_End,
                UI_Begin = 50000,
                UI_UpdateControlAnimation,
                UI_SimpleRequest,
                UI_CloseGroupRequest,
                UI_End,
                End,
            }

            /// <summary>
            /// Sort values match the header blocks: integer division of a header by 10000 gives its
            /// Sort, e.g. UI_SimpleRequest 50002 / 10000 = 5 = Sort.UI.
            /// </summary>
            public enum Sort
            {
                None,
                Act,
                Game,
                ResourceData,
                Scene,
                UI,
                End
            }
        }
    }
}
