/*
 * Base for components hooking Awake, Start, Update and OnGUI, each forwarded inside a Scope to an
 * abstract VV_ method. Unlike the other TORTEVIO bases, it derives from IVVBehaviour directly, so
 * T has no constraint and no Instance or AwakeInit comes with it. OnGUI may run several times a
 * frame, once per GUI event.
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
    public abstract class VVBehaviour_A_S_U_G<T> :
        IVVBehaviour
    {
        //
        // initialize
        //
        abstract protected void VV_Awake();
        abstract protected void VV_Start();
        abstract protected void VV_Update();
        abstract protected void VV_OnGUI();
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
        private void Start()
        {
            // Start runs once, after Awake and before the component's first Update.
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
