/*
 * Keeps a shared list of in-flight server requests on NetworkVVMgr.Instance and admits a new one
 * only when the rules allow. AddPacket checks the list, reuses an idle slot or appends one, and
 * fills it with the packet's properties from GetPacketProperty. It then sorts the list by issue
 * order. WorkingPacket.OnRequestFinished later logs the HTTP outcome and marks its slot Complete.
 */
using System;
using BestHTTP;
using UnityEngine;
using TORTEVIO.Network.K;
using TORTEVIO.Network.T;
using TORTEVIO.UnityShare;

namespace TORTEVIO.Network
{
	public static class F
	{
		/// <summary>
		/// Linear search of C.PacketProperties; an unknown packet gets a new property whose Packet
		/// is None rather than null.
		/// </summary>
		public static PacketProperty  GetPacketProperty(K.Packet packet)
        {
			for (int i = 0; i < C.PacketProperties.Length; i ++)
			{
				PacketProperty property = C.PacketProperties[i];
				if(property.Packet == packet)return property;
			}
			PacketProperty failed = new PacketProperty();
			failed.Packet = K.Packet.None;
			return failed;
        }
        
        public static void ResetConfigure()
		{

		}

		public static T.AddPacketResult AddPacket(K.Packet packet)
		{
			NetworkVVMgr nm = NetworkVVMgr.Instance;
			T.AddPacketResult re = new T.AddPacketResult();


			/////////// Phase1. 메인 패킷(모드 데드존 이외의 다른 모드에서 사용하는 패킷)은 한번에 하나만 전송하도록 한다. /////////////////////
			int emptyIndex = -1;
			// Every busy slot is checked before anything is added; a slot in state None counts as
			// free, and the last free one seen is kept.
			for (int i = 0; i < nm.WorkingPackets.Count; i ++)
			{
				WorkingPacket p = nm.WorkingPackets[i];
				if(p.PacketWorkingState == PacketWorkingState.None)
				{
					emptyIndex = i;
					continue;
				}

				// Only the strategy of packets already in flight is tested, and this test runs
				// before the same-packet test, so a duplicate of a NotAllow packet reports
				// Fail_AlreadyWorkingAnotherMainPacket.
				if(p.Property.MultySendStrategy == MultySendStrategy.NotAllow)
				{
					re.Result = K.AddPacketResult.Fail_AlreadyWorkingAnotherMainPacket;
					return re;
				}

				if(p.Property.Packet == packet)
				{
					re.Result = K.AddPacketResult.Fail_AlreadyWorkingSamePacket;
					return re;
				}
			}


			// 혹시라도 전송 리스트가 꽉찰 경우.
			if(emptyIndex == -1)
			{
				// No free slot means the list grows by one, so it never rejects for being full.
				nm.WorkingPackets.Add(new WorkingPacket());
				emptyIndex = nm.WorkingPackets.Count - 1;
			} 


			// 실패. 다른 이유로 실패.
			if(emptyIndex == -1)
			{
				re.Result = K.AddPacketResult.Faild_LogicError;
				return re;
			}



			/////////// Phase2. 패킷의 정보를 추가한다. /////////////////////
			WorkingPacket wp = nm.WorkingPackets[emptyIndex];
			wp.PacketWorkingState = PacketWorkingState.BeforeSending;
			wp.Property = GetPacketProperty(packet);
			wp.FaildCount = 0;
			// Post-increment: if OrderIndexCreator is 5, this packet gets 5 and the next gets 6.
			wp.OrderIndex = nm.OrderIndexCreator ++;
			wp.SendingTime = DateTime.UtcNow;

			// Sorting by OrderIndex keeps issue order but moves entries, so emptyIndex no longer
			// points at wp after this.
			nm.WorkingPackets.Sort();
				
			// Result is left as constructed on success.
			return re;
		}
	}
}

namespace TORTEVIO.Network.T
{


	/////////////////////////////// 전송하는 중인 패킷에 대한 정보. ///////////////////////////////
	public sealed class WorkingPacket : IComparable<WorkingPacket>
	{
		public PacketWorkingState PacketWorkingState;
		public PacketProperty Property;
		public int FaildCount;
		public int OrderIndex;
		public DateTime SendingTime;			// 전송하기 시작한 시간.
		public DateTime CompleteTime;			// 전송을 완료한 시간.

		public WorkingPacket()
		{
		}

		/// <summary>
		/// Any state not listed here is not logged but still marks the slot Complete; response is
		/// read only in the Finished case.
		/// </summary>
		public void OnRequestFinished(HTTPRequest request, HTTPResponse response)
		{
			switch (request.State)
			{
				// The request finished without any problem.
				case HTTPRequestStates.Finished:
					Debug.Log("Request Finished Successfully!\n" + response.DataAsText);
					break;
				
				// The request finished with an unexpected error. The request's Exception property may contain more info about the error.
				case HTTPRequestStates.Error:
					Debug.LogError("Request Finished with Error! " + (request.Exception != null ? (request.Exception.Message + "\n" + request.Exception.StackTrace) : "No Exception"));
					break;

				// The request aborted, initiated by the user.
				case HTTPRequestStates.Aborted:
					Debug.LogWarning("Request Aborted!");
					break;

				// Ceonnecting to the server is timed out.
				case HTTPRequestStates.ConnectionTimedOut:
					Debug.LogError("Connection Timed Out!");
					break;

				// The request didn't finished in the given time.
				case HTTPRequestStates.TimedOut:
					Debug.LogError("Processing the request Timed Out!");
					break;
			}

			CompleteTime = DateTime.UtcNow;
			PacketWorkingState = PacketWorkingState.Complete;
		}

		public int CompareTo(WorkingPacket other)
        {
			// Ascending OrderIndex, so earlier-issued packets sort first; a null other throws.
			return OrderIndex.CompareTo(other.OrderIndex);
        }
	}
}
