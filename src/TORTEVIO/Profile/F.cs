/*
 * Exposes a static Begin/End pair keyed by category and trace name, matching the B and E phases
 * kept in Info.ph; neither method reads or writes GlobalData.
 */
using UnityEngine;

using TORTEVIO.UnityShare;

using P = TORTEVIO.Profile.ProfileVVMgr;
using T = TORTEVIO.Profile.T;
namespace TORTEVIO.Profile
{
	/// <summary>
	/// 예) Profile.F.Begin("Cat", "Name")
	/// </summary>
	public static class F
	{
		public static void Begin(string category, string traceName)
		{
		}

		public static void End(string category, string traceName)
		{
		}
	}
} // end namespace
