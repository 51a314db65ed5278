/*
 * Declares a pooled RaidAcceptRequest whose single Kind field picks one of eight raid or
 * servant-raid actions.
 */
namespace E
{
	public class RaidAcceptRequest : Event
	{
		public enum RequestKind
		{
			/// <summary>
			/// Numbering starts at 0 here, so GiveUpRaid is 1 and ClearServantRaid is 7.
			/// </summary>
			AcceptRaid = 0,
			GiveUpRaid,
			EndRaid,
			ClearRaid,
			AcceptServantRaid,
			GiveUpServantRaid,
			EndServantRaid,
			ClearServantRaid,

		}

		public RequestKind Kind;

		public RaidAcceptRequest() : base(Header.RaidAcceptRequest)
		{

		}

		public static RaidAcceptRequest GetFromPool(RequestKind kind = RequestKind.AcceptRaid)
		{
			var Event = Inside.Events.Pool.GetFromPool<RaidAcceptRequest>(Header.RaidAcceptRequest);
			Event.Kind = kind;
			return Event;
		}
	}
}
