/*
 * Manager singletons: IIVVMgrBehaviour adds an editor-init hook, and IIVVMgrBehaviourTemplete<T>
 * keeps one static instance per T, found or created on demand, with its Unity callbacks wrapped in
 * Scopes. Reading Instance runs MgrStaticInit, which returns the cached instance or calls
 * MakeSingleton. When SIAct reports T as an SI manager type, the type SIAct maps it to is used for
 * the lookup. A subclass that calls AwakeInit keeps the first live instance across scene loads and
 * destroys later copies.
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
    abstract public class IIVVMgrBehaviour : IVVBehaviour
        , IMakeEditorInitState
    {
        public void MakeEditorInitState()
        {
            VV_MakeEditorInitState();
        }

        abstract protected void VV_MakeEditorInitState();

        static public IIVVMgrBehaviour FindVVMgr(string mgrName)
        {
            return null;
        }


    }

    abstract public class IIVVMgrBehaviourTemplete<T> : IIVVMgrBehaviour
        where T : IIVVMgrBehaviour
    {
        //
        // initialize
        //
        abstract protected void VV_Awake();
        abstract protected void VV_Start();
        abstract protected void VV_Update();
        abstract protected void VV_Validate();

        //
        // initialize
        //
        //
        // static
        //
        public static T _instatnce = null;
        //
        // static
        //

        public virtual System.Type GetMyType()
        {
            return typeof(T);
        }


        static public T Instance
        {
            get
            {
                // The mapped-type path is taken only while no instance is cached; otherwise
                // MgrStaticInit returns the cached one at once.
                if (IIVVMgrBehaviourTemplete<T>._instatnce == null
                    && SIAct.IsSIMgrType(typeof(T)))
                {
                    MgrStaticInit(SIAct.SIMgrTypeToMgrType(typeof(T)));
                }
                else
                {
                    MgrStaticInit();
                }

                return IIVVMgrBehaviourTemplete<T>._instatnce;
            }

            set
            {
                IIVVMgrBehaviourTemplete<T>._instatnce = value;
            }
        }

        public static bool IsInit
        {
            get
            {
                // The cast makes the comparison use Unity's overloaded operator, so an instance
                // that has been destroyed reads as not initialised.
                return (UnityEngine.Object)_instatnce != null;
            }
        }

        static public T MakeSingleton(System.Type myType = null)
        {
            if (myType == null)
            {
                myType = typeof(T);
            }

            string mgrName = myType.Name;

            // GameObject.Find matches by name and only among active objects, so an inactive
            // manager object is not found and a new one is made instead.
            GameObject singleton = GameObject.Find(mgrName);

            if (singleton != null)
            {
                var mgr = singleton.GetComponent(myType);

                if (mgr == null)
                {
                    mgr = singleton.AddComponent(myType);
                }

                // When myType is not T or derived from it, the as-cast returns null even though a
                // component was found or added.
                return mgr as T;
            }
            else
            {
                var myGameObject = new GameObject()
                {
                    name = mgrName
                };

                T res = myGameObject.AddComponent(myType) as T;
                return res;
            }
        }

        static public IVVBehaviour MgrStaticInit(System.Type myType = null)
        {
            if (IIVVMgrBehaviourTemplete<T>._instatnce != null)
            {
                return IIVVMgrBehaviourTemplete<T>._instatnce;
            }

            // Unity runs the new component's Awake inside AddComponent, before this assignment, so
            // _instatnce is still unset during that Awake.
            IIVVMgrBehaviourTemplete<T>._instatnce = MakeSingleton(myType);

            return IIVVMgrBehaviourTemplete<T>._instatnce;
        }

        protected void AwakeInit()
        {
            // Unity's implicit bool is false for a destroyed instance. When a live instance
            // exists, DestroyImmediate removes this whole GameObject, including any other
            // components on it.
            if (IIVVMgrBehaviourTemplete<T>._instatnce)
            {
                GameObject.DestroyImmediate(this.gameObject);
            }
            else
            {
                GameObject.DontDestroyOnLoad(this.gameObject);
                // This object takes the slot whatever its GameObject is named, so MgrStaticInit
                // finds it cached and makes no second manager.
                IIVVMgrBehaviourTemplete<T>._instatnce = this as T;
                MgrStaticInit();
            }
        }

        private void Awake()
        {
            using (new Scope(ScopeKind.Unity_Awake, gameObject.name))
            {
                VV_Awake();
                OnRegisteLister();
            }
        }
        private void Start()
        {
            using (new Scope(ScopeKind.Unity_Start, gameObject.name))
            {
                VV_Start();
            }
        }
        private void Update()
        {
            // Unlike the other callbacks here, Update calls VV_Update without opening a Scope.
            VV_Update();
        }

        private void OnValidate()
        {
            using (new Scope(ScopeKind.Unity_Validate, gameObject.name))
            {
                VV_Validate();
            }
        }
    }
}
