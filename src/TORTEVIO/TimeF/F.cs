/*
 * Gives UTC time helpers: UnixTimestampNow returns whole seconds since the Unix epoch truncated to
 * int, and Now returns DateTime.UtcNow.
 */
namespace TORTEVIO.TimeF
{
	public static class F
	{
		public static int UnixTimestampNow()
		{
			int timestamp = (int)System.DateTime.UtcNow.Subtract(new System.DateTime(1970, 1, 1)).TotalSeconds;
			return timestamp;
		}

		public static System.DateTime Now()
		{
			return System.DateTime.UtcNow;
		}
	}
}
