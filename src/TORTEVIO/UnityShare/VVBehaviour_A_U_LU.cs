/*
 * Base for components that hook Awake, Update and LateUpdate. Each Unity callback is a private
 * method that opens a Scope tagged with its ScopeKind and the GameObject's name, then calls the
 * matching abstract VV_ method. Unity runs Awake once when the object loads, Update every frame,
 * and LateUpdate after every Update of that frame, so VV_LateUpdate can rely on this frame's
 * VV_Update having finished.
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
    abstract public class VVBehaviour_A_U_LU<T> :
        IVVBehaviourTemplete<T>
            where T : IVVBehaviour
    {
        //
        // initialize
        //
        abstract protected void VV_Awake();
        abstract protected void VV_Update();
        abstract protected void VV_LateUpdate();
        //
        // initialize
        //

        //
        // extern
        //
        private void Awake()
        {
            using (new Scope(ScopeKind.Unity_Awake, gameObject.name))
            {
                VV_Awake();
            }
        }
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
