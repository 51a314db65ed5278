/*
 * Generic singleton base: each closed type T has its own static _instatnce, filled on the first
 * read of Instance by MgrStaticInit. MgrStaticInit calls MakeSingleton, which finds or builds a
 * GameObject named after T under the shared SingletonRoot. A component placed in a scene can call
 * AwakeInit to take the slot, or is destroyed if the slot is already held.
 */
using UnityEngine;
using TORTEVIO.App;
using TORTEVIO.Client;
using TORTEVIO.Client.T;
using UnityEngine.SceneManagement;

namespace TORTEVIO.UnityShare
{
    public abstract class IVVBehaviourTemplete<T> : IVVBehaviour
        where T : IVVBehaviour
    {
        //
        // static
        //
        public static T _instatnce = null;
        //
        // static
        //

        static public T Instance
        {
            get
            {
                MgrStaticInit();
                return IVVBehaviourTemplete<T>._instatnce;
            }

            set
            {
                IVVBehaviourTemplete<T>._instatnce = value;
            }
        }

        static public T MakeSingleton()
        {
            GameObject root;
            // SingletonRoot is a GameObject, so Unity's == also treats a destroyed root as null,
            // and a new root is made.
            if (SingletonRoot == null)
            {
                root = new GameObject()
                {
                    name = "SingletonRoot"
                };
                SingletonRoot = root;
            }

            string mgrName = typeof(T).Name;

            // Found by name among active objects only; any active GameObject named after T is
            // reused and given a T component if it lacks one.
            GameObject singleton = GameObject.Find(mgrName);

            if (singleton != null)
            {
                T mgr = singleton.GetComponent<T>();

                if (mgr == null)
                {
                    mgr = singleton.AddComponent<T>();
                }

                // 게임오브젝트의 부모가 root가 아니라면 루트해줌.
                if (singleton.transform.parent == null
                    || singleton.transform.parent.name != "SingletonRoot")
                {
                    // The parent test compares names only, so any parent called SingletonRoot is
                    // left in place; otherwise the object is moved under the shared root.
                    mgr.transform.parent = SingletonRoot.transform;
                }

                return mgr;
            }
            else
            {
                var myGameObject = new GameObject()
                {
                    name = typeof(T).Name
                };
                myGameObject.transform.parent = SingletonRoot.transform;

                T res = myGameObject.AddComponent<T>();
                return res;
            }
        }

        static public IVVBehaviour MgrStaticInit()
        {
            if (IVVBehaviourTemplete<T>._instatnce != null)
            {
                return IVVBehaviourTemplete<T>._instatnce;
            }

            IVVBehaviourTemplete<T>._instatnce = MakeSingleton();

            return IVVBehaviourTemplete<T>._instatnce;
        }

        protected void AwakeInit()
        {
            // Unity's implicit bool is false for a destroyed instance, so a destroyed singleton
            // does not block a new one. A live singleton causes this whole GameObject to be
            // destroyed at once.
            if (IVVBehaviourTemplete<T>._instatnce)
            {
                GameObject.DestroyImmediate(this.gameObject);
            }
            else
            {
                GameObject.DontDestroyOnLoad(this.gameObject);
                IVVBehaviourTemplete<T>._instatnce = this as T;
                MgrStaticInit();
            }
        }
    }
}
