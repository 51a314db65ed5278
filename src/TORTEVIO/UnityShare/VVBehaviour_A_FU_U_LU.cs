/*
 * Base for components hooking Awake, FixedUpdate, Update and LateUpdate, each forwarded to an
 * abstract VV_ method inside a Scope named after the GameObject. Unity calls FixedUpdate on the
 * fixed physics timestep, which can happen zero or several times in one frame, so VV_FixedUpdate
 * must not count on running once per Update. Update then runs once per frame, followed by
 * LateUpdate.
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
    public abstract class VVBehaviour_A_FU_U_LU<T> : IVVBehaviourTemplete<T>
        where T : IVVBehaviour
    {
        //
        // initialize
        //
        abstract protected void VV_Awake();
        abstract protected void VV_Update();
        abstract protected void VV_LateUpdate();
        abstract protected void VV_FixedUpdate();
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
        private void FixedUpdate()
        {
            // Each fixed step opens and closes its own Scope.
            using (new Scope(ScopeKind.Unity_FixedUpdate, gameObject.name))
            {
                VV_FixedUpdate();
            }
        }
        //
        // extern
        //
    }
}
