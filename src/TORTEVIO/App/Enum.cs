/*
 * Empty class. Inside TORTEVIO.App, an unqualified Enum refers to it rather than to System.Enum.
 */
using K = TORTEVIO.App.K;
using System;
using UnityEngine;


namespace TORTEVIO.App {
    public class Enum
    {
        public Enum() {}
    
    }
}
