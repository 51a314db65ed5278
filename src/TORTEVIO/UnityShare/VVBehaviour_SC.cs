/*
 * Base for components whose start-up spans several frames: Start is a coroutine that runs
 * VV_Start's enumerator as a nested coroutine inside a Scope.
 */
using System;
using System.Collections;
using UnityEngine;
using TORTEVIO.App;
using TORTEVIO.Client;
using TORTEVIO.Client.K;
using TORTEVIO.Client.T;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

namespace TORTEVIO.UnityShare
{
    /// <summary>
    /// Awake()를 쓰지 않도록한다.
    /// </summary>
    abstract public class VVBehaviour_SC<T> :
        IVVBehaviourTemplete<T>
            where T : IVVBehaviour
    {
        //
        // initialize
        //
        abstract protected IEnumerator VV_Start();
        //
        // initialize
        //

        //
        // extern
        //
        private IEnumerator Start()
        {
            using (new Scope(ScopeKind.Unity_Start, gameObject.name))
            {
                // The Scope stays open across every frame in which VV_Start yields, and is
                // disposed only when that enumerator finishes and Start resumes past it.
                yield return VV_Start();
            }
        }
        //
        // extern
        //
    }
}
