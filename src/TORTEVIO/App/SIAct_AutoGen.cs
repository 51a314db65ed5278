/*
 * Empty abstract base of SIAct. Its protected constructor allows construction only through
 * subclasses.
 */
using K = TORTEVIO.App.K;
using UnityEngine;

namespace TORTEVIO.App {
    public abstract class SIAct_AutoGen
    {
        protected SIAct_AutoGen() {
        }
    
    }
}
