/*
 * Root of all TORTEVIO components: a MonoBehaviour that is also an event listener, registered
 * through RegisteEvent and removed through OnDestoryLister. VV_StartCoroutine tags each coroutine
 * with an id. VV_WaitForSeconds and VV_Null save that id before yielding and restore it after, so
 * once a coroutine resumes, _currentcoroutineId names the coroutine that is running again.
 */
using System;
using System.Collections.Generic;
using TORTEVIO.Act;
using TORTEVIO.App;
using TORTEVIO.Client;
using TORTEVIO.Client.T;
using TORTEVIO.Event.K;
using TORTEVIO.Event.T;
using TORTEVIO.Unity.Hierarchy;
using UnityEngine;
using TORTEVIO.Unity;
namespace TORTEVIO.UnityShare
{
    public abstract class IVVBehaviour : MonoBehaviour
        , IEventLisner
    {
        //
        // initialize
        //
        protected static GameObject SingletonRoot = null;
        int _currentcoroutineId = 0;

        abstract protected void VV_OnEventRegiste();

        public static void Aaa()
        {
        }

        public void OnRegisteLister()
        {
            VV_OnEventRegiste();
        }
        public void OnDestoryLister()
        {
            TORTEVIO.Act.F.DestoryLister(this);
        }

        public System.Collections.IEnumerator VV_Coroutine(int coroutineId, Func<System.Collections.IEnumerator> cor)
        {
            _currentcoroutineId = coroutineId;

            yield return cor(); // do corobody.
        }


        /// <summary>
        /// Static and only ever incremented, so ids are unique across all components: the first
        /// VV_StartCoroutine call anywhere gets 0, the next gets 1.
        /// </summary>
        static int gIdx = 0;

        static Dictionary<int, UnityEngine.WaitForSeconds> _waitForSeconds = new Dictionary<int, UnityEngine.WaitForSeconds>();
        UnityEngine.YieldInstruction SecondsInner(float seconds)
        {
            // Cached by whole milliseconds: 0.5 becomes key 500, while 1.0004 and 1.0009 both map
            // to key 1000, so the second reuses the WaitForSeconds made for 1.0004.
            int ms = (int)System.Math.Floor(seconds * 1000);

            if (!_waitForSeconds.ContainsKey(ms))
            {
                _waitForSeconds.Add(ms, new UnityEngine.WaitForSeconds(seconds));
            }
            return _waitForSeconds[ms];
        }

        public bool IsEndStart()
        {
            return true;
        }

        protected System.Collections.IEnumerator VV_WaitForSeconds(float seconds)
        {
            int temp = _currentcoroutineId;
            yield return SecondsInner(seconds);
            // If coroutine 3 waits here while coroutine 4 starts and sets the id to 4, the id is
            // set back to 3 when this wait resumes.
            _currentcoroutineId = temp;
        }
        public System.Collections.IEnumerator VV_WaitCompleteStart()
        {
            yield return null;
        }

        protected System.Collections.IEnumerator VV_Null()
        {
            int temp = _currentcoroutineId;
            yield return null;
            _currentcoroutineId = temp;
        }

        protected UnityEngine.Coroutine VV_StartCoroutine(Func<System.Collections.IEnumerator> cor)
        {
            return StartCoroutine(VV_Coroutine(gIdx++, cor));
        }

        protected void RegisteEvent<Ty>(Action<Ty> del, int priority = 0) where Ty : IEvent
        {
            // Wraps the handler in an EventCallerImpl<Ty> so it can be called with events of type
            // Ty.
            TORTEVIO.Act.F.RegisteLister(new EventCallerImpl<Ty>(del), this, priority);
        }
        //
        // initialize
        //
    }
}
