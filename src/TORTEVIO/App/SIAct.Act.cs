/*
 * SIAct.Act, the implementation that SIAct.Instance builds: an abstract service type (a module's
 * SIAct, or an abstract manager such as IUIVVMgr) is served by the one concrete class that derives
 * from it in the loaded code.
 */
using K = TORTEVIO.App.K;
using System;
using System.Collections.Generic;
using System.Reflection;
using TORTEVIO.UnityShare;

namespace TORTEVIO.App {
    public abstract partial class SIAct
    {
        public sealed class Act : SIAct
        {
            static readonly Dictionary<Type, Type> s_implTypes = new Dictionary<Type, Type>();

            static Type FindImplType(Type abstractType)
            {
                Type found;
                if (s_implTypes.TryGetValue(abstractType, out found)) return found;

                foreach (Type type in abstractType.Assembly.GetTypes())
                {
                    if (type.IsAbstract || type.IsInterface || type.ContainsGenericParameters) continue;
                    if (!abstractType.IsAssignableFrom(type)) continue;
                    // More than one implementation leaves the choice open: none is served.
                    if (found != null) { found = null; break; }
                    found = type;
                }
                s_implTypes.Add(abstractType, found);
                return found;
            }

            protected override bool IsSIMgrTypeInner(Type type) {
                return type.IsAbstract && typeof(IIVVMgrBehaviour).IsAssignableFrom(type) && FindImplType(type) != null;
            }

            protected override Type SIMgrTypeToMgrTypeInner(Type type) {
                return FindImplType(type);
            }

            protected override Assembly FindAssemblyInner(K.Assembly assembly) {
                foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (loaded.GetName().Name.EndsWith(assembly.ToString(), StringComparison.Ordinal)) return loaded;
                }
                // All of the project's code is built into the assembly that holds this class.
                return assembly == K.Assembly.None || assembly == K.Assembly.End ? null : typeof(SIAct).Assembly;
            }

            protected override object FindSIImplInstance<Ty>() {
                Type impl = FindImplType(typeof(Ty));
                return impl == null ? null : Activator.CreateInstance(impl);
            }
        }
    }
}
