/*
 * Carries the UI group to show, held through the IUIGroup interface.
 */
namespace TORTEVIO
{
    namespace UI
    {
        public struct ShowGroupInfo
        {
            public Group.IUIGroup Group;
        }
    }
}
