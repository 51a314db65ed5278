/*
 * Pooled event under the UpgradeBlessingRequest header. Its only factory draws an instance from
 * the event pool and stores the requested kind as the one payload field.
 */
using UnityEngine;
using Inside.Events;
using Master = T.Master;

namespace E
{
    /// <summary>
    /// Names the Master.BlessingKind to upgrade.
    /// </summary>
    public class UpgradeBlessingRequest : Event
    {
        public Master.BlessingKind BType;

        public UpgradeBlessingRequest() : base(Header.UpgradeBlessingRequest) { }

        public static UpgradeBlessingRequest GetFromPool(Master.BlessingKind type)
        {
            UpgradeBlessingRequest ev = Pool.GetFromPool<UpgradeBlessingRequest>(Header.UpgradeBlessingRequest);
            // BType is overwritten on each call, so a pooled instance carries only the kind from
            // its latest request.
            ev.BType = type;
            return ev;
        }
    }
}
