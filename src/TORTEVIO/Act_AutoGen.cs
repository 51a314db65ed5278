/*
 * Declares an empty abstract base that only subclasses can construct.
 */
namespace TORTEVIO
{
	namespace RData
	{
		public abstract class Act_AutoGen
		{
			protected Act_AutoGen() { }
		}
	}
}
