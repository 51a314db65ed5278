/*
 * Checks the relic collection as an object list with EndLength 41.
 */
using ValidTypes;
using T.Relic;

namespace ValidData.T.Ud
{
	public sealed class Relics
	{
		public static readonly ObjectListCheck relics = new ObjectListCheck { EndLength = 41 };
	}
}
