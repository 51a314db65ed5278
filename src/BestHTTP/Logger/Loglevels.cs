using System;

using BestHTTP.Extensions;

namespace BestHTTP.Logger
{
    /// <summary>
    /// Public enum to describe how verbose the plugin should be in logging
    /// </summary>
    public enum Loglevels : byte
    {
        /// <summary>
        /// Ordered from most to least verbose. None has the largest value.
        /// </summary>
        All,
        Information,
        Warning,
        Error,
        Exception,
        None
    }
}
