/*
 * Holds the one GlobalData instance on a VVBehaviour_None-based manager, so trace records gathered
 * through it share a single list; it registers no events.
 */
using UnityEngine;

using TORTEVIO.UnityShare;
using VVBehaviour = TORTEVIO.UnityShare.VVBehaviour_None<TORTEVIO.Profile.ProfileVVMgr>;
using T = TORTEVIO.Profile.T;

namespace TORTEVIO.Profile
{
	public sealed class ProfileVVMgr : VVBehaviour
	{
		public T.GlobalData GlobalData = new T.GlobalData();

		#region Event

		protected override void VV_OnEventRegiste()
		{
		}

		#endregion Event
	}
} // end namespace
