/*
 * Base for components hooking only Update and LateUpdate, each wrapped in a Scope; there is no
 * Awake wrapper, so any Awake a subclass adds runs without a Scope. Unity calls LateUpdate after
 * every component's Update in the same frame, so VV_LateUpdate sees this frame's updates finished.
 */
using System;
using UnityEngine;
using TORTEVIO.App;
using TORTEVIO.Client;
using TORTEVIO.Client.K;
using TORTEVIO.Client.T;
using UnityEngine.SceneManagement;

namespace TORTEVIO.UnityShare
{
    /// <summary>
    /// Awake()를 쓰지 않도록한다.
    /// </summary>
    abstract public class VVBehaviour_U_LU<T> :
        IVVBehaviourTemplete<T>
            where T : IVVBehaviour
    {
        //
        // initialize
        //
        abstract protected void VV_Update();
        abstract protected void VV_LateUpdate();
        //
        // initialize
        //

        //
        // extern
        //
        private void Update()
        {
            using (new Scope(ScopeKind.Unity_Update, gameObject.name))
            {
                VV_Update();
            }
        }
        private void LateUpdate()
        {
            using (new Scope(ScopeKind.Unity_LateUpdate, gameObject.name))
            {
                VV_LateUpdate();
            }
        }
        //
        // extern
        //
    }
}
