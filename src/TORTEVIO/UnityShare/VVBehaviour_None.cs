/*
 * Base for components whose only wrapped callback is Awake, which runs AwakeInit inside a Scope.
 * The first live instance of T is kept as the singleton, and a later duplicate destroys its own
 * GameObject.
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
    abstract public class VVBehaviour_None<T> : IVVBehaviourTemplete<T>
         where T : IVVBehaviour
    {
        //
        // extern
        //
        private void Awake()
        {
            using (new Scope(ScopeKind.Unity_Awake, gameObject.name))
            {
                AwakeInit();
            }
        }
        //
        // extern
        //
    }
}
