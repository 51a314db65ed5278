/*
 * Enumerates a resource's state and where it is stored; State has no None member, so its default
 * is Active.
 */
namespace TORTEVIO
{
    namespace ResourceData
    {
        namespace K
        {
            public enum State
            {
                Active,
                Hidden,
                Delete
            }

            public enum Storage
            {
                None,
                LocalDisk,
                AWS_S3,
            }
        }
    }
}
