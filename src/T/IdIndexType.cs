/*
 * Declares one enum of unit resource variants, numbered 0 (Normal) to 9 (Special2) in declaration
 * order, a separate type from SubId.UnitLoadResource despite the shared name.
 */
using UnityEngine;
//IdIndexType.cs
using System.Diagnostics;
using System.Security.Cryptography;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;

namespace T
{
    public sealed class IdIndexType
    {
        #region LoadResource

        public enum UnitLoadResource
        {
            Normal = 0,
            NormalHit,
            Silhouette,
            Pleasure,
            Laugh,
            Sadness,
            Surprised,
            Aggro,
            Special1,
            Special2,
        }

        #endregion //LoadResource
    }
}
