/*
 * Base for components that need only Start: the private Start opens a Scope tagged Unity_Start
 * with the GameObject's name and calls the abstract VV_Start. Start runs once, before the
 * component's first Update, and the Scope is disposed even if VV_Start throws.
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
    abstract public class VVBehaviour_S<T> :
        IVVBehaviourTemplete<T>
            where T : IVVBehaviour
    {
        //
        // initialize
        //
        abstract protected void VV_Start();
        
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

        //
        // extern
        //
    }
}
