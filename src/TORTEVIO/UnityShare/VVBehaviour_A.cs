/*
 * Base for components that need only Awake: subclasses implement VV_Awake, and the private Awake
 * calls it inside a Scope tagged Unity_Awake with the GameObject's name.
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
    abstract public class VVBehaviour_A<T> :
        IVVBehaviourTemplete<T>
            where T : IVVBehaviour
    {
        //
        // initialize
        //
        abstract protected void VV_Awake();
        //
        // initialize
        //

        //
        // extern
        //
        private void Awake()
        {
            // The using block disposes the Scope even if VV_Awake throws.
            using (new Scope(ScopeKind.Unity_Awake, gameObject.name))
            {
                VV_Awake();
            }
        }
        //
        // extern
        //
    }
}
