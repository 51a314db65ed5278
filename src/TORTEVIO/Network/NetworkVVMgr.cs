/*
 * Drives queued network packets through a per-frame state machine. VV_Update walks WorkingPackets
 * and sends each packet waiting in BeforeSending as a BestHTTP request, with a timeout taken from
 * the packet's property, then moves it to Working. Leaving Working is up to code outside this
 * loop. After that the loop marks the packet WaitDelete, and two seconds after CompleteTime it
 * parks the packet in None so later frames skip it. Packets are never removed from the list.
 * C.PacketProperties holds the per-packet send settings.
 */
using System;
using System.Collections.Generic;

using BestHTTP;

using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

using TORTEVIO.Hash;
using TORTEVIO.TimeF;
using TORTEVIO.UI.Controls;
using TORTEVIO.UnityShare;

using VVBehaviour = TORTEVIO.UnityShare.VVBehaviour_S_U_G<TORTEVIO.Network.NetworkVVMgr>;
using VVGeneratedUIGroup = TORTEVIO.VVAttribute.T.GeneratedUIGroupExternCall;
namespace TORTEVIO.Network
{
	public sealed class NetworkVVMgr : VVBehaviour
	{
		public int OrderIndexCreator = 0;
		/// <summary>
		/// Scanned in index order every frame, so packets that become ready in the same frame are
		/// sent in list order.
		/// </summary>
		public List<T.WorkingPacket> WorkingPackets = new List<T.WorkingPacket>();

		#region Event

		protected override void VV_OnGUI()
		{
		}

		protected override void VV_Start()
		{
		}

		protected override void VV_Update()
		{
			for (var i = 0; i < WorkingPackets.Count; i++)
			{
				T.WorkingPacket packet = WorkingPackets[i];
				
				if (K.PacketWorkingState.None == packet.PacketWorkingState)
					continue;

				if (K.PacketWorkingState.BeforeSending == packet.PacketWorkingState)
				{
					var packetRequest = new HTTPRequest(
						new Uri("https://google.com"), packet.OnRequestFinished);
					{ // Packet 공용 데이터
						// ResponseWaitMilliseconds becomes the request timeout; for VersionCheck,
						// 5000 ms gives a 5 second TimeSpan.
						packetRequest.Timeout
							= TimeSpan.FromMilliseconds(packet.Property.ResponseWaitMilliseconds);
					}

					packetRequest.Send();

					// Setting Working right after Send keeps the next frame from sending the same
					// packet again.
					packet.PacketWorkingState = K.PacketWorkingState.Working;
				}
				else if (K.PacketWorkingState.Working == packet.PacketWorkingState)
				{
					// 다른 함수에서 변경대기
				}
				else if (K.PacketWorkingState.Complete == packet.PacketWorkingState)
				{
					// Complete lasts one pass of this loop; WaitDelete starts the grace window
					// measured from CompleteTime.
					packet.PacketWorkingState = K.PacketWorkingState.WaitDelete;
				}
				else if (K.PacketWorkingState.WaitDelete == packet.PacketWorkingState)
				{
					// Compared with UtcNow, so CompleteTime has to be a UTC time. A packet
					// completed at 10.0 s goes back to None on the first frame after 12.0 s.
					if ((DateTime.UtcNow - packet.CompleteTime).TotalSeconds > 2.0)
					{
						packet.PacketWorkingState = K.PacketWorkingState.None;
					}
				}
			}
		}


		protected override void VV_OnEventRegiste()
		{
		}

		#endregion Event
	}
} // end namespace

namespace TORTEVIO.Network
{
	public static class C
	{
		/// <summary>
		/// Per-packet send settings: VersionCheck allows no repeated send, up to 3 tries and a 5000
		/// ms response wait. A default entry follows it.
		/// </summary>
		public static T.PacketProperty[] PacketProperties =
		{
			new T.PacketProperty()
			{
				Packet					= K.Packet.VersionCheck
				, MultySendStrategy		= K.MultySendStrategy.NotAllow
				, MaxTryCount			= 3
				, ResponseWaitMilliseconds	= (int)TimeSpan.FromSeconds(5).TotalMilliseconds
			}
			, default
		};
	}
}
