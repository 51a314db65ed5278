/*
 * Routes static lookups of manager types, assemblies and implementation objects through a single
 * lazily created instance. Each public static method forwards to a protected abstract counterpart,
 * so the behaviour comes from the subclass that Instance builds: SIAct.Act, created the first time
 * Instance is read.
 */
using K = TORTEVIO.App.K;
using System;
using System.Reflection;
using UnityEngine;

namespace TORTEVIO.App {
    public abstract partial class SIAct : SIAct_AutoGen
    {
        /// <summary>
        /// Stays null until Instance is first read.
        /// </summary>
        static SIAct _instance;
        
        /// <summary>
        /// Protected, so only subclasses can be constructed.
        /// </summary>
        protected SIAct() {}
        
        static SIAct Instance {
            get {
                if (SIAct._instance == null) {
                    SIAct._instance = new SIAct.Act();
                }
                return SIAct._instance;
            }
        }
        
        
        
        
            
        /// Function: IsSIMgrType
        public static bool IsSIMgrType(Type type) {
            return Instance.IsSIMgrTypeInner(type);
        }
            
        protected abstract bool IsSIMgrTypeInner(Type type);
    
        /// Function: SIMgrTypeToMgrType
        public static Type SIMgrTypeToMgrType(Type type) {
            return Instance.SIMgrTypeToMgrTypeInner(type);
        }
            
        protected abstract Type SIMgrTypeToMgrTypeInner(Type type);
    
        /// Function: FindAssembly
        public static Assembly FindAssembly(K.Assembly assembly) {
            return Instance.FindAssemblyInner(assembly);
        }
            
        protected abstract Assembly FindAssemblyInner(K.Assembly assembly);
    
        /// Function: FindSIImpl
        public static System.Object FindSIImpl<Ty>() {
            return Instance.FindSIImplInstance<Ty>();
        }
            
        protected abstract object FindSIImplInstance<Ty>();
    
    
    
    
    
    }
}
