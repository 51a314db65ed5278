/*
 * Base for components driven by Start and Update, each forwarded to an abstract VV_ method inside
 * a Scope tagged with the callback kind and the GameObject's name. Unity calls Start once, just
 * before the component's first Update, so fields set in VV_Start are ready when VV_Update first
 * runs.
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
    public abstract class VVBehaviour_S_U<T> :
        IVVBehaviourTemplete<T>
            where T : IVVBehaviour
    {
        //
        // initialize
        //
        abstract protected void VV_Start();
        abstract protected void VV_Update();
        //
        // initialize
        //

        //
        // extern
        //
        private void Start()
        {
            using (new Scope(ScopeKind.Unity_Start, gameObject.name))
            {
                VV_Start();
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
