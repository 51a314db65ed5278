/*
 * Checks manager behaviours by casting them to the manager kinds they implement. Only the manual
 * check does any testing: it reports an IRVVMgr whose ResourceBase child cannot be found. The
 * code-generation and auto-fix checks always return an empty string.
 */
using TORTEVIO.R;
using TORTEVIO.UI;
using TORTEVIO.UnityShare;

namespace TORTEVIO.CheckAndFixer
{
    public static class VVMgr
    {
        public static string GetManualFixError(IIVVMgrBehaviour mgr)
        {
            string result = string.Empty;

            var rvvmgr = mgr as IRVVMgr;

            // ResourceBase searches the manager's direct children by name, so this message means
            // no direct child has that name.
            if(rvvmgr != null)
            {
                if(rvvmgr.ResourceBase == null)
                {
                    result += "ResourceBase가 존재하지 않는다";
                }
            }

            var uiVVMgr = mgr as IUIVVMgr;

            if(uiVVMgr != null)
            {
            }


            return result;
        }
        public static string GetCodeGenFixError(IIVVMgrBehaviour mgr)
        {
            string result = string.Empty;

            var rvvmgr = mgr as IRVVMgr;
            
            if (rvvmgr != null)
            {
            }
            return result;
        }
        public static string GetAutoFixError(IIVVMgrBehaviour mgr, bool isFix)
        {
            string result = string.Empty;

            var rvvmgr = mgr as IRVVMgr;

            if (rvvmgr != null)
            {
            }
            return result;
        }
    }
}
