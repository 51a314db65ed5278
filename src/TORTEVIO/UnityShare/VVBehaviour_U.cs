/*
 * Base for components hooking only Update: the private Update opens a Scope tagged Unity_Update
 * with the GameObject's name and calls the abstract VV_Update, and the Scope closes even if
 * VV_Update throws.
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
    abstract public class VVBehaviour_U<T> :
        IVVBehaviourTemplete<T>
            where T : IVVBehaviour
    {
        //
        // initialize
        //
        abstract protected void VV_Update();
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
        //
        // extern
        //
    }
}
