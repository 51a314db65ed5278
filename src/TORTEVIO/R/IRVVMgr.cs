/*
 * Base for the resource manager that lives in the UI scene. It finds and caches its ResourceBase
 * child and keeps one shared manager reference. GetMgr finds the manager only when the UI main
 * scene is loaded and exactly one manager exists among the loaded scenes. GetInstanceIfValid
 * returns the inherited singleton, or null in the editor before initialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using TORTEVIO.App;
using TORTEVIO.R.T;
using TORTEVIO.Scene.K;
using TORTEVIO.Unity.Hierarchy;
using TORTEVIO.UnityShare;


namespace TORTEVIO.R
{
    public abstract class IRVVMgr : IIVVMgrBehaviourTemplete<IRVVMgr>
    {
        GameObject _resourceBase;

        /// <summary>
        /// Lazily scans the direct children for one named ResourceBase and caches the first match.
        /// Grandchildren are never searched, and while no match exists every access repeats the
        /// scan.
        /// </summary>
        public GameObject ResourceBase
        {
            get
            {
                if (_resourceBase == null)
                {
                    for (int i = 0, length = this.transform.childCount; i < length; i++)
                    {
                        var child = this.transform.GetChild(i);
                        if (child.name == "ResourceBase")
                        {
                            _resourceBase = child.gameObject;
                            break;
                        }
                    }
                }
                return _resourceBase;
            }
        }

        /// <summary>
        /// Shared cache for GetMgr. It stays null after a failed lookup, so the next call searches
        /// again.
        /// </summary>
        public static IRVVMgr s_vvMgr;
        protected override void VV_MakeEditorInitState()
        {
            // Clears the cached child so that the next access to ResourceBase searches again.
            _resourceBase = null;
        }
        protected override void VV_Awake()
        {

        }

        protected override void VV_OnEventRegiste()
        {

        }
        protected override void VV_Start()
        {
        }
        protected override void VV_Update()
        {

        }
        protected override void VV_Validate()
        {

        }

        protected abstract IRVVMgr GetInstance();


        /// <summary>
        /// Returns the cached manager, or finds it. Finding it requires the UI main scene to be
        /// loaded and exactly one IRVVMgr in the loaded scenes. Zero or several managers log an
        /// error and return null.
        /// </summary>
        public static IRVVMgr GetMgr()
        {
            if (s_vvMgr == null)
            {
                UnityEngine.SceneManagement.Scene loadScene = App.Act.FindScene(TORTEVIO.Scene.K.MainScene.UI);

                if (loadScene.isLoaded == false)
                {
                    return null;
                }

                List<IRVVMgr> compont = TORTEVIO.Unity.Hierarchy.F.GetComponentsAtLoadedScene<IRVVMgr>();

                if (compont.Count == 1)
                {
                    // The subclass decides which object is stored, through GetInstance.
                    s_vvMgr = compont[0].GetInstance();
                }
                else
                {
                    Debug.LogErrorFormat("현재 씬에서 RVVMgr 개수가 {0}개 이다", compont.Count);
                }
            }

            return s_vvMgr;
        }

        static void EnsureLoadMgr()
        {
        }

        /// <summary>
        /// When the singleton is not initialized, the editor platform returns null right away.
        /// Other platforms fall through to the inherited Instance.
        /// </summary>
        public static IRVVMgr GetInstanceIfValid()
        {
            if (IsInit== false)
            {
                if (App.Act.Plaform == App.K.Plaform.Editor)
                {
                    return null;
                }

                EnsureLoadMgr();
            }
            return IRVVMgr.Instance;
        }

        private static object GetFieldValue(object src, string propName)
        {
            System.Reflection.FieldInfo fieldInfo = src.GetType().GetField(propName);

            if (fieldInfo == null)
                return null;

            return fieldInfo.GetValue(src);
        }
    }

    public abstract class IRVVMgr<TSpriteRes> : IRVVMgr
    {
    }
}
