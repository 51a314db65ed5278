/*
 * Base for components hooking Awake and Update, each forwarded to the abstract VV_Awake and
 * VV_Update inside a Scope tagged with its ScopeKind and the GameObject's name. Awake runs once
 * when the component is created or loaded, before any Update, so VV_Awake can prepare state that
 * VV_Update needs every frame.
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
    abstract public class VVBehaviour_A_U<T> :
        IVVBehaviourTemplete<T>
            where T : IVVBehaviour
    {
        //
        // initialize
        //
        abstract protected void VV_Awake();
        abstract protected void VV_Update();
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
        //
        // extern
        //
    }
}
