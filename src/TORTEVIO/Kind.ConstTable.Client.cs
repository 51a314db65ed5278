/*
 * Lists named scopes for UI group phases, Unity message callbacks and event notification, numbered
 * from None = 0 to EventNotify = 10, with End = 11.
 */
namespace TORTEVIO
{
    namespace Client
    {
        namespace K
        {
            public enum ScopeKind
            {
                None,
                UIGroup_Update,
                UIGroup_Start,
                Unity_Awake,
                Unity_Start,
                Unity_FixedUpdate,
                Unity_Update,
                Unity_OnGUI,
                Unity_LateUpdate,
                Unity_Validate,
                EventNotify,

                End
            }
        }
    }
}
