/*
 * Base for components driven by Start, Update and OnGUI, each forwarded inside a Scope to an
 * abstract VV_ method. Start runs once before the first Update, so state set in VV_Start is ready
 * for VV_Update. OnGUI can be called several times in one frame, once per GUI event, so VV_OnGUI
 * must not assume a single call per frame, and each call opens its own Scope.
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
    abstract public class VVBehaviour_S_U_G<T> :
        IVVBehaviourTemplete<T>
            where T : IVVBehaviour
    {
        //
        // initialize
        //
        abstract protected void VV_Start();
        abstract protected void VV_Update();
        abstract protected void VV_OnGUI();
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

        private void OnGUI()
        {
            using (new Scope(ScopeKind.Unity_OnGUI, gameObject.name))
            {
                VV_OnGUI();
            }
        }
        //
        // extern
        //
    }
}
