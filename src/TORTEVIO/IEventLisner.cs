/*
 * Two callbacks for a listener's registration and destruction.
 */
namespace TORTEVIO
{
    namespace UnityShare
    {
        public interface IEventLisner
        {
            void OnRegisteLister();
            void OnDestoryLister();
        }
    }
}
