/*
 * Integrate is 0 and the default; NewAndIntegrate is 1.
 */
namespace T.Server
{
    public enum RaidRankRegisteType
	{
        Integrate,
        NewAndIntegrate
	}
}
